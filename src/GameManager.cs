/*
 * Switches the in-level UI between the navigation and health bar and one result panel, and handles
 * the buttons on those screens. Start shows navigation and the health bar with every panel hidden.
 * Each init_ method shows only its own panel. The button handlers show the loading panel before
 * loading a scene or playing an ad, and update values kept on saves.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {	
	public Save_score saves;
	public  GameObject game_comp;
	public  GameObject healthbar;
	public  GameObject level_comp;
	public  GameObject level_failed;
	public  GameObject loading;
	public  GameObject navigation;
	void Start () {
		game_comp.SetActive (false);
		level_comp.SetActive (false);
		level_failed.SetActive (false);
		loading.SetActive(false);
		navigation.SetActive(true);
		healthbar.SetActive(true);
	}
	void Update () {
	
	}
	
	/// <summary>
	/// Each init_ method sets all six objects, so calling one after another leaves only the last
	/// panel visible.
	/// </summary>
	public void init_game_comp() {
		game_comp.SetActive (true);
		level_comp.SetActive (false);
		level_failed.SetActive (false);
		loading.SetActive(false);
		navigation.SetActive(false);
		healthbar.SetActive(false);
	}
	public  void init_level_comp() {
		game_comp.SetActive (false);
		level_comp.SetActive (true);
		level_failed.SetActive (false);
		loading.SetActive(false);
		navigation.SetActive(false);
		healthbar.SetActive(false);
	}
	public  void init_level_failed() {
		game_comp.SetActive (false);
		level_comp.SetActive (false);
		level_failed.SetActive (true);
		loading.SetActive(false);
		navigation.SetActive(false);
		healthbar.SetActive(false);
	}
	
	public void garage_fun(){
	}
	public void camera_change() {
		// Cycles 1 → 2 → 3 → 1. Any value of 3 or more resets to 1.
		if(saves.camera_view < 3) {
			saves.camera_view ++;
		} else {
			saves.camera_view = 1;
		}
	}
	public void menu_fun(){
		loading.SetActive(true);
		Application.LoadLevel("menu");
	}
	
	public void more_fun(){
		saves.more_games_fun();
	}
	public void next_fun(){
		loading.SetActive(true);
		// Advances the level before loading "levels", where ChoseLevel reads current_lvl, so level
		// 5 becomes 6 and lvl6 is shown.
		if(saves.current_lvl <20) {
			Time.timeScale = 1;
			saves.level_comp = false;
			saves.current_lvl ++;
			Application.LoadLevel("levels");
		}
	}
	
	public void try_fun(){
		loading.SetActive(true);
		// Reloads the scene that is currently loaded, without loading it by name.
		Application.LoadLevelAsync (Application.loadedLevelName);
	}
	public void skip_fun(){
		loading.SetActive(true);
		VungleAd.Instance().PlayInterstitialAd();
	}
}
