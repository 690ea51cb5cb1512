// A plain stand-in for the Unity engine.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3(float x, float y, float z = 0f) {
	public float x = x, y = y, z = z;
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public class Transform { public Vector3 position; }
public class AudioClip { }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }

public class Component {
	/// <summary>
	/// Removes the components at once, unlike Unity, whose Destroy waits until the current frame
	/// ends.
	/// </summary>
	public static void Destroy(GameObject obj) => Engine.components.RemoveAll(c => c.gameObject == obj);
	public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => Engine.components.Where(c => c.gameObject == gameObject).OfType<T>().FirstOrDefault();
	/// <summary>
	/// Finds only non-public methods, unlike Unity, which also calls public Awake, Start and
	/// Update.
	/// </summary>
	internal object Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class AudioSource : Component {
	public List<AudioClip> played = new();
	public void PlayOneShot(AudioClip clip) => played.Add(clip);
}

public class MonoBehaviour : Component {
	public void StartCoroutine(string methodName) {
		var routine = (IEnumerator)Send(methodName);
		if (routine.MoveNext()) Engine.routines.Add(routine);
	}
}

public class GameObject {
	public Transform transform = new();
	internal bool kept;
	public T AddComponent<T>() where T : Component, new() {
		var c = new T { gameObject = this };
		Engine.components.Add(c);
		c.Send("Awake");
		return c;
	}
}

public static class Engine {
	public static List<Component> components = new();
	static HashSet<object> started = new();
	internal static List<IEnumerator> routines = new();

	public static void LoadScene() => components.RemoveAll(c => !c.gameObject.kept);

	public static void Frame(float deltaTime) {
		var live = components.ToList();
		foreach (var c in live.Where(started.Add)) c.Send("Start");
		foreach (var c in live) c.Send("Update");
		foreach (var r in routines.ToList())
			if ((((WaitForSeconds)r.Current).seconds -= deltaTime) <= 0 && !r.MoveNext()) routines.Remove(r);
	}
}
