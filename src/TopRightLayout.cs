/*
 * Keeps this object's GUI texture in the top-right corner, resized every frame.
 */
using UnityEngine;

[System.Serializable]
public class TopRightLayout : MonoBehaviour {

public void Start () {
}

public void Update () {
// At 1000 pixels wide this gives Rect(795,5,200,100), a 5-pixel margin from the right edge.
GetComponent<GUITexture>().pixelInset=new Rect(Screen.width-Screen.width/5-5,5,Screen.width/5,Screen.width/10);
}
}
