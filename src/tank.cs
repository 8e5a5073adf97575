/*
 * An enemy with 12 hit points, shown as a red row of dashes. Each bullet trigger removes the
 * bullet and one point; at zero the player gains 20 gold and the kill count rises.
 */
using UnityEngine;

public class tank : MonoBehaviour {
	public Light plight;
		
		public int health = 12;

				// Update is called once per frame
	void Update () {
				TextMesh tm = GetComponentInChildren<TextMesh>();
	tm.text = new string('-', health);
	
	tm.renderer.material.color = Color.red;

		}
	
	
	void OnTriggerEnter(Collider nesne) {
		if(nesne.collider.name == "Bullet(Clone)" && health > 0){
		Destroy(nesne.gameObject);
		nesne.enabled = false;
		health--;
		if (health <= 0)
		{
			onDeath();
		}
		}
	}
		
	public void onDeath()
	{
        Player.gold+=20;
        Spawn.kill++;
        Destroy(gameObject);
	} 	
	
}
