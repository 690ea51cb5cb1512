/*
 * Keeps one background-music object alive across scene loads and destroys any later duplicate.
 */
using UnityEngine;

public class BGM : MonoBehaviour {
	public static BGM instance;

	public bool isds=true;   //自己销毁

	public static bool haveBGM=false;

	void Awake(){

		// haveBGM is set by the first copy's Start.
		if(haveBGM==true&&isds==true){
			Destroy(this.gameObject);
		}else{
			instance=this;
		}
	}

	void Start(){

		DontDestroyOnLoad(this.gameObject);
		
		haveBGM=true;

		isds=false;
	}

	void Update(){
	}

}
