/*
 * Disables the assigned camera when clicked.
 */
using UnityEngine;

[System.Serializable]
public partial class kamerasec2 : MonoBehaviour {

public Camera cam1;

public void Start () {
}

public void Update () {
}

public void OnMouseUp(){
	cam1.enabled=false;
}
}
