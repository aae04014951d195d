using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so the tests run one after another over the stand-in's static state.
public class jobs_test {
	public jobs_test() {
		// PlayerPrefs is a static dictionary, so a value set in one test would otherwise reach the
		// next load.
		PlayerPrefs.DeleteAll();
		Program.randomize = false;
		Program.load("levels");
	}

	GameObject loading() {
		return Program.objects.Find(o => o.name == "loading");
	}

	[Fact]
	public void start_shows_stage_1_car_and_hud() {
		Assert.Equal("lvl1 car1 healthbar navigation", Program.active());
	}

	[Fact]
	public void stage_shows_current_lvl_alone() {
		Program.saves.current_lvl = 7;
		// Zeroing timeScale lets the check below show that loading the scene sets it back to 1.
		Time.timeScale = 0;
		Program.load("levels");
		Assert.Equal("lvl7 car1 healthbar navigation", Program.active());
		Assert.Equal(1, Time.timeScale);
		// At 21 the active list has no lvl object at all.
		Program.saves.current_lvl = 21;
		Program.load("levels");
		Assert.Equal("car1 healthbar navigation", Program.active());
	}

	[Fact]
	public void randomize_draws_1_to_10_into_the_saves() {
		Program.randomize = true;
		var drawn = new HashSet<int>();
		// Both ends, 1 and 10, are expected to turn up among 300 draws.
		for (int i = 0; i < 300; i++) {
			Program.load("levels");
			// A new Save_score reads the same PlayerPrefs, so this checks what was stored.
			int car = new Save_score().selected_car;
			drawn.Add(car);
			Assert.Equal(car == 1, Program.active().Contains("car1"));
		}
		Assert.Equal(1, drawn.Min());
		Assert.Equal(10, drawn.Max());
	}

	[Theory]
	[InlineData("init_game_comp", "game_comp")]
	[InlineData("init_level_comp", "level_comp")]
	[InlineData("init_level_failed", "level_failed")]
	public void result_screen_shows_its_panel_alone(string button, string panel) {
		// Every object is shown first, so the check proves the button hides the others.
		Program.objects.ForEach(o => o.SetActive(true));
		Program.click(button);
		Assert.EndsWith("lvl20 car1 " + panel, Program.active());
	}

	[Fact]
	public void camera_goes_1_2_3_1_in_the_saves() {
		foreach (int view in new[] { 2, 3, 1 }) {
			Program.click("camera_change");
			Assert.Equal(view, new Save_score().camera_view);
		}
	}

	[Fact]
	public void next_loads_the_next_stage() {
		Program.saves.current_lvl = 3;
		Program.saves.level_comp = true;
		Program.click("next_fun");
		Assert.Equal("lvl4 car1 healthbar navigation", Program.active());
		Assert.False(Program.saves.level_comp);
	}

	[Fact]
	public void next_at_20_only_shows_loading() {
		Program.saves.current_lvl = 20;
		Program.click("next_fun");
		Assert.Equal("lvl1 car1 healthbar loading navigation", Program.active());
		// After next_fun at stage 20, current_lvl stays 20.
		Assert.Equal(20, Program.saves.current_lvl);
	}

	[Fact]
	public void menu_shows_loading_and_loads_menu() {
		// The object is taken before the click, since a scene load replaces Program.objects.
		var shown = loading();
		Program.click("menu_fun");
		Assert.True(shown.activeSelf);
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void try_again_reloads_the_same_stage() {
		var shown = loading();
		Program.saves.current_lvl = 5;
		Program.click("try_fun");
		Assert.True(shown.activeSelf);
		Assert.Equal("lvl5 car1 healthbar navigation", Program.active());
	}

	[Fact]
	public void skip_shows_loading_and_asks_one_ad() {
		int asked = VungleAd.Instance().interstitials_asked;
		Program.click("skip_fun");
		Assert.Contains("loading", Program.active());
		Assert.Equal(asked + 1, VungleAd.Instance().interstitials_asked);
	}

	[Fact]
	public void more_games_opens_its_page() {
		Program.click("more_fun");
		Assert.Equal("http://localhost/more_games", Application.url_opened);
	}
}
