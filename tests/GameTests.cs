/*
 * xUnit checks of the Example scene; Load builds it and runs one 0.05-second frame, and Engine's
 * static lists carry kept objects from one load to the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
	static void Frame () => Engine.Frame(0.05f);

	static void Load () { Example.LoadScene(); Frame(); }

	[Fact]
	public void Music () {
		Load();
		AudioController.bgm = null;
		Load();
		// One BGM must survive reloads and its AudioSource becomes bgm again.
		Assert.Same(AudioController.bgm, Engine.components.OfType<BGM>().Single().GetComponent<AudioSource>());
	}

	[Fact]
	public void OpeningSound () {
		Load();
		var played = AudioController.instance.audiosource.played;
		Assert.Empty(played);
		GameController.instance.playAD = true;
		Frame();
		Frame();
		Assert.Single(played);
	}

	[Fact]
	public void CameraFollow () {
		Load();
		var camera = GameCamera.instance.transform;
		Assert.Equal(-10f, camera.position.z);
		Player.instance.transform.position = new Vector3(0f, 2f, -11f);
		Frame();
		// Camera must sit 3 above and 1 behind the player (2, -11).
		Assert.Equal((5f, -12f), (camera.position.y, camera.position.z));
	}

	[Fact]
	public void CameraShock () {
		Load();
		GameCamera.instance.CameraShock();
		foreach (var x in new[] { -0.05f, 0.05f, -0.05f, 0.05f, -0.05f, 0f }) {
			Frame();
			Assert.Equal(x, GameCamera.instance.transform.position.x);
		}
	}
}
