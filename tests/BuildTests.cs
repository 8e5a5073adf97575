/*
 * Checks building towers on a tower slot, an upgrade slot and a build spot with choice buttons.
 * The camera maps world to screen one to one, so each test presses and releases through Engine,
 * then asserts on the gold spent, the slot hidden or disabled and where the built Tower stands.
 */
using UnityEngine;
using Xunit;

public class BuildTests : GameTest {
	static Tower Prefab() {
		// The prefab flag keeps this tower out of the scene, so the only Tower FindObjectsOfType
		// finds afterwards is the built copy.
		Tower tower = new GameObject("Archer", true).AddComponent<Tower>();
		tower.buildPrice = 50;
		return tower;
	}

	// Presses the slot at world (100, 100), draws its box, releases at the GUI point given.
	static void PressAndRelease(GameObject slot, float guiX, float guiY) {
		// The frame between press and release starts the slot's script and draws its box; Engine's
		// GUI pass calls OnGUI only on scripts already started, so without it the release's
		// MouseUp event would reach nothing.
		Engine.Press(slot);
		Engine.Frame(0.02f);
		Engine.Release(slot, new Vector2(guiX, guiY));
	}

	[Fact]
	public void TowerSlotSellsOnlyOnAReleaseInsideWithEnoughGold() {
		Make("camera").AddComponent<Camera>();
		GameObject slot = Make("slot", 100, 100);
		slot.AddComponent<TowerSlot>().towerPrefab = Prefab();
		// 40 gold is under the price of 50: the box is expected in red and nothing sold.
		Player.gold = 40;
		PressAndRelease(slot, 100, 500);
		Assert.Contains("Build Archer(50 gold)", Engine.boxes);
		Assert.Equal(Color.red, GUI.contentColor);
		Assert.Equal(40, Player.gold);
		Player.gold = 60;
		// With enough gold the box turns green, but a release at (300, 500) is expected to fall
		// outside it.
		PressAndRelease(slot, 300, 500);
		Assert.Equal(Color.green, GUI.contentColor);
		Assert.Equal(60, Player.gold);
		// A release at (100, 500) buys: 60 − 50 leaves 10, the slot is hidden and the tower stands
		// at the slot's (100, 100).
		PressAndRelease(slot, 100, 500);
		Assert.Equal(10, Player.gold);
		Assert.False(slot.activeSelf);
		Assert.Equal(new Vector3(100, 100, 0), ((Tower)Object.FindObjectsOfType(typeof(Tower))[0]).transform.position);
	}

	[Fact]
	public void UpgradeTowerBuildsTheTowerAtTheSlot() {
		Make("camera").AddComponent<Camera>();
		GameObject slot = Make("slot", 100, 100);
		slot.AddComponent<upgradetower>().towerPrefab = Prefab();
		Player.gold = 60;
		PressAndRelease(slot, 100, 500);
		Assert.Equal(10, Player.gold);
		Assert.False(slot.activeSelf);
		Tower built = (Tower)Object.FindObjectsOfType(typeof(Tower))[0];
		Assert.Equal(new Vector3(100, 100, 0), built.transform.position);
	}

	[Fact]
	public void BuildSpotOffersChoicesAndAChoiceBuildsThere() {
		GameObject spot = Make("spot1", 30, 40);
		spot.AddComponent<Renderer>();
		spot.AddComponent<Collider>();
		yeral place = spot.AddComponent<yeral>();
		place.texture2 = new Texture2D();
		kuledik soldier = new GameObject("soldier", true).AddComponent<kuledik>();
		soldier.gameObject.AddComponent<GUITexture>();
		soldier.towerPrefab = Prefab();
		soldier.solidertex = "turret(Clone)";
		place.solider = soldier.guiTexture;
		place.turret = new GameObject("turret", true).AddComponent<GUITexture>();
		Player.gold = 60;
		Engine.Press(spot);
		Assert.Equal(new Vector3(30, 40, 0), yeral.kuledikmeyeri);
		Assert.Equal("spot1", yeral.kulename);
		Assert.Same(place.texture2, spot.renderer.material.mainTexture);
		GameObject choice = GameObject.Find("soldier(Clone)");
		Engine.Frame(0.02f);
		// The choice is a clone of the prefab made by the press, so it started in the frame
		// before; its release builds at the recorded spot and removes both choice clones.
		Engine.Press(choice);
		Engine.Release(choice, new Vector2());
		Engine.Frame(0.02f);
		Assert.Equal(10, Player.gold);
		Assert.Equal(new Vector3(30, 40, 0), ((Tower)Object.FindObjectsOfType(typeof(Tower))[0]).transform.position);
		Assert.False(spot.collider.enabled);
		Assert.Null(GameObject.Find("soldier(Clone)"));
		Assert.Null(GameObject.Find("turret(Clone)"));
	}
}
