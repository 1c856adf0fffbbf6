// Stand-in for the Google Mobile Ads plug-in: AdRequest, what an ad load asks for. No ad ever
// loads here, so nothing reads a request: the type is only named by the client interfaces.
namespace GoogleMobileAds.Api
{
	/// <summary>
	/// The targeting of an ad load.
	/// </summary>
	public class AdRequest
	{
	}
}
