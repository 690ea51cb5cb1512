/*
 * Builds a scene of fresh objects and runs twenty 0.05-second frames, reloading at frame 12,
 * shaking the camera at frame 5 and moving the player after each print of camera position, played
 * sounds and whether the music source survived.
 */
using UnityEngine;

static class Example {
	internal static void LoadScene () {
		Engine.LoadScene();
		new GameObject().AddComponent<AudioSource>().gameObject.AddComponent<BGM>();
		new GameObject().AddComponent<GameController>();
		new GameObject().AddComponent<Player>();
		new GameObject().AddComponent<GameCamera>().transform.position = new Vector3(0f, 3f);
		var sound = new GameObject().AddComponent<AudioController>();
		sound.audiosource = sound.gameObject.AddComponent<AudioSource>();
		sound.startAD = new AudioClip();
	}

	static void Main () {
		LoadScene();
		for (int i = 0; i < 20; i++) {
			if (i == 12) LoadScene();
			// False at i = 0, 1, 12 and 13, so each scene starts with it off for two frames.
			GameController.instance.playAD = i % 12 > 1;
			if (i == 5) GameCamera.instance.CameraShock();
			Engine.Frame(0.05f);
			var c = GameCamera.instance.transform.position;
			System.Console.WriteLine($"camera {c.x} {c.y} {c.z}, sounds {AudioController.instance.audiosource.played.Count}, music kept {Engine.components.Contains(AudioController.bgm)}");
			Player.instance.transform.position += new Vector3(0f, 0.5f, -1.5f);
		}
	}
}
