/*
 * Pause button: freezes time and shows the resume and exit buttons, which devam and cikis handle.
 */
using UnityEngine;

[System.Serializable]
public partial class pause : MonoBehaviour {

public GameObject devam;
public GameObject cikis;

public void Start () {
}

public void Update () {
// Same top-right placement as TopRightLayout.
GetComponent<GUITexture>().pixelInset=new Rect(Screen.width-Screen.width/5-5,5,Screen.width/5,Screen.width/10);
}

public void OnMouseUp () {
 // Zero stops time-scaled movement until devam or cikis sets it back to 1.
 Time.timeScale=0;
 devam.GetComponent<GUITexture>().enabled=true;
 cikis.GetComponent<GUITexture>().enabled=true;
}
}
