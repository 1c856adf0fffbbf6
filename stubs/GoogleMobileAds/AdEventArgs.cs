// Stand-in for the Google Mobile Ads plug-in: the arguments of the ad events.
using System;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Why an ad failed to load.
	/// </summary>
	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	/// <summary>
	/// A custom native template ad has loaded (never here: no ad loads).
	/// </summary>
	public class CustomNativeEventArgs : EventArgs
	{
	}
}
