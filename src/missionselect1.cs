/*
 * Clicking restarts the game: it resets the static counters, sets gold to 300 and castle health to
 * 10, and then loads the scene named main.
 */
using UnityEngine;
public class missionselect1 : MonoBehaviour
{
    public GUITexture texture1;
    public string chapter;
    public int chaptersayisi;
    public GUITexture bolum;
    // Use this for initialization
    void start()
    {

    }

    // Update is called once per frame
    void update()
    {

    }


    void OnMouseDown()
    {
        Spawn.spawnedCars = 0;
        Spawn.wawe = 0;
        Spawn.say = 0;
        Spawn.waveAdvanced = 0;
        Player.gold = 300;
        Castle.health = 10;
        Spawn.kill = 0;
        Application.LoadLevel("main");

    }
}
