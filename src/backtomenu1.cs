/*
 * Loads the first scene in the build list when pressed.
 */
using UnityEngine;

[System.Serializable]
public class backtomenu1 : MonoBehaviour {
public void Start () {

}

public void Update () {

}

public void OnMouseDown(){
	Application.LoadLevel(0);
}
}
