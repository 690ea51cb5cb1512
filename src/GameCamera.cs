using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GameCamera : MonoBehaviour {

	public static GameCamera instance; //相机自己

	internal float spacing;
	// Use this for initialization



	void Start () 
	{
		instance = this;	
		// Player.instance must already be set here.
		instance.spacing = instance.transform.position.y - Player.instance.transform.position.y;
	}
	
	// Update is called once per frame
	void Update () 
	{
		float backOff = 0f;
		if (Player.instance.transform.position.z < -9f) 
		{
			// The camera backs off by the player's overshoot: z = -11 gives backOff = 2, camera z =
			// -12.
			backOff = -9f - Player.instance.transform.position.z;
		}

		transform.position = new Vector3 (0f, Player.instance.transform.position.y + spacing, -10f-backOff);
	}

	internal void CameraShock(){
		StartCoroutine ("IEShock");
	} 

	IEnumerator IEShock(){
		int index=5;
		float shocknum=0.05f;
		// Five nudges 0.05s apart, alternating -0.05 and +0.05. Update resets the position every
		// frame.
		while (true) {
			yield return new WaitForSeconds (0.05f);
			shocknum*=-1;
			transform.position+=new Vector3(shocknum,shocknum);
			index--;
			if(index<=0){
				break;
			}
		}
	}
}
