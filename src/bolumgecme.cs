/*
 * On chapter select, raises the static unlocked-chapter count bolumsayisi to the value saved under
 * "nerde" when that is higher. It then instantiates one GUITexture for each unlocked chapter from
 * 2 up to 10.
 */
using UnityEngine;

public class bolumgecme : MonoBehaviour {
	
	public string okunan;
	public static int bolumsayisi = 1;
	public static int yeni;
	public GUITexture bolum1;
	public GUITexture bolum2;
	public GUITexture bolum3;
	public GUITexture bolum4;
	public GUITexture bolum5;
	public GUITexture bolum6;
	public GUITexture bolum7;
	public GUITexture bolum8;
	public GUITexture bolum9;
	public GUITexture bolum10;
	// Use this for initialization
	void Start () {
		Debug.Log(PlayerPrefs.GetInt("nerde"));
		// GetInt returns 0 for a missing key, so the default of 1 stands. The count is only
		// raised, so a higher value set by Spawn this session is kept.
		if (bolumsayisi < PlayerPrefs.GetInt("nerde"))
		
		{
			bolumsayisi = PlayerPrefs.GetInt("nerde");
		}
			

	
	
		// With bolumsayisi 3, only bolum2 and bolum3 are created.
		if (bolumsayisi >= 2)
		{
			Instantiate(bolum2);
		
		}
		if (bolumsayisi >= 3)
		{
				Instantiate(bolum3);
		}
		
		
		
			if (bolumsayisi >= 4)
		{
			Instantiate(bolum4);
		
		}
				if (bolumsayisi >= 5)
		{
			Instantiate(bolum5);
		
		}
				if (bolumsayisi >= 6)
		{
			Instantiate(bolum6);
		
		}
				if (bolumsayisi >= 7)
		{
			Instantiate(bolum7);
		
		}
				if (bolumsayisi >= 8)
		{
			Instantiate(bolum8);
		
		}
				if (bolumsayisi >= 9)
		{
			Instantiate(bolum9);
		
		}
				if (bolumsayisi >= 10)
		{
			Instantiate(bolum10);
		
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}
}
