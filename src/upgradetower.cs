using UnityEngine;

/// <summary>
/// Same build box as TowerSlot: a purchase places towerPrefab at this slot's position.
/// </summary>
public class upgradetower : MonoBehaviour {

	bool gui = false;
	
	public Tower towerPrefab;
	
	void OnGUI()
	{
		if (gui)
		{
			
		
		// Find screen position of slot
		Vector3 screenPos = Camera.main.WorldToScreenPoint(transform.position);
		// Flips y from screen space to GUI space, which counts from the top.
		screenPos = new Vector2(screenPos.x, Screen.height - screenPos.y);
		
			int width = 200;
			int height = 40;
		
		// Create a box for the buttons
		Rect boxRect = new Rect(screenPos.x - width / 2, screenPos.y - height / 2, width, height);
		GUI.contentColor = Player.gold >= towerPrefab.buildPrice ? Color.green : Color.red;
		GUI.Box(boxRect, "Build " + towerPrefab.name + "(" + towerPrefab.buildPrice + " gold)");
			
			if (Event.current.type == EventType.MouseUp && boxRect.Contains(Event.current.mousePosition) && Player.gold >= towerPrefab.buildPrice)
			{
				Player.gold -= towerPrefab.buildPrice;
				// Gold is taken before the tower appears, and the slot is then deactivated so it
				// cannot be bought twice.
				Instantiate(towerPrefab, transform.position, Quaternion.identity);
				gameObject.SetActive(false);
				// Create a new tower and deselect this slot
				
			}
			// The engine sends OnMouseUp before this release event, so the box closes here.
			if (Event.current.type == EventType.MouseUp)
				gui = false;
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
