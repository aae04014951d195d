using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Plays the engine's part: builds the scene, sends Start to its scripts, and clicks the buttons
// read from standard input, one a line.
public class Program {
	public static bool randomize;
	public static List<GameObject> objects;
	public static Save_score saves;
	public static GameManager manager;

	// Builds a scene anew: "levels" holds the three scripts sharing one Save_score, "menu" none.
	public static void load(string scene) {
		Application.loadedLevelName = scene;
		Application.level_to_load = null;
		objects = new List<GameObject>();
		manager = null;
		if (scene != "levels") {
			return;
		}
		saves = new Save_score { more_games_url = "http://localhost/more_games" };
		var level = add<ChoseLevel>();
		var car = add<select_ca>();
		car.randomize = randomize;
		manager = add<GameManager>();
		level.SendMessage("Start");
		car.SendMessage("Start");
		manager.SendMessage("Start");
	}

	// Sets the script's references as the inspector does: a new object for each GameObject field.
	static T add<T>() where T : MonoBehaviour, new() {
		var script = new T();
		foreach (var field in typeof(T).GetFields()) {
			if (field.FieldType == typeof(GameObject)) {
				var obj = new GameObject(field.Name);
				objects.Add(obj);
				field.SetValue(script, obj);
			}
		}
		typeof(T).GetField("saves").SetValue(script, saves);
		return script;
	}

	public static void click(string button) {
		var method = typeof(GameManager).GetMethod(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
		if (method == null || manager == null) {
			Console.WriteLine("no button " + button);
			return;
		}
		method.Invoke(manager, null);
		if (Application.level_to_load != null) {
			load(Application.level_to_load);
		}
	}

	public static string active() {
		return string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name));
	}

	static void print() {
		Console.WriteLine($"scene {Application.loadedLevelName} | active: {active()} | current_lvl {saves.current_lvl} camera_view {saves.camera_view} selected_car {saves.selected_car} level_comp {saves.level_comp} | ads asked {VungleAd.Instance().interstitials_asked} | url {Application.url_opened}");
	}

	public static void Main(string[] args) {
		randomize = args.Contains("randomize");
		load("levels");
		print();
		string line;
		while ((line = Console.ReadLine()) != null) {
			click(line.Trim());
			print();
		}
	}
}
