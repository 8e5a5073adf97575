/*
 * Shows health as a red row of dashes each frame; onDeath adds one gold and destroys the object.
 */
using UnityEngine;

public class Teddy : MonoBehaviour {


	


	public int health = 6;

	void Update() {
	
		// Update the health
		TextMesh tm = GetComponentInChildren<TextMesh>();
		tm.text = new string('-', health);
		tm.renderer.material.color = Color.red;
	}

	public void onDeath()
	{
		Player.gold++;
		
		Destroy(gameObject);
	}




}
