/*
 * Runs the same banner configuration as AdvertisementManager, but on a click on this object's
 * collider instead of at start. It follows the configuration with DisableAds instead of EnableAds.
 */
using UnityEngine;

public class AdvertisementManager2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// OnMouseDown fires on every click on the collider, so each click repeats the configuration
	/// call and then DisableAds.
	/// </summary>
	void OnMouseDown () {
		
		Debug.Log("Unity Calling Start");
		AdvertisementHandler.Instantiate("YOUR_AD_UNIT_ID",
		                                 AdvertisementHandler.AdvSize.BANNER,
		                                 AdvertisementHandler.AdvOrientation.HORIZONTAL,	
		                                 AdvertisementHandler.Position.BOTTOM,
		                                 AdvertisementHandler.Position.CENTER_HORIZONTAL,
		                                 false,
		                                 AdvertisementHandler.AnimationInType.SLIDE_IN_LEFT,
		                                 AdvertisementHandler.AnimationOutType.FADE_OUT,
		                                 AdvertisementHandler.LevelOfDebug.LOW);
		
		AdvertisementHandler.DisableAds();

	}
}
