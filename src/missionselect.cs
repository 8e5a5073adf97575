/*
 * Starts a mission when clicked: it sets up and then disables the ad banner, turns on a
 * full-screen Loading box, resets the static game state held by Spawn, Player and Castle, and
 * loads the scene named in chapter.
 */
using UnityEngine;
public class missionselect : MonoBehaviour
{
    public GUITexture texture1;
    public string chapter;
    public int chaptersayisi;
    public GUITexture bolum;
    bool gui1;
    // Use this for initialization
    void start()
    {
        gui1 = false;
        guiTexture.renderer.enabled = false;
    }

    // Update is called once per frame
    void update()
    {

    }
    void OnGUI()
    {
        // gui1 only becomes true in OnMouseDown, so this box covers the screen while the level
        // loads.
        if (gui1)
        {

            GUI.color = Color.white;
            GUI.Box(new Rect(0, 0, Screen.width, Screen.height), "Loading...");
        }
    }

    void OnMouseDown()
    {
        Debug.Log("Unity Calling Start");
        AdvertisementHandler.Instantiate("YOUR_AD_UNIT_ID", AdvertisementHandler.AdvSize.BANNER, AdvertisementHandler.AdvOrientation.HORIZONTAL, AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.Position.CENTER_HORIZONTAL, false, AdvertisementHandler.AnimationInType.SLIDE_IN_LEFT, AdvertisementHandler.AnimationOutType.FADE_OUT, AdvertisementHandler.LevelOfDebug.LOW);
        AdvertisementHandler.DisableAds();
        gui1 = true;
        //GUI start
        Spawn.spawnedCars = 0;
        // Static fields keep their values across scene loads. Zeroing the counters and restoring
        // 300 gold and 10 castle health before LoadLevel makes the next level start fresh.
        Spawn.wawe = 0;
        Spawn.say = 0;
        Spawn.waveAdvanced = 0;
        Player.gold = 300;
        Castle.health = 10;
        Spawn.kill = 0;
        Application.LoadLevel(chapter);

    }
}
