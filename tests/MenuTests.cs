/*
 * Tests the menu and navigation behaviours. Each fact builds objects with Make, attaches one or
 * more components, drives them with Engine.Press, Release, Frame or Run, then checks statics on
 * Spawn, Player, Castle, AdvertisementHandler and Application. Static state is set inside each
 * test before the frame that reads it. Level loads are asserted only after a later Engine.Frame,
 * so the load is expected by the next frame rather than during the press.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	[Fact]
	public void StartShowsTheLoadingImageResetsWavesAndLoadsChapterSelect() {
		GameObject start = Make("start");
		start.AddComponent<basla>().load1 = new GameObject("load1", true).AddComponent<GUITexture>();
		// All four counters start at 4, so the zero-sum check below fails if any one of them is
		// left unreset.
		Spawn.spawnedCars = Spawn.wawe = Spawn.say = Spawn.waveAdvanced = 4;
		Engine.Press(start);
		Assert.NotNull(GameObject.Find("load1(Clone)"));
		Assert.Equal(0, Spawn.spawnedCars + Spawn.wawe + Spawn.say + Spawn.waveAdvanced);
		Engine.Frame(0.02f);
		Assert.Equal("chapterselect", Application.loadedLevelName);
	}

	[Fact]
	public void ChapterSelectShowsTheButtonsUpToTheSavedChapter() {
		// The static starts at 1 and the saved "nerde" is 3. After one frame the static should be
		// 3, with buttons 2 and 3 shown and 4 absent.
		bolumgecme.bolumsayisi = 1;
		PlayerPrefs.SetInt("nerde", 3);
		bolumgecme chapters = Make("chapters").AddComponent<bolumgecme>();
		chapters.bolum2 = new GameObject("2", true).AddComponent<GUITexture>();
		chapters.bolum3 = new GameObject("3", true).AddComponent<GUITexture>();
		chapters.bolum4 = new GameObject("4", true).AddComponent<GUITexture>();
		Engine.Frame(0.02f);
		Assert.Equal(3, bolumgecme.bolumsayisi);
		Assert.NotNull(GameObject.Find("2(Clone)"));
		Assert.NotNull(GameObject.Find("3(Clone)"));
		Assert.Null(GameObject.Find("4(Clone)"));
	}

	[Fact]
	public void MissionSelectHidesTheBannerResetsTheBattleAndLoadsItsChapter() {
		missionselect button = Make("mission").AddComponent<missionselect>();
		button.chapter = "chapter2";
		// Ads are enabled and a frame runs before the press, so the showing flag must be turned
		// off by the press itself.
		AdvertisementHandler.EnableAds();
		Spawn.wawe = Spawn.kill = 5;
		Player.gold = 7;
		Castle.health = 1;
		Engine.Frame(0.02f);
		Engine.Press(button.gameObject);
		Engine.Frame(0.02f);
		Assert.False(AdvertisementHandler.showing);
		Assert.Contains("Loading...", Engine.boxes);
		Assert.Equal(0, Spawn.wawe + Spawn.kill);
		// Gold goes from 7 to 300 and health from 1 to 10, which are the values the mission start
		// is expected to reset to.
		Assert.Equal(300, Player.gold);
		Assert.Equal(10, Castle.health);
		Assert.Equal("chapter2", Application.loadedLevelName);
	}

	[Fact]
	public void ChapterButtonsResetAndLoadMainAndLoadingScreensShow() {
		GameObject menu = Make("bol1");
		// These objects exist only so the test can check that a frame after the presses has
		// destroyed them.
		Make("2(Clone)");
		Make("back");
		loading2 screen = Make("screen").AddComponent<loading2>();
		screen.bol1 = menu;
		screen.load2 = new GameObject("load2", true).AddComponent<GUITexture>();
		GameObject box = Make("box");
		box.AddComponent<loading>();
		GameObject main = Make("main");
		main.AddComponent<missionselect1>();
		Spawn.wawe = 3;
		Player.gold = 7;
		Engine.Frame(0.02f);
		Engine.Press(screen.gameObject);
		Engine.Press(box);
		Assert.NotNull(GameObject.Find("load2(Clone)"));
		Engine.Frame(0.02f);
		Assert.Null(GameObject.Find("2(Clone)"));
		Assert.Null(GameObject.Find("back"));
		// Unity's overloaded equality makes a destroyed object compare equal to null, so this
		// checks destruction.
		Assert.True(menu == null);
		Assert.Contains("Loading...", Engine.boxes);
		Engine.Press(main);
		Engine.Frame(0.02f);
		Assert.Equal(0, Spawn.wawe);
		Assert.Equal(300, Player.gold);
		Assert.Equal("main", Application.loadedLevelName);
	}

	[Fact]
	public void NavigationButtonsLoadTheirLevelsAndQuit() {
		Engine.Press(Make("back").AddComponent<backmanu>().gameObject);
		Engine.Frame(0.02f);
		Assert.Equal("opening", Application.loadedLevelName);
		Engine.Press(Make("menu").AddComponent<backtomenu>().gameObject);
		Engine.Frame(0.02f);
		Assert.Equal(0, Application.loadedLevel);
		// Level 5 is set first so that a return to 0 shows backtomenu1 acted on its own.
		Application.loadedLevel = 5;
		Engine.Press(Make("menu1").AddComponent<backtomenu1>().gameObject);
		Engine.Frame(0.02f);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Press(Make("quit").AddComponent<quitapp>().gameObject);
		Assert.True(Application.hasQuit);
		yenile next = Make("next").AddComponent<yenile>();
		next.levelsayisi = 2;
		// yenile is driven by a release rather than a press. With levelsayisi 2, the level loaded
		// is expected to be 3.
		Engine.Release(next.gameObject, new Vector2());
		Engine.Frame(0.02f);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void AdsShowFromTheStartAndHideOnPress() {
		GameObject ads = Make("ads");
		ads.AddComponent<AdvertisementManager>();
		Engine.Frame(0.02f);
		Assert.True(AdvertisementHandler.showing);
		Assert.Equal(AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.vertical);
		GameObject hide = Make("hide");
		hide.AddComponent<AdvertisementManager2>();
		Engine.Press(hide);
		Assert.False(AdvertisementHandler.showing);
	}

	[Fact]
	public void StartSoundPlaysOnce() {
		GameObject sound = Make("sound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<StartSoundPlayer>();
		// Run covers several frames, so a play count of exactly 1 shows the sound is not restarted
		// each frame.
		Run(0.1f);
		Assert.Equal(1, sound.GetComponent<AudioSource>().plays);
	}
}
