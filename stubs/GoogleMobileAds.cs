// Stand-in for the Google Mobile Ads service (GoogleMobileAds.Api): no network. LoadAd marks the
// interstitial loaded; Show prints that the interstitial with its ad unit id was shown.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	public class AdSize
	{
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;

		public void LoadAd(AdRequest request) => loaded = true;

		public void Show() =>
			Console.WriteLine("Interstitial " + adUnitId + " shown (" + (loaded ? "loaded" : "not loaded") + ")");
	}
}
