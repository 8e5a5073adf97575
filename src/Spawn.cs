/*
 * Spawns cars and tanks at this object's position on one timer and sends each by NavMeshAgent to
 * destination. Wave state lives in static fields shared with other scripts: kill rises in
 * araba.onDeath and Castle. A wave ends once kill reaches its target and no car or tank is left.
 * After the last wave it saves the unlocked chapter count and loads chapterselect. OnGUI shows the
 * wave number.
 */
using UnityEngine;

public class Spawn : MonoBehaviour {

public int bolum;
    public float interval = 3;
	public string dusman1 = "araba";
	public string dusman2 = "tank";
	private float timeLeft;
	public int wawesayisi;
    public GameObject tank;
	public GameObject araba;
	public GameObject dusmanaraba;
	public GameObject dusmantank;
	public Transform destination;
	public int spawnsayisi = 1;
	static public int spawnedCars;
	static public int wawe;
	static public int say;
	static public int arabasay;
	static public int tanksay;
	static public int waveAdvanced;
	static public int spawnedTanks;
	static public int c;
	static public int kill;
	
    void Update()
    {
		// Kills needed to end a wave; with wawe 2 and spawnsayisi 1 that is (2 + 10) * 1 = 12.
		int toplamdusman = (wawe + 10) * spawnsayisi;       
    
		// waveAdvanced stays 1 after a wave advances until an enemy spawns, so one clear cannot
		// advance two waves.
		if (waveAdvanced == 0)
		{
		// Spawned enemies are renamed araba0.., tank0.., so the live ones are found by type.
		araba[] dusmanarabalar = (araba[])FindObjectsOfType(typeof(araba));
		tank[] dusmantanklar = (tank[])FindObjectsOfType(typeof(tank));
		if (kill >= toplamdusman)
			if (dusmanarabalar.Length == 0)
				if (dusmantanklar.Length == 0)
				{	
				wawe = wawe + 1;
				spawnedCars = 0 ;
				say = 10 + wawe;
				spawnedTanks = 0 ;
				arabasay = 10;
				tanksay = wawe;
				kill = 0;
					// With wawesayisi 3, the chapter ends on the advance that takes wawe to 4.
					if (wawe >= wawesayisi+1)
					{	
						// The count rises only when this chapter is at or past it, so replaying an
						// earlier chapter unlocks nothing.
						if (bolum >= bolumgecme.bolumsayisi)
						{
						bolumgecme.bolumsayisi = bolumgecme.bolumsayisi + 1;
						}
						PlayerPrefs.SetInt("nerde",bolumgecme.bolumsayisi);
						Time.timeScale = 1;
						yeral.kulename = null;
						yeral.kulename2 = null;
						Application.LoadLevel("chapterselect");
						
					}
					waveAdvanced = 1;
				}
		}
       // Cars spawn while spawnedCars runs from 0 to 10, eleven per wave; tanks while spawnedTanks
       // runs from 0 to wawe.
       if (spawnedCars <= 10)
        {
            // timeLeft is shared by both branches, so while both counts are open it is cut twice
            // per frame and whichever branch takes it below zero spawns.
            timeLeft -= Time.deltaTime;
            if (timeLeft <= 0)
            {
                // A spawn clears the flag, so the next clear can advance a wave again.
                waveAdvanced = 0;
                GameObject gonder = (GameObject)Instantiate(araba, transform.position, Quaternion.identity);
				gonder.name = "araba" + spawnedCars;
				NavMeshAgent carAgent = gonder.GetComponent<NavMeshAgent>();
					carAgent.destination = destination.position;
				// Reset timer
				timeLeft = interval;
				spawnedCars = spawnedCars + 1;
			}
        }
	   if (spawnedTanks <= wawe)
        {
            timeLeft -= Time.deltaTime;
            if (timeLeft <= 0)
            {
                waveAdvanced = 0;
                GameObject gonder1 = (GameObject)Instantiate(tank, transform.position, Quaternion.identity);
				gonder1.name = "tank" + spawnedTanks;
				NavMeshAgent tankAgent = gonder1.GetComponent<NavMeshAgent>();
					tankAgent.destination = destination.position;
				// Reset timer
				timeLeft = interval ;
				spawnedTanks = spawnedTanks + 1;
			}
        }

    }
	void OnGUI()
	{
		GUI.color = Color.white;
		
		GUI.Box(new Rect(400, 0, 200, 50), "" + wawe + " of " + wawesayisi + " waves ");
	}
}
