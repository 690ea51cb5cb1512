/*
 * Exposes the opening-sound flag through a static instance set on Awake.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
	public static GameController instance;

	public bool playAD=false;//是否播放开场音效

	void Awake () {
		instance = this;
	}
}
