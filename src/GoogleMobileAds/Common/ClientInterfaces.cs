/*
 * Defines the contracts an ad client implements for ad loaders, banners, custom native templates,
 * interstitials, SDK initialization and native express views. Each interface only declares
 * members, so the creating, loading, showing and destroying live in whatever class implements it.
 * Banner, interstitial and native express clients declare the same five lifecycle events, and load
 * failures arrive as AdFailedToLoadEventArgs.
 */
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	public interface IAdLoaderClient
	{
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

		/// <summary>
		/// LoadAd returns void, so its outcome reaches callers only through the two events above.
		/// </summary>
		void LoadAd (AdRequest request);
	}

	public interface IBannerClient
	{
		event EventHandler<EventArgs> OnAdLoaded;
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<EventArgs> OnAdOpening;
		event EventHandler<EventArgs> OnAdClosed;
		event EventHandler<EventArgs> OnAdLeavingApplication;

		/// <summary>
		/// One overload anchors the view by an AdPosition, the other places it at explicit x and y
		/// coordinates.
		/// </summary>
		void CreateBannerView (string adUnitId, AdSize adSize, AdPosition position);
		void CreateBannerView (string adUnitId, AdSize adSize, int x, int y);
		void LoadAd (AdRequest request);
		void ShowBannerView ();
		void HideBannerView ();
		void DestroyBannerView ();
	}

	public interface ICustomNativeTemplateClient
	{
		string GetTemplateId ();
		/// <summary>
		/// Assets are looked up by key: images come back as raw bytes, text as a string.
		/// </summary>
		byte[] GetImageByteArray (string key);
		List<string> GetAvailableAssetNames ();
		string GetText (string key);
		void PerformClick (string assetName);
		void RecordImpression ();
	}

	public interface IInterstitialClient
	{
		event EventHandler<EventArgs> OnAdLoaded;
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<EventArgs> OnAdOpening;
		event EventHandler<EventArgs> OnAdClosed;
		event EventHandler<EventArgs> OnAdLeavingApplication;

		void CreateInterstitialAd (string adUnitId);
		void LoadAd (AdRequest request);
		/// <summary>
		/// Lets a caller check readiness before ShowInterstitial, since LoadAd reports completion
		/// only through events.
		/// </summary>
		bool IsLoaded ();
		void ShowInterstitial ();
		void DestroyInterstitial ();
	}

	public interface IMobileAdsClient
	{
		/// <summary>
		/// Takes the application identifier as a single string.
		/// </summary>
		void Initialize (string appId);
	}

	public interface INativeExpressAdClient
	{
		event EventHandler<EventArgs> OnAdLoaded;
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<EventArgs> OnAdOpening;
		event EventHandler<EventArgs> OnAdClosed;
		event EventHandler<EventArgs> OnAdLeavingApplication;

		void CreateNativeExpressAdView (string adUnitId, AdSize adSize, AdPosition position);
		void CreateNativeExpressAdView (string adUnitId, AdSize adSize, int x, int y);
		void LoadAd (AdRequest request);
		void ShowNativeExpressAdView ();
		void HideNativeExpressAdView ();
		void DestroyNativeExpressAdView ();
	}
}
