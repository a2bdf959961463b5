// A plain stand-in for the AdMob banner and interstitial plug-in: it reaches no ad network, it only
// says through Debug.Log that an ad is shown and counts the calls.
using UnityEngine;

public class AndroidAdMobBannerInterstitial : MonoBehaviour {

	public int shown;

	public void ShowAd () {
		shown++;
		Debug.Log ("ad shown (AdMob stand-in)");
	}
}
