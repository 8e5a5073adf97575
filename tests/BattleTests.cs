/*
 * Checks the fight: a spawner sending waves toward the castle, towers firing bullets, enemies
 * losing health and paying gold, the castle losing health and the starting gold. Each test builds
 * objects with GameTest's helpers and TowerAt or SpawnAt, advances time with Run or single frames,
 * then asserts on the scripts' shared statics, on objects found by name or type and on the box
 * texts of the last frame. Those statics outlive Engine.Reset, so each test sets the ones it reads
 * first.
 */
using UnityEngine;
using Xunit;

public class BattleTests : GameTest {
	/// <summary>
	/// The AudioSource's play count stands for shots fired; the bullet prefab stays out of the
	/// scene until the tower copies it.
	/// </summary>
	static Tower TowerAt(float x, float range = 300) {
		Tower tower = Make("tower", x).AddComponent<Tower>();
		tower.gameObject.AddComponent<AudioSource>();
		tower.range = range;
		tower.bulletPrefab = new GameObject("Bullet", true).AddComponent<Bullet>();
		// A 0.2 cube, so a bullet's bounds meet an enemy's unit cube only when their centres are
		// within 0.6 (0.1 + 0.5) on each axis.
		tower.bulletPrefab.gameObject.AddComponent<Collider>().size = new Vector3(0.2f, 0.2f, 0.2f);
		return tower;
	}

	static Spawn SpawnAt(float x, int waves) {
		// Engine.Reset leaves Spawn's static counters alone, so they are zeroed here.
		Spawn.spawnedCars = Spawn.wawe = Spawn.say = Spawn.waveAdvanced = Spawn.spawnedTanks = Spawn.kill = 0;
		Spawn spawn = Make("spawn", x).AddComponent<Spawn>();
		spawn.interval = 1;
		spawn.wawesayisi = waves;
		// The destination is a fresh object at the origin, which is why the first car's agent
		// destination is expected to be (0, 0, 0).
		spawn.destination = Make("castle").transform;
		spawn.araba = new GameObject("araba", true);
		Enemy<araba>(spawn.araba);
		spawn.tank = new GameObject("tank", true);
		Enemy<tank>(spawn.tank);
		return spawn;
	}

	[Fact]
	public void SpawnSendsElevenCarsAndATankToTheDestinationAndAdvancesTheWave() {
		SpawnAt(100, 3);
		// Runs 16 frames: t goes 0, 0.5, … 7.5 before reaching 8.
		Run(8, 0.5f);
		Assert.Equal(11, Object.FindObjectsOfType(typeof(araba)).Length);
		Assert.NotNull(GameObject.Find("araba10"));
		Assert.NotNull(GameObject.Find("tank0"));
		Assert.Equal(new Vector3(0, 0, 0), GameObject.Find("araba0").GetComponent<NavMeshAgent>().destination);
		Assert.True(GameObject.Find("araba0").transform.position.x < 100);
		// The expected text ends with a space and Contains matches whole strings, so it must be
		// exact.
		Assert.Contains("0 of 3 waves ", Engine.boxes);
		// Kill counts of 9 and then 10 are expected to leave the wave at 0 while the enemies are
		// still alive.
		Spawn.kill = 9;
		Engine.Frame(0.5f);
		Assert.Equal(0, Spawn.wawe);
		Spawn.kill = 10;
		Engine.Frame(0.5f);
		Assert.Equal(0, Spawn.wawe);
		foreach (araba car in Object.FindObjectsOfType(typeof(araba))) Object.Destroy(car.gameObject);
		Object.Destroy(GameObject.Find("tank0"));
		// The destroys take effect at the end of this frame, so only the next one runs the scripts
		// with the enemies gone; the wave then goes to 1 and kills back to 0.
		Engine.Frame(0.5f);
		Engine.Frame(0.5f);
		Assert.Equal(1, Spawn.wawe);
		Assert.Equal(0, Spawn.kill);
	}

	/// <summary>
	/// Finishing the last wave of the highest unlocked chapter (2 of 2) is expected to store 3;
	/// finishing an earlier one (1 of 2) keeps 2.
	/// </summary>
	[Theory]
	[InlineData(2, 2, 3)]
	[InlineData(1, 2, 2)]
	public void TheLastWaveUnlocksTheNextChapterOnlyFromTheHighest(int chapter, int unlocked, int saved) {
		Spawn spawn = SpawnAt(100, 2);
		spawn.bolum = chapter;
		bolumgecme.bolumsayisi = unlocked;
		Spawn.wawe = 2;
		Spawn.kill = 12;
		Time.timeScale = 3;
		yeral.kulename = "spot";
		Engine.Frame(0.02f);
		Assert.Equal(saved, PlayerPrefs.GetInt("nerde"));
		Assert.Equal(saved, bolumgecme.bolumsayisi);
		Assert.Equal(1, Time.timeScale);
		Assert.Null(yeral.kulename);
		// A level asked for is applied at the end of the frame just run, so its name is already
		// set.
		Assert.Equal("chapterselect", Application.loadedLevelName);
	}

	[Fact]
	public void TowerShootsACarUntilItDiesAndPays() {
		Tower tower = TowerAt(0);
		araba car = Enemy<araba>(Make("car", 5));
		Player.gold = Spawn.kill = 0;
		Run(1);
		Assert.Equal(6, car.health);
		Assert.Equal(1, tower.audio.plays);
		Run(7);
		Assert.True(car == null);
		Assert.Equal(10, Player.gold);
		Assert.Equal(1, Spawn.kill);
		Assert.Empty(Object.FindObjectsOfType(typeof(Bullet)));
	}

	[Fact]
	public void TowerShootingATankLowersItsHealthByOneABullet() {
		TowerAt(0);
		tank target = Enemy<tank>(Make("tank", 5));
		Run(0.5f);
		Assert.Equal(11, target.health);
		Assert.Empty(Object.FindObjectsOfType(typeof(Bullet)));
		Run(3);
		Assert.Equal(10, target.health);
		Assert.Empty(Engine.errors);
	}

	[Fact]
	public void TowerAimsAtTheNearerEnemyWithinRange() {
		// With range 4 the car at 5 is out of range and the tank at −3 within it, so the first
		// bullet should target the tank.
		Tower tower = TowerAt(0, 4);
		Enemy<araba>(Make("car", 5));
		tank near = Enemy<tank>(Make("tank", -3));
		Engine.Frame(0.02f);
		Assert.Same(near.transform, ((Bullet)Object.FindObjectsOfType(typeof(Bullet))[0]).destination);
		// At −6 both enemies are out of range, so no shot is added to the first.
		near.transform.position = new Vector3(-6, 0, 0);
		Run(3);
		Assert.Equal(1, tower.audio.plays);
	}

	[Fact]
	public void EnemiesShowHealthAndPayOnDeath() {
		araba car = Enemy<araba>(Make("car"));
		car.health = 3;
		falcon bird = Enemy<falcon>(Make("falcon"));
		Teddy teddy = Enemy<Teddy>(Make("teddy"));
		Player.gold = Spawn.kill = 0;
		Engine.Frame(0.02f);
		// One dash per health point: 3 gives three; the untouched teddy shows six.
		Assert.Equal("---", car.GetComponent<TextMesh>().text);
		Assert.Equal(Color.red, car.renderer.material.color);
		Assert.Equal("------", teddy.GetComponent<TextMesh>().text);
		car.onDeath();
		bird.onDeath();
		teddy.onDeath();
		Engine.Frame(0.02f);
		// The three deaths together are expected to pay 21 gold but add only one kill.
		Assert.Equal(21, Player.gold);
		Assert.Equal(1, Spawn.kill);
		Assert.True(car == null && bird == null && teddy == null);
	}

	[Fact]
	public void TankLosesOneHealthOnlyToBullets() {
		tank target = Enemy<tank>(Make("tank", 50));
		target.health = 2;
		Player.gold = Spawn.kill = 0;
		// The rock overlaps the tank and sends it OnTriggerEnter, yet no health is expected to be
		// lost.
		Make("rock", 50).AddComponent<Collider>();
		Engine.Frame(0.02f);
		Assert.Equal(2, target.health);
		// Unit cubes at 50 and 50.5 both meet the tank's bounds (49.5 to 50.5); the two hits take
		// health 2 to 0 and the kill pays 20.
		Make("Bullet(Clone)", 50).AddComponent<Collider>();
		Make("Bullet(Clone)", 50.5f).AddComponent<Collider>();
		Engine.Frame(0.02f);
		Assert.True(target == null);
		Assert.Equal(20, Player.gold);
		Assert.Equal(1, Spawn.kill);
	}

	[Fact]
	public void CastleLosesHealthForEachEnemyWithinItsWiderSide() {
		Castle.health = 2;
		Spawn.kill = 0;
		GameObject castle = Make("castle");
		castle.AddComponent<Castle>();
		// The box spans x −2 to 2 and y −3 to 3, and the car's cube at 5.5 (x 5 to 6) does not
		// meet it, so no trigger occurs; the car at 5.5 is still expected to count and the tank at
		// 7 not.
		castle.AddComponent<Collider>().size = new Vector3(4, 1, 6);
		araba car = Enemy<araba>(Make("car", 5.5f));
		tank far = Enemy<tank>(Make("tank", 7));
		Engine.Frame(0.02f);
		Assert.Equal(1, Castle.health);
		Assert.Equal(1, Spawn.kill);
		Assert.True(car == null);
		Assert.False(far == null);
		Assert.Contains("Health: 1", Engine.boxes);
		// At (0, 6) the tank's hit is expected to end the game and load the opening level.
		far.transform.position = new Vector3(0, 6, 0);
		Engine.Frame(0.02f);
		Assert.Equal("opening", Application.loadedLevelName);
	}

	[Fact]
	public void GoldStartsAtTheScenesAmountAndShows() {
		altin start = Make("gold").AddComponent<altin>();
		start.altinmiktari = 120;
		Make("player").AddComponent<Player>();
		Engine.Frame(0.02f);
		Assert.Equal(120, Player.gold);
		Assert.Contains("Gold: 120", Engine.boxes);
	}
}
