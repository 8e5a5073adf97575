using UnityEngine;

public class Castle : MonoBehaviour {

	/// <summary>
	/// Static, so every script reads one shared value and it persists across scene loads.
	/// </summary>
	public static int health = 10; 

	void OnGUI()
	{
		GUI.color = Color.white;
		
		GUI.Box(new Rect(200, 0, 200, 50), "Health: " + health);
	}
	
	void Update()
	{
		// Find all cars and check if they are too close
		araba[] arabalar =  (araba[])FindObjectsOfType(typeof(araba));

		if (arabalar != null)
		{
			for (int i = 0; i < arabalar.Length; i++)
			{
				// Use the bounds of collider around the castle
				Bounds castleBounds = collider.bounds;
				// Reach is the collider's wider horizontal side, e.g. a 4 by 6 footprint catches
				// enemies within 6 units of the centre.
				float castleSize = Mathf.Max(castleBounds.size.x, castleBounds.size.z);
				if (Vector3.Distance(transform.position, arabalar[i].transform.position) <= castleSize)
				{
					// If so, decrement a health
					health--;
					// An enemy reaching the castle also counts as a kill, so the wave total can
					// still be met.
					Spawn.kill++;
					// And kill the car
					Destroy(arabalar[i].gameObject);		
				}
			}
		}
		
		// Find all tanks and check if they are too close
		tank[] tanklar =  (tank[])FindObjectsOfType(typeof(tank));

		if (tanklar != null)
		{
			for (int y = 0; y < tanklar.Length; y++)
			{
				// Use the bounds of collider around the castle
				Bounds castleBounds = collider.bounds;
				float castleSize = Mathf.Max(castleBounds.size.x, castleBounds.size.z);
				if (Vector3.Distance(transform.position, tanklar[y].transform.position) <= castleSize)
				{
					// If so, decrement a health
					health--;
					Spawn.kill++;
					// And kill the tank
					Destroy(tanklar[y].gameObject);		
				}
			}
		}

		if (health <= 0)
		{
			Application.LoadLevel("opening");
		}
	}
}
