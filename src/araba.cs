/*
 * Enemy car showing health as red dashes; onDeath grants 10 gold, counts a kill for Spawn, and
 * destroys it.
 */
using UnityEngine;

public class araba : MonoBehaviour {
	
	public int health = 8;

	void Update() {
	
		// Update the health
		TextMesh tm = GetComponentInChildren<TextMesh>();
		tm.text = new string('-', health);
		tm.renderer.material.color = Color.red;
	}

	public void onDeath()
	{
		Player.gold += 10;
		Spawn.kill++;
		
		Destroy(gameObject);
	}
}
