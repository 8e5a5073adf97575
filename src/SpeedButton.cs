/*
 * Sets the game's time scale to a configured value when clicked, drawn as a square button sized
 * from screen height.
 */
using UnityEngine;

[System.Serializable]
public partial class SpeedButton : MonoBehaviour {

public float hizdegeri;

public void Start () {
}

public void Update () {
// Low GUI depth value of 100 draws this behind GUI elements with smaller depth values.
GUI.depth=100; 
// Side is a tenth of screen height, for example 108 pixels at 1080 high.
GetComponent<GUITexture>().pixelInset=new Rect(0,0,Screen.height/10,Screen.height/10); 
}

public void OnMouseUp(){
	// For example, 2 runs the game twice as fast and 0 freezes it.
	Time.timeScale=hizdegeri; 
}
}
