/*
 * Quits the application when pressed.
 */
using UnityEngine;

[System.Serializable]
public class quitapp : MonoBehaviour {
public void Start () {
}

public void Update () {
}

public void OnMouseDown(){
	Application.Quit(); 
}
}
