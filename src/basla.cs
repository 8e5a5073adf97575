/*
 * Start button: a click spawns the load1 texture, resets Spawn's static car count, wave and
 * advance flag, then loads chapterselect.
 */
using UnityEngine;

public class basla : MonoBehaviour {
	bool gui1;
	public Font fontdegis;
	public FontStyle fontkalin;
	public GUITexture load1; 
	public int fontSize = 5; 


	void start () 
	{ 
		gui1 = false;
 	
	} 

	void OnGUI() 
	{ 
	
			if (gui1)
			{
		GUI.skin.box.fontSize = fontSize; 
		GUI.skin.box.alignment = TextAnchor.MiddleCenter; 
		GUI.color = Color.white; 


			}		          
	} 
void OnMouseDown ()

	{
		
		
		Instantiate(load1);
		gui1 = true;
		// Static fields outlive scene loads, so these are zeroed for a new run.
		Spawn.spawnedCars = 0;
		Spawn.wawe = 0;
		Spawn.say =0;
		Spawn.waveAdvanced = 0;
		Application.LoadLevel("chapterselect");	
	}	
}
