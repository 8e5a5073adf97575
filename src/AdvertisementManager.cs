/*
 * On scene start, logs a message, configures a banner through AdvertisementHandler (size,
 * horizontal orientation, bottom-centre position, slide-in and fade-out animations, low debug
 * level), then calls EnableAds; Update does nothing.
 */
using UnityEngine;

public class AdvertisementManager : MonoBehaviour {

	void Start () {
		
		Debug.Log("Unity Calling Start");
		// EnableAds runs only after this configuration call, in the same Start.
		AdvertisementHandler.Instantiate("YOUR_AD_UNIT_ID",
                                        			AdvertisementHandler.AdvSize.BANNER,
													AdvertisementHandler.AdvOrientation.HORIZONTAL,	
			                                        AdvertisementHandler.Position.BOTTOM,
			                                        AdvertisementHandler.Position.CENTER_HORIZONTAL,
			                                        false,
			                                        AdvertisementHandler.AnimationInType.SLIDE_IN_LEFT,
			                                        AdvertisementHandler.AnimationOutType.FADE_OUT,
			                                        AdvertisementHandler.LevelOfDebug.LOW);
		
		AdvertisementHandler.EnableAds();
	}
	

	void Update () {
	
	}
}
