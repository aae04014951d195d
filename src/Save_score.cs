using UnityEngine;

// The game's save data: each value is kept in PlayerPrefs under its own name, to outlive a scene load.
public class Save_score : MonoBehaviour {
	public string more_games_url;
	public int current_lvl {
		get { return PlayerPrefs.GetInt("current_lvl", 1); }
		set { PlayerPrefs.SetInt("current_lvl", value); }
	}
	public int camera_view {
		get { return PlayerPrefs.GetInt("camera_view", 1); }
		set { PlayerPrefs.SetInt("camera_view", value); }
	}
	public int selected_car {
		get { return PlayerPrefs.GetInt("selected_car", 1); }
		set { PlayerPrefs.SetInt("selected_car", value); }
	}
	public bool level_comp {
		get { return PlayerPrefs.GetInt("level_comp", 0) == 1; }
		set { PlayerPrefs.SetInt("level_comp", value ? 1 : 0); }
	}
	public void more_games_fun() {
		Application.OpenURL(more_games_url);
	}
}
