using UnityEngine;

/// <summary>
/// Update is empty, so this component adds no behaviour.
/// </summary>
public class Cameratower : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		 
	

		
	
}
}
