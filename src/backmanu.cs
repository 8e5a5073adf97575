/*
 * Loads the "opening" scene when pressed, drawn as a button near the top right.
 */
using UnityEngine;

[System.Serializable]
public class backmanu : MonoBehaviour {

public void Start () {
}

public void Update () {
	// At 800 wide, x is 800-200-5=595, with a fixed y of 70.
	GetComponent<GUITexture>().pixelInset = new Rect(Screen.width-Screen.width/4-5,70,Screen.width/4,Screen.height/8);
}

public void OnMouseDown(){
	Application.LoadLevel("opening");
}
}
