// Stand-in for Unity Ads, an ad service that is not rebuilt: no ad network is reached here, so
// showing an ad only prints that one was asked for.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show () { Debug.Log ("Advertisement: an ad was asked for (Unity Ads stand-in, no ad network)"); }
	}
}
