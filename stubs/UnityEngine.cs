// A plain stand-in for the Unity engine: what src/ calls and what the host needs.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal bool kept;

		public static void DontDestroyOnLoad (Object target) {
			target.kept = true;
		}
	}

	public class GameObject : Object {
		public static List<GameObject> all = new();
		internal List<MonoBehaviour> components = new();
		public string name;

		public GameObject (string name) {
			this.name = name;
			all.Add(this);
		}

		public static GameObject Find (string name) {
			return all.Find(o => o.name == name);
		}

		public T GetComponent<T> () where T : MonoBehaviour {
			return (T)components.Find(c => c is T);
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			c.Call("Awake");
			return c;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
		static double now;
		internal static List<(MonoBehaviour target, string method, double due, float rate)> calls = new();

		internal void Call (string method) {
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public void InvokeRepeating (string method, float time, float repeatRate) {
			calls.Add((this, method, now + time, repeatRate));
		}

		public static void Pass (double seconds) {
			double end = now + seconds;
			while (true) {
				calls.Sort((a, b) => a.due.CompareTo(b.due));
				if (calls.Count == 0 || calls[0].due > end) break;
				var c = calls[0];
				now = c.due;
				calls[0] = (c.target, c.method, now + c.rate, c.rate);
				c.target.Call(c.method);
			}
			now = end;
		}
	}

	public class Animator : MonoBehaviour {
		/// <summary>
		/// SetTrigger does nothing in this stub, unlike Unity, which sets the named trigger on the
		/// animator.
		/// </summary>
		public void SetTrigger (string name) { }
	}

	public static class Random {
		public static int Range (int min, int max) {
			return System.Random.Shared.Next(min, max);
		}
	}

	// Kept for the run only.
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new();

		public static int GetInt (string key) {
			return values.GetValueOrDefault(key);
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void Save () { }
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class Application {
		public static System.Action quitting;

		public static void Quit () {
			quitting?.Invoke();
		}

		/// <summary>
		/// The address is only printed here, unlike Unity, which opens it in a browser.
		/// </summary>
		public static void OpenURL (string url) {
			System.Console.WriteLine(url);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string activeScene;
		// The host's scene builder.
		public static System.Action<string> build;

		/// <summary>
		/// The load happens at once inside this call, unlike Unity, which finishes it after the
		/// current frame.
		/// </summary>
		public static void LoadScene (string name) {
			GameObject.all.RemoveAll(o => !o.kept);
			MonoBehaviour.calls.RemoveAll(c => !c.target.gameObject.kept);
			activeScene = name;
			int first = GameObject.all.Count;
			build(name);
			foreach (MonoBehaviour c in GameObject.all.Skip(first).SelectMany(o => o.components)) c.Call("Start");
		}
	}
}
