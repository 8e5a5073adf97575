/*
 * Stretches this object's GUI texture to fill the whole screen every frame.
 */
using UnityEngine;

[System.Serializable]
public class loading1 : MonoBehaviour {

public void Start () {
}

public void Update () {
GetComponent<GUITexture>().pixelInset=new Rect(0,0,Screen.width,Screen.height);
}

public void OnMouseDown(){
}
}
