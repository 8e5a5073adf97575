/*
 * Loads the scene whose build index is one above the configured value when clicked.
 */
using UnityEngine;

[System.Serializable]
public partial class yenile : MonoBehaviour {

public int levelsayisi;

public void Start () {
}

public void Update () {
}

public void OnMouseUp(){
// Incremented before loading, so a value of 3 loads scene 4, and repeated clicks keep advancing.
levelsayisi+=1;
Application.LoadLevel(levelsayisi);
}
}
