/*
 * Publishes the last-created player through a static instance set on Awake.
 */
using UnityEngine;

public class Player : MonoBehaviour {
	public static Player instance;//玩家自己

	void Awake () {
		instance = this;
	}
}
