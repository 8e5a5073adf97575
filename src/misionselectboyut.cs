/*
 * Sizes a square icon to a fifth of screen width and clears swaptexture's shared textures every
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class misionselectboyut : MonoBehaviour {

public void Start () {
}

public void Update () {
// While this object is active, swaptexture buttons assign null textures on press and exit.
swaptexture.texture1=null;
swaptexture.texture2=null;
GetComponent<GUITexture>().pixelInset=new Rect(0,0,Screen.width/5,Screen.width/5);
}
}
