/*
 * Turns touches into mouse messages for the object hit by a ray from this camera. A begun touch
 * sends OnMouseDown and remembers the hit transform, an ended touch clears it and sends OnMouseUp
 * to whatever is hit there, and a moved or stationary touch sends OnMouseDrag only while still
 * over that same remembered transform. One last field is shared by every touch.
 */
using UnityEngine;

[System.Serializable]
public class dokunma : MonoBehaviour {

private Transform last;

public void Update () {RaycastHit hit;    for(int j=0; j < Input.touchCount; j++){   if(Input.touches[j].phase==TouchPhase.Began){ if(Physics.Raycast(camera.ScreenPointToRay(Input.touches[j].position),out hit)){ last=hit.transform; hit.transform.gameObject.SendMessage("OnMouseDown");}}  else  if(Input.touches[j].phase==TouchPhase.Ended){ if(Physics.Raycast(camera.ScreenPointToRay(Input.touches[j].position),out hit)){last=null ;hit.transform.gameObject.SendMessage("OnMouseUp");}}else if(Input.touches[j].phase==TouchPhase.Moved||Input.touches[j].phase==TouchPhase.Stationary){ if(last!=null && Physics.Raycast(camera.ScreenPointToRay(Input.touches[j].position),out hit)){if(last==hit.transform){hit.transform.gameObject.SendMessage("OnMouseDrag");}}}}
}
}
