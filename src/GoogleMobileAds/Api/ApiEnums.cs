/*
 * Declares the ad placement, user gender and native ad template option sets.
 */
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top,
		Bottom,
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		Center
	}

	public enum Gender
	{
		Unknown,
		Male,
		Female
	}

	public enum NativeAdType
	{
		CustomTemplate
	}
}
