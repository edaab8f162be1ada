// Stand-in for the Google Mobile Ads type that CustomNativeEventArgs carries; the ad service is not rebuilt.
namespace GoogleMobileAds.Api
{
	public class CustomNativeTemplateAd { }
}
