// Stand-in for the ad plug-in's AdvertisementHandler, which is not on these machines: it keeps the
// banner's settings and whether ads show; no network, no ads.
public static class AdvertisementHandler {
	public enum AdvSize { BANNER }
	public enum AdvOrientation { HORIZONTAL }
	public enum Position { BOTTOM, CENTER_HORIZONTAL }
	public enum AnimationInType { SLIDE_IN_LEFT }
	public enum AnimationOutType { FADE_OUT }
	public enum LevelOfDebug { LOW }

	public static string adUnitId;
	public static AdvSize size;
	public static AdvOrientation orientation;
	public static Position vertical, horizontal;
	public static bool option;
	public static AnimationInType animationIn;
	public static AnimationOutType animationOut;
	public static LevelOfDebug debugLevel;
	public static bool showing;

	public static void Instantiate(string adUnitId, AdvSize size, AdvOrientation orientation, Position vertical, Position horizontal,
		bool option, AnimationInType animationIn, AnimationOutType animationOut, LevelOfDebug debugLevel) {
		AdvertisementHandler.adUnitId = adUnitId;
		AdvertisementHandler.size = size;
		AdvertisementHandler.orientation = orientation;
		AdvertisementHandler.vertical = vertical;
		AdvertisementHandler.horizontal = horizontal;
		AdvertisementHandler.option = option;
		AdvertisementHandler.animationIn = animationIn;
		AdvertisementHandler.animationOut = animationOut;
		AdvertisementHandler.debugLevel = debugLevel;
	}
	public static void EnableAds() { showing = true; }
	public static void DisableAds() { showing = false; }
}
