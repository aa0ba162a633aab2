/*
 * Loads and shows one bottom-anchored banner through the Google Mobile Ads API; a static flag
 * stops later instances of this component from requesting another.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Admob : MonoBehaviour {
	private static bool isAdBannerLoad;

	void Start () {
		if (!isAdBannerLoad) {
			RequestBanner ();
		}
	}

	private void RequestBanner ()
	{
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		BannerView bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().AddTestDevice("TEST_DEVICE_ID").Build();
		bannerView.LoadAd(request);
		bannerView.Show();
		isAdBannerLoad = true;
	}
}
