/*
 * Resume button of the pause overlay: restarts time and hides both overlay buttons, undoing what
 * pause shows.
 */
using UnityEngine;

[System.Serializable]
public partial class devam : MonoBehaviour {

public GameObject a;
public GameObject cikis;

public void Start () {
}

public void Update () {
GetComponent<GUITexture>().pixelInset=new Rect(Screen.width/2-75,Screen.height/2+50,150,75); 
}

public void OnMouseUp(){
	Time.timeScale = 1;
	// Both references must be assigned in the editor; this object hides itself through a.
	a.GetComponent<GUITexture>().enabled=false;
	cikis.GetComponent<GUITexture>().enabled=false;
}
}
