using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	/// <summary>
	/// Platform bridge for banner ads. CreateBannerView comes before LoadAd, Show or Hide, and the
	/// banner should not be used after DestroyBannerView.
	/// </summary>
	internal interface IGoogleMobileAdsBannerClient
	{
		// Creates a banner with the specified ad unit id, ad size, and position.
		void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

		// Makes a request to load an ad into the banner view.
		void LoadAd(AdRequest request);

		// Shows the banner view on the screen.
		void ShowBannerView();

		// Hides the banner view from the screen.
		void HideBannerView();

		// Destroys the banner view, removing it from the screen and freeing resource.
		void DestroyBannerView();
	}
}
