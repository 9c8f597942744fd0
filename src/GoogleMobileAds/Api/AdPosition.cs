namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Enumeration of screen locations used to position banner and rectangle ads.
	/// </summary>
	public enum AdPosition
	{
		/// <summary>
		/// Positions ad at top of screen.
		/// </summary>
		Top,

		/// <summary>
		/// Positions ad at bottom of screen.
		/// </summary>
		Bottom,
	};
}
