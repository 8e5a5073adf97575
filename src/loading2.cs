/*
 * Clicking this object clears the current screen and shows a loading texture. It looks up the
 * numbered clones and the object named back by name, destroys them along with the
 * inspector-assigned bol1, and then instantiates load2.
 */
using UnityEngine;

public class loading2 : MonoBehaviour
{
    public GUITexture load2;
    public GameObject bol1;
    public GameObject bol2;
    public GameObject bol3;
    public GameObject bol4;
    public GameObject bol5;
    public GameObject bol6;
    public GameObject bol7;
    public GameObject bol8;
    public GameObject bol9;
    public GameObject bol10;
    public GameObject bol11;
    // Use this for initialization
    void Start()
    {
    }
    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {


        // The fields are refilled from a scene search on every click. Find returns null when no
        // active object has that name, so this replaces any values set in the inspector for bol2
        // to bol11.
        bol2 = GameObject.Find("2(Clone)");
        bol3 = GameObject.Find("3(Clone)");
        bol4 = GameObject.Find("4(Clone)");
        bol5 = GameObject.Find("5(Clone)");
        bol6 = GameObject.Find("6(Clone)");
        bol7 = GameObject.Find("7(Clone)");
        bol8 = GameObject.Find("8(Clone)");
        bol9 = GameObject.Find("9(Clone)");
        bol10 = GameObject.Find("10(Clone)");
        bol11 = GameObject.Find("back");
        Destroy(bol1);
        Destroy(bol2);
        Destroy(bol3);
        Destroy(bol4);
        Destroy(bol5);
        Destroy(bol6);
        Destroy(bol7);
        Destroy(bol8);
        Destroy(bol9);
        Destroy(bol10);
        Destroy(bol11);

        Instantiate(load2);


    }
}
