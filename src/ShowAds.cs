using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Shows the game's ads; one instance for the whole run.
/// </summary>
public class ShowAds {

	static ShowAds instance;

	public static ShowAds Instance {
		get {
			if (instance == null) {
				instance = new ShowAds ();
			}
			return instance;
		}
	}

	public void ShowUnityAd () {
		Advertisement.Show ();
	}
}
