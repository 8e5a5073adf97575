/*
 * Enemy showing health as red dashes; onDeath grants 10 gold and destroys it without counting a
 * kill.
 */
using UnityEngine;

public class falcon : MonoBehaviour {




   public int health = 6;

	void Update() {
	
		// Update the health
		TextMesh tm = GetComponentInChildren<TextMesh>();
		tm.text = new string('-', health);
		tm.renderer.material.color = Color.red;
	}

	public void onDeath()
	{
		Player.gold += 10;
		
		Destroy(gameObject);
	}

}
