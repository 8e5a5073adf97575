/*
 * Exit button of the pause overlay: restores normal time and loads chapter selection.
 */
using UnityEngine;

[System.Serializable]
public class cikis : MonoBehaviour {

public void Start () {
}

public void Update () {
// The 150 by 75 box sits 110 pixels lower than the devam button's, so the two don't overlap.
GetComponent<GUITexture>().pixelInset=new Rect(Screen.width/2-75,Screen.height/2-60,150,75); 
}

public void OnMouseDown(){
	// Restored before loading, because pause sets it to zero.
	Time.timeScale = 1;
	Application.LoadLevel("chapterselect"); 
}
}
