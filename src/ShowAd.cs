/*
 * On wake, resets "load_ad" to 0 and has the Ad-tagged object's ad component show an ad.
 */
using UnityEngine;

public class ShowAd : MonoBehaviour {

	private GameObject mAd;

	void Awake () {
		Debug.Log ("show_ad");
		PlayerPrefs.SetInt ("load_ad",0);

		mAd = GameObject.FindGameObjectWithTag ("Ad");
		mAd.GetComponent<AndroidAdMobBannerInterstitial> ().ShowAd ();
	}

}
