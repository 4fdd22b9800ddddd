namespace BrineRen.SelroMex.Enums
{
	/// <summary>
	/// Each member picks a separate client by product and environment. Values are not grouped by
	/// environment: staging entries 9 to 11 came after the others, so add new ones at the end and
	/// never renumber.
	/// </summary>
	public enum RaygunClientType
	{
		/// <summary>
		/// UNIFI Cloud Prod
		/// </summary>
		UNIFICloud = 0,

		/// <summary>
		/// Windows Desktop Prod
		/// </summary>
		UNIFIDesktop = 1,

		/// <summary>
		/// UNIFI Cloud Alpha/test
		/// </summary>
		UNIFICloudAlpha = 2,

		/// <summary>
		/// Windows Desktop Alpha/test
		/// </summary>
		UNIFIDesktopAlpha = 3,

		/// <summary>
		/// Licensing Prod
		/// </summary>
		Licensing = 4,

		/// <summary>
		/// Licensing Alpha/test
		/// </summary>
		LicensingAlpha = 5,

		/// <summary>
		/// Data Collection - Config Prod
		/// </summary>
		DataCollectionConfig = 6,

		/// <summary>
		/// Data Collection - Config Dev
		/// </summary>
		DataCollectionConfigDev = 7,

		/// <summary>
		/// Data Collection - Config QA
		/// </summary>
		DataCollectionConfigQa = 8,

		/// <summary>
		/// UNIFI Cloud Staging
		/// </summary>
		UNIFICloudStaging = 9,

		/// <summary>
		/// Windows Desktop Staging
		/// </summary>
		UNIFIDesktopStaging = 10,

		/// <summary>
		/// Licensing Staging
		/// </summary>
		LicensingStaging = 11,
	}
}
