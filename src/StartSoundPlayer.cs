/*
 * Plays this object's audio source once when the object starts.
 */
using UnityEngine;

[System.Serializable]
public class StartSoundPlayer : MonoBehaviour {

public void Start () {
 audio.Play();
}

public void Update () {

}
}
