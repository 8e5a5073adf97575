using UnityEngine;

public class backtomenu : MonoBehaviour {

	// Use this for initialization
	void start () {
	guiTexture.pixelInset = new Rect(Screen.width,0,Screen.height / 4,Screen.height/8);	

	}
	
	// Update is called once per frame
	void update () {
	
	}	
	/// <summary>
	/// Clicking this object returns to the first scene in the build order.
	/// </summary>
	void OnMouseDown ()

	{
				Application.LoadLevel(0);	
	}	
}
