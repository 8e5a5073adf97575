using UnityEngine;

public class altin : MonoBehaviour {



	public int altinmiktari = 300; 

	// Use this for initialization
	void Start () {
		// Sets this scene's starting gold, overwriting the static value kept from any earlier
		// scene.
		Player.gold = altinmiktari;
	}
	
	// Update is called once per frame
	void Update () {
	
		
	}
}
