/*
 * Holds static gold, starting at 300, drawn in a top-left box.
 */
using UnityEngine;

public class Player : MonoBehaviour {

	public static int gold = 300; 

	void OnGUI()
	{
		GUI.color = Color.white;
		GUI.Box(new Rect(0, 0, 200, 50), "Gold: " + gold);
	}
}
