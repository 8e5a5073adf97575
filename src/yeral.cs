/*
 * Clicking a tile stores its name and position in static fields, shows texture2 while the button
 * is held, and instantiates the soldier and turret GUI textures. Releasing the button restores
 * texture1.
 */
using UnityEngine;

public class yeral : MonoBehaviour {

public	static Vector3 kuledikmeyeri;
	public GUITexture solider;
	public GUITexture turret;
	public Texture2D texture1;
	public Texture2D texture2;
	public static string kulename;
	public static string kulename2;
	public static int guiolustur;

	void start () {
	}

	void OnMouseDown ()
	{
				kulename2 = gameObject.name;
				
				GameObject.Find(kulename2).renderer.material.mainTexture = texture1;
				
				
				kuledikmeyeri = transform.position;
				renderer.material.mainTexture = texture2;

				Instantiate (solider);
				Instantiate (turret);
				
				kulename = gameObject.name;
	}
	
	void OnMouseUp ()
	{
		renderer.material.mainTexture = texture1;
	}
}
