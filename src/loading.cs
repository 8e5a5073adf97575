using UnityEngine;

public class loading : MonoBehaviour {
	bool gui1;
	// Use this for initialization
	void Start () 
	{
		gui1 = false;
	}
	
	// Update is called once per frame
	void Update () 
	{	
		
	}
	void OnMouseDown()
	{
		
		gui1 = true;
		
	}

	void OnGUI()
	{
		// After a click, a full-screen Loading box is drawn on every GUI pass.
		if (gui1)
		{
		GUI.color = Color.white;
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height),"Loading...");
		}
	}
	
	
	

	



}
