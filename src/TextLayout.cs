/*
 * Sizes this object's GUI texture once at start from screen width.
 */
using UnityEngine;

[System.Serializable]
public class TextLayout : MonoBehaviour {

public void Start () {
// Width is a sixth and height half of screen width, computed once.
GetComponent<GUITexture>().pixelInset=new Rect(0,0,Screen.width/6,Screen.width/2);
}

public void Update () {

}
}
