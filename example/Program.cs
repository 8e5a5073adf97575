// Starts the game: this example plays the engine's part with the stand-in in stubs/. It builds in
// code what each scene would hold (blank placeholders for art), presses the menus, buys a tower and
// runs the battle, printing the HUD once a game-second and each level change.
using System;
using UnityEngine;

// Drives the game in frames of 0.02 seconds. After each level load it builds that scene's objects
// in code. The battle level's setup also presses a tower slot and releases it on the GUI. The run
// ends at the first level load after the battle starts, or after 15000 frames; during the battle
// it prints the drawn GUI boxes every 50 frames.
bool battle = false;
GameObject start = new GameObject("start");
start.AddComponent<basla>().load1 = new GameObject("load1", true).AddComponent<GUITexture>();
// This frame runs the start script's Start before the press reaches it.
Engine.Frame(0.02f);
Engine.Press(start);
for (int frame = 1; frame <= 15000; frame++) {
	if (Engine.Frame(0.02f)) {
		Console.WriteLine("Level: " + Application.loadedLevelName);
		// Once the battle is set up, the next level load ends the run.
		if (battle) break;
		if (Application.loadedLevelName == "chapterselect") ChapterSelect(); else Main();
	}
	// Fifty frames of 0.02 seconds make one second of real time.
	if (battle && frame % 50 == 0) Console.WriteLine(string.Join(" | ", Engine.boxes));
}

void ChapterSelect() {
	new GameObject("chapters").AddComponent<bolumgecme>();
	GameObject chapter1 = new GameObject("bol1");
	chapter1.AddComponent<missionselect1>();
	Engine.Press(chapter1);
}

void Main() {
	new GameObject("player").AddComponent<Player>();
	GameObject castle = new GameObject("castle");
	castle.AddComponent<Castle>();
	castle.AddComponent<Collider>().size = new Vector3(2, 1, 2);
	new GameObject("gold").AddComponent<altin>();
	Spawn spawn = new GameObject("spawn").AddComponent<Spawn>();
	spawn.transform.position = new Vector3(40, 0, 0);
	spawn.destination = castle.transform;
	spawn.wawesayisi = 3;
	spawn.araba = Enemy<araba>("araba");
	spawn.tank = Enemy<tank>("tank");
	new GameObject("camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
	Tower tower = new GameObject("Tower", true).AddComponent<Tower>();
	tower.gameObject.AddComponent<AudioSource>();
	tower.impact = new AudioClip();
	tower.bulletPrefab = new GameObject("Bullet", true).AddComponent<Bullet>();
	tower.bulletPrefab.gameObject.AddComponent<Collider>().size = new Vector3(0.2f, 0.2f, 0.2f);
	GameObject slot = new GameObject("slot");
	slot.transform.position = new Vector3(20, 5, 0);
	slot.AddComponent<Collider>();
	slot.AddComponent<upgradetower>().towerPrefab = tower;
	// This frame runs Start on the new scripts, because Press only sends OnMouseDown. The frame
	// after the press lets OnGUI fill Engine.boxes for the print.
	Engine.Frame(0.02f);
	Engine.Press(slot);
	Engine.Frame(0.02f);
	Console.WriteLine(string.Join(" | ", Engine.boxes));
	Engine.Release(slot, new Vector2(20, Screen.height - 5));
	battle = true;
}

GameObject Enemy<T>(string name) where T : MonoBehaviour, new() {
	GameObject enemy = new GameObject(name, true);
	enemy.AddComponent<T>();
	enemy.AddComponent<NavMeshAgent>();
	enemy.AddComponent<TextMesh>();
	enemy.AddComponent<Renderer>();
	enemy.AddComponent<Collider>();
	return enemy;
}
