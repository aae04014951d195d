// Stand-in for the Unity engine: only the members that the scripts, Save_score, the example and the
// tests call. A scene load or OpenURL is only recorded here, for the host program to act on.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		// Calls the named method of the script, private ones too, as the engine calls Start.
		public void SendMessage(string method) {
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public class GameObject {
		public string name;
		public bool activeSelf = true;
		public GameObject(string name) {
			this.name = name;
		}
		public void SetActive(bool value) {
			activeSelf = value;
		}
	}
	public static class Time {
		public static float timeScale = 1;
	}
	public static class Application {
		// Set by the host when it opens a scene.
		public static string loadedLevelName;
		// What was asked: the scene to load next, the URL opened.
		public static string level_to_load;
		public static string url_opened;
		public static void LoadLevel(string name) {
			level_to_load = name;
		}
		public static void LoadLevelAsync(string name) {
			level_to_load = name;
		}
		public static void OpenURL(string url) {
			url_opened = url;
		}
	}
	public static class Random {
		static System.Random generator = new System.Random();
		public static int Range(int min, int max) {
			return generator.Next(min, max);
		}
	}
	// Kept in memory for the run.
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key, int default_value) {
			return values.TryGetValue(key, out int value) ? value : default_value;
		}
		public static void SetInt(string key, int value) {
			values[key] = value;
		}
		public static void DeleteAll() {
			values.Clear();
		}
	}
}
