// Stand-in for Unity and the game's Android activity: only the members that are called.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;
		public void SendMessage (string name, params object[] value) => GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, value);
	}
	/// <summary>
	/// Runs the coroutine to its end at once, while Unity resumes it frame by frame.
	/// </summary>
	public class MonoBehaviour : Component { public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext ()) { } } }
	/// <summary>
	/// Sleeps the thread, while in Unity only the coroutine waits.
	/// </summary>
	public class WaitForSeconds { public WaitForSeconds (float seconds) => System.Threading.Thread.Sleep ((int)(seconds * 1000)); }
	public class GameObject
	{
		public bool activeSelf = true;
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new() => new T { gameObject = this };
	}
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new ();
		public static int GetInt (string key, int defaultValue) => values.GetValueOrDefault (key, defaultValue);
		public static void SetInt (string key, int value) => values[key] = value;
		public static void DeleteKey (string key) => values.Remove (key);
	}
	/// <summary>
	/// Downloads nothing; the texture just takes the URL as its name.
	/// </summary>
	public class WWW { public Texture2D texture; public WWW (string url) => texture = new Texture2D { name = url }; }
	public class Texture2D { public int width, height; public string name; }
	public class Sprite
	{
		public Texture2D texture;
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
	}
	public struct Rect { public Rect (float x, float y, float width, float height) { } }
	public struct Vector2 { }
	public class RectTransform { }
	public class AndroidJavaObject
	{
		public static string ad, calls;
		public T Call<T> (string name, params object[] args) { Call (name, args); return (T)(object)ad; }
		public void Call (string name, params object[] args) => calls += name + " " + args[0] + "\n";
	}
	public class AndroidJavaClass
	{
		public AndroidJavaClass (string className) { }
		public T GetStatic<T> (string name) => (T)(object)new AndroidJavaObject ();
	}
}

namespace UnityEngine.UI
{
	public class Image { public Sprite sprite; }
	public class Text { public string text; }
}
