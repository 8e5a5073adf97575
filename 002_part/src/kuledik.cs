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
		Vector3 screenPos = yeral.kuledikmeyeri;
			
			if (Event.current.type == EventType.MouseUp && Player.gold >= towerPrefab.buildPrice)
			{

				Player.gold -= towerPrefab.buildPrice;
				Instantiate(towerPrefab, screenPos, Quaternion.identity);
				
				GameObject soldie = GameObject.Find(yeral.kulename);
				// Disabling the collider of the object named yeral.kulename stops that spot being
				// clicked again.
				soldie.collider.enabled = false;
				yeral.guiolustur = 0;
				
			}
		}	
	}
		
	public void OnMouseDown()
	{
		gui = true;
	}
	
	public void OnMouseUp()
	{
		
		// On left-button release this object and the one named solidertex are removed.
		if (Input.GetMouseButtonUp(0))
		{
			Destroy(gameObject);
			solider = GameObject.Find(solidertex);
			Destroy(solider);
			gui = false;
		}
	}
	
}
