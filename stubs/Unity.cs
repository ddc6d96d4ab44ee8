// A plain stand-in for the Unity engine, its UI and TextMeshPro: what src/ and example/ call.
using System.Reflection;

namespace UnityEngine {
	public enum KeyCode { Escape, Space, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z }

	public class MonoBehaviour {
		public GameObject gameObject;
		public static void print(object message) { Console.WriteLine(message); }
		/// <summary>
		/// Here Destroy only deactivates the object, which stays usable, while Unity destroys it
		/// after the current update loop.
		/// </summary>
		public static void Destroy(GameObject obj) { obj.SetActive(false); }
	}

	public class GameObject {
		List<MonoBehaviour> components = new();
		public bool activeSelf { get; private set; } = true;
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		/// <summary>
		/// A message that no component answers is silently ignored here, while Unity by default
		/// logs an error.
		/// </summary>
		public void SendMessage(string methodName) {
			if (activeSelf)
				foreach (MonoBehaviour component in components)
					component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public static class Input {
		public static KeyCode? keyDown;
		public static bool GetKeyDown(KeyCode key) { return key == keyDown; }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class PlayerPrefs {
		const string folder = "prefs/";
		public static string GetString(string key, string defaultValue) {
			return File.Exists(folder + key) ? File.ReadAllText(folder + key) : defaultValue;
		}
		public static void SetString(string key, string value) {
			Directory.CreateDirectory(folder);
			File.WriteAllText(folder + key, value);
		}
		public static int GetInt(string key, int defaultValue) { return int.Parse(GetString(key, defaultValue.ToString())); }
		public static void SetInt(string key, int value) { SetString(key, value.ToString()); }
		public static void DeleteAll() {
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
		}
	}
}

namespace UnityEngine.UI {
	public class Text { public string text; }
}

namespace TMPro {
	public class TextMeshProUGUI { public string text; }
}
