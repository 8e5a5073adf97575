using UnityEngine;

public class kuledik : MonoBehaviour {

	bool gui = false;
	
	public Tower towerPrefab;
	public GameObject solider;
	public string solidertex;
	void OnGUI()
	{
		if (gui)
		{
			
		
		// The tower is placed at the world point stored in yeral.kuledikmeyeri.
			
			if (Event.current.type == EventType.MouseUp && Player.gold >= towerPrefab.buildPrice)
			{

				Player.gold -= towerPrefab.buildPrice;
				Instantiate(towerPrefab, yeral.kuledikmeyeri, Quaternion.identity);
				
				GameObject spot = GameObject.Find(yeral.kulename);
				// Disabling the collider of the object named yeral.kulename stops that spot being
				// clicked again.
				spot.collider.enabled = false;
				yeral.guiolustur = 0;
				
			}
			// On release this object and the one named solidertex are removed. The engine
			// sends OnMouseUp before this release event and destroys before OnGUI, so it is done here.
			if (Event.current.type == EventType.MouseUp)
			{
				Destroy(gameObject);
				solider = GameObject.Find(solidertex);
				Destroy(solider);
				gui = false;
			}
		}	
	}
		
	public void OnMouseDown()
	{
		gui = true;
	}
	
	public void OnMouseUp()
	{
	}
	
}
