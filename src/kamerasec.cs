/*
 * Toggles this object's camera on and off with each click, starting disabled.
 */
using UnityEngine;

[System.Serializable]
public partial class kamerasec : MonoBehaviour {

public int click;

public void Start () {
camera.enabled=false;
}

public void Update () {
}

public void OnMouseUp(){
 // The click value tracks the state; a value other than 0 or 1 makes clicks do nothing.
 if(click==1){
 camera.enabled=false;
 click=0;
 }else if(click==0){
 camera.enabled=true;
 click=1;
 }
}
public void OnDoubleClick(){
}
public void OnMouseDown () {
 }
}
