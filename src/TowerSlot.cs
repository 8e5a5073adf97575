using UnityEngine;

public class TowerSlot : MonoBehaviour {

	bool gui = false;
	
	public Tower towerPrefab;
	
	void OnGUI()
	{
		if (gui)
		{
			
		
		// Find screen position of slot
		Vector3 screenPos = Camera.main.WorldToScreenPoint(transform.position);
		// Screen points count y from the bottom and GUI from the top, e.g. y 100 on a 600-pixel
		// screen becomes 500.
		screenPos = new Vector2(screenPos.x, Screen.height - screenPos.y);
		
			int width = 200;
			int height = 40;
		
		// Create a box for the buttons
		Rect boxRect = new Rect(screenPos.x - width / 2, screenPos.y - height / 2, width, height);
		// Green when the player can afford the tower, red otherwise.
		GUI.contentColor = Player.gold >= towerPrefab.buildPrice ? Color.green : Color.red;
		GUI.Box(boxRect, "Build " + towerPrefab.name + "(" + towerPrefab.buildPrice + " gold)");
			
			// Buying needs a release inside the box and enough gold; deactivating the slot stops
			// further clicks on it.
			if (Event.current.type == EventType.MouseUp && boxRect.Contains(Event.current.mousePosition) && Player.gold >= towerPrefab.buildPrice)
			{
				Player.gold -= towerPrefab.buildPrice;
				Instantiate(towerPrefab, transform.position, Quaternion.identity);
				gameObject.SetActive(false);
				
			}
			// The engine sends OnMouseUp before this release event, so the box closes here.
			if (Event.current.type == EventType.MouseUp)
				gui = false;
		}	
	}
		
	public void OnMouseDown()
	{
		// The build box shows only while the button is held on this slot's collider.
		gui = true;
	}
	
	public void OnMouseUp()
	{
	}
	
}
