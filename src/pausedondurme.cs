using UnityEngine;

public class pausedondurme : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Recomputed every frame so the button stays 60 px from the right edge.
		guiTexture. pixelInset = new Rect (Screen.width -60,10 , 50 , 25 );
	
	
	
	}
}
