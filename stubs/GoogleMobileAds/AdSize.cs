// Stand-in for the Google Mobile Ads plug-in: AdSize, the size of a banner. No ad view is made
// here, so nothing reads a size: the type is only named by the client interfaces.
namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The size of an ad view.
	/// </summary>
	public class AdSize
	{
	}
}
