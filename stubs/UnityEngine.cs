// Stand-in for Unity: only the members the scripts and Example.cs call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions {
	extension (Vector3 v) {
		public float x => v.X;
		public float y => v.Y;
		public float z => v.Z;
		public static Vector3 ClampMagnitude (Vector3 vector, float max) => vector * System.MathF.Min (1, max / vector.Length ());
	}
}

public class GameObject {
	public static Hashtable scene = new ();
	public Vector3 position;
	public GameObject transform => this;
	public static GameObject Find (string name) => (GameObject)scene[name];
	public T GetComponent<T> () => (T)(object)this;
	public static implicit operator bool (GameObject o) => o != null;
}

public class MonoBehaviour : GameObject {
	public void SendMessage (string name) => GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (this, null);
}

public static class Input {
	public static string[] keys;
	public static float GetAxis (string name) => float.Parse (keys[name == "Horizontal" ? 0 : 1]);
	/// <summary>
	/// Ignores the button name and reads the third token, unlike Unity, which checks the named
	/// button.
	/// </summary>
	public static bool GetButtonDown (string name) => keys[2] == "1";
}

public static class Time {
	/// <summary>
	/// Fixed at 0.1, unlike Unity, where it changes each frame.
	/// </summary>
	public static float deltaTime = 0.1f;
}
