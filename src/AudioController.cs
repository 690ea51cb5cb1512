using UnityEngine;

public class AudioController : MonoBehaviour {
	public static AudioSource bgm;//小黄鸭背景音乐


	public AudioSource audiosource;//控制音效的的控制器

	public AudioClip startAD;//开场音效

	public AudioClip flyAD;//飞翔音效

	public AudioClip tiggerAD;//碰撞某物产生的音效

	public AudioClip upAD;//加分时候的音效

	public AudioClip dieAD;//死亡时播放的音效

	public static AudioController instance;

	private bool isPlayAD=true;
	// Use this for initialization



	void Awake () {
		instance = this;

	}

	void Start () {

		// The static reference is kept across scenes, so it is only looked up the first time.
		if(bgm==null){
			bgm = BGM.instance.GetComponent<AudioSource>() ;
		}


	}
	
	// Update is called once per frame
	void Update () {

		// The flag makes the opening sound play once per controller, after playAD turns true.
		if(GameController.instance.playAD==true &&  isPlayAD==true){
			audiosource.PlayOneShot(startAD);
			isPlayAD=false;
		}
	}


}
