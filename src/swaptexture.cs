/*
 * Positions one of two stacked buttons each frame by orientation and swaps its texture on press
 * and exit. The textures are static, so every instance shares the same pair.
 */
using UnityEngine;

[System.Serializable]
public partial class swaptexture : MonoBehaviour {

/// <summary>
/// A value of 1 places the upper button; any other value places the lower one.
/// </summary>
public int yer;
public static Texture2D texture1;
public static Texture2D texture2;

public void Start () {
}

public void Update () {
GUI.depth=1;
// Portrait sizes from height. At 480x800, yer 1 gives Rect(3,80,133,80) and others y=80+100+5=185.
if(Screen.width<Screen.height){
if(yer==1){
GetComponent<GUITexture>().pixelInset=new Rect(3,Screen.height/10,Screen.height/6,Screen.height/10);
}else{
GetComponent<GUITexture>().pixelInset=new Rect(3,Screen.height/10+Screen.height/8+5,Screen.height/6,Screen.height/10);
}}

// Landscape sizes from width; when width equals height neither branch runs and the inset stays
// unchanged.
if(Screen.width>Screen.height){
if(yer==1){
GetComponent<GUITexture>().pixelInset=new Rect(3,Screen.height/10,Screen.width/6,Screen.width/10);
}else{
GetComponent<GUITexture>().pixelInset=new Rect(3,Screen.height/10+Screen.width/8+5,Screen.width/6,Screen.width/10);
}} 
 
}

public void OnMouseDown(){  
 // Texture2 is shown on press and texture1 restored on exit; both must be set elsewhere.
 GetComponent<GUITexture>().texture=texture2;
}
public void OnMouseExit(){  
 GetComponent<GUITexture>().texture=texture1;
}
}
