namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Enumeration of genders used to specify the gender of the user for better ad targeting.
	/// </summary>
	public enum Gender
	{
		/// <summary>
		/// Unknown gender.
		/// </summary>
		Unknown,

		/// <summary>
		/// Male gender.
		/// </summary>
		Male,

		/// <summary>
		/// Female gender.
		/// </summary>
		Female,
	};
}
