using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game side of the native services: interstitial ads, the rewarded-video gift, in-app purchases
/// and the rank service. Calls go out through UnityNative; the native side answers with messages to
/// the "UnityNative" object, which reach both the UnityNative receiver and this component on the
/// same object. Nothing is granted here until the native side reports it.
/// </summary>
public class Native : MonoBehaviour
{
	#region Attributes

	/// <summary>
	/// Ids of coin purchases already paid out to the player whose consumption the store has not
	/// confirmed yet. Saved and loaded with the player, so a purchase is paid out only once even
	/// when the store reports it again.
	/// </summary>
	public static List<string> mConsuming = new List<string>();

	/// <summary>
	/// The gift offered for watching a rewarded video, shown by PanelQuestionGift.
	/// </summary>
	public static GiftState mGiftType = GiftState.Coins;
	public static int mGiftCount = 0;

	/// <summary>
	/// Seconds of play since the last interstitial; one is shown only after mAdTimeInterstitial.
	/// </summary>
	public static int mAdTime = 0;
	public static int mAdTimeInterstitial = 120;

	/// <summary>
	/// Seconds of play since the last gift offer closed; a new one is offered after mGiftTimeOffer.
	/// </summary>
	public static int mGiftTime = 0;
	public static int mGiftTimeOffer = 300;

	/// <summary>
	/// A coins gift pays mGiftCoins; a cash gift pays mGiftCashLevel for each player level.
	/// </summary>
	public static int mGiftCoins = 3;
	public static int mGiftCashLevel = 500;

	/// <summary>
	/// The offer is on the screen.
	/// </summary>
	private static bool mGiftShowed = false;
	/// <summary>
	/// The player accepted the offer and a video was asked for; the gift waits for its report.
	/// </summary>
	private static bool mGiftWaiting = false;

	private static PanelQuestionGift mPanelQuestionGift = null;
	/// <summary>
	/// This component on the "UnityNative" object; null until Init made the receiver.
	/// </summary>
	private static Native mReceiver = null;

	#endregion

	#region Init

	/// <summary>
	/// Registers the game's handlers, gives every Payment its product id and makes the native
	/// receiver once: it is kept across scene loads, and a second one would take every native
	/// message twice. The native services start when the receiver reports its activation.
	/// </summary>
	public static void Init()
	{
		UnityNative.SetEventActivate(OnActivate);
		UnityNative.SetEventRankConnected(OnRankConnected);
		UnityNative.SetEventRankConnectionChange(OnRankConnectionChange);
		UnityNative.SetEventAchievementsLoaded(OnAchievementsLoaded);
		UnityNative.SetEventProductDetails(OnProductDetails);
		UnityNative.SetEventProductsPurchased(OnProductsPurchased);
		UnityNative.SetEventProductsRestored(OnProductsRestored);
		UnityNative.SetEventProductPurchased(OnProductPurchased);
		UnityNative.SetEventProductConsumed(OnProductConsumed);

		// The store product id is the package's type in lower case, e.g. "coins_1" or
		// "advertisementoff".
		foreach (Payment payment in Payment.mList)
		{
			if (payment.mId == string.Empty)
			{
				Payment.SetId(payment.mType, payment.mType.ToString().ToLower());
			}
		}

		// The gift offer sits on the interface canvas beside the other question panel.
		Transform gift = Interface.mPanelQuestion.transform.parent.Find("PanelQuestionGift");
		mPanelQuestionGift = (gift != null) ? gift.GetComponent<PanelQuestionGift>() : null;

		mAdTime = 0;
		mGiftTime = 0;
		mGiftShowed = false;
		mGiftWaiting = false;

		if (mReceiver == null)
		{
			UnityNative.Init();
			mReceiver = GameObject.Find("UnityNative").AddComponent<Native>();
		}
		else
		{
			// The receiver is already running, so only the new scene's panels need its state.
			OnRankConnectionChange();
		}
	}

	/// <summary>
	/// Starts the store, the ads and, when the player chose it earlier, the rank service. Purchases
	/// paid out but not confirmed consumed are consumed again.
	/// </summary>
	private static void OnActivate()
	{
		UnityNative.InAppBillingInit();
		foreach (Payment payment in Payment.mList)
		{
			UnityNative.RegisterProduct(payment.mId);
		}
		UnityNative.RefreshProducts();

		foreach (string id in new List<string>(mConsuming))
		{
			UnityNative.Consume(id);
		}

		if (Player.mAdvertising)
		{
			UnityNative.AdInterstitialInit();
		}
		UnityNative.AdRewardedVideoInit();

		if (Player.mRank)
		{
			UnityNative.RankConnect();
		}
	}

	#endregion

	#region Rank

	private static void OnRankConnectionChange()
	{
		if (Interface.mPanelRank != null)
		{
			Interface.mPanelRank.SetState(UnityNative.mRankConnection);
		}
	}

	/// <summary>
	/// The player's choice is kept, so the next start connects again; the best score is sent.
	/// </summary>
	private static void OnRankConnected()
	{
		Player.mRank = true;

		if (Achievement.mHighscore != null)
		{
			UnityNative.SubmitScore(Achievement.mHighscore.mCount);
		}
	}

	/// <summary>
	/// Sends the progress of every achievement once the service has loaded them.
	/// </summary>
	private static void OnAchievementsLoaded()
	{
		foreach (Achievement achievement in Achievement.mList)
		{
			UnityNative.SubmitAchievement(achievement.mData.mId, achievement.GetPercent());
		}
	}

	#endregion

	#region InAppBilling

	private static void OnProductDetails(string id, string price)
	{
		Payment.SetPrice(id, price);
	}

	/// <summary>
	/// Purchases the store still holds, reported when it starts: each one is handled as a purchase.
	/// </summary>
	private static void OnProductsPurchased(string[] ids)
	{
		foreach (string id in ids)
		{
			OnProductPurchased(id);
		}
	}

	/// <summary>
	/// Only the ad removal is restored; coins were paid out when they were bought.
	/// </summary>
	private static void OnProductsRestored(string[] ids)
	{
		foreach (string id in ids)
		{
			Payment payment = Payment.Get(id);
			if (payment != null && !payment.mCoins)
			{
				SetAdvertisingOff();
			}
		}
	}

	/// <summary>
	/// A coin package pays its coins once: an id still waiting for its consumption was paid out
	/// already and is only consumed again. The ad removal turns the ads off for good.
	/// </summary>
	private static void OnProductPurchased(string id)
	{
		Payment payment = Payment.Get(id);
		if (payment == null)
		{
			return;
		}

		if (payment.mCoins)
		{
			if (!mConsuming.Contains(id))
			{
				mConsuming.Add(id);
				Player.SetCoins(payment.mCount);
				Level.Save();
			}
			UnityNative.Consume(id);
		}
		else
		{
			SetAdvertisingOff();
		}
	}

	/// <summary>
	/// Once consumed, the package can be bought and paid out again.
	/// </summary>
	private static void OnProductConsumed(string id)
	{
		if (mConsuming.Remove(id))
		{
			Level.Save();
		}
	}

	private static void SetAdvertisingOff()
	{
		if (!Player.mAdvertising)
		{
			return;
		}

		Player.mAdvertising = false;
		Interface.mPanelGameSettings.SetAdvertising();
		Level.Save();
	}

	#endregion

	#region Advertising

	/// <summary>
	/// Called once a second of play: counts the time since the last interstitial and, once
	/// mGiftTimeOffer has passed with no offer open, offers the rewarded-video gift at the first
	/// moment it may be shown.
	/// </summary>
	public static void AdUpdateTime()
	{
		mAdTime++;

		if (mGiftShowed)
		{
			return;
		}

		if (mGiftTime < mGiftTimeOffer)
		{
			mGiftTime++;
			return;
		}

		if (CanShowGift())
		{
			AdRevardedVideoGiftShow();
		}
	}

	/// <summary>
	/// Not during the tutorial or a mini-game, not over another panel, and only with a video ready.
	/// </summary>
	private static bool CanShowGift()
	{
		if (mPanelQuestionGift == null || !Player.mTutorial || Tutorial.mActive || Player.mMiniGame)
		{
			return false;
		}
		if (Panel.mShowed.Count > 0 || PanelMain.mShowed.Count > 0)
		{
			return false;
		}
		return UnityNative.mAdLoaded;
	}

	/// <summary>
	/// Draws coins or cash, cash growing with the player's level, and shows the offer. A video asked
	/// for by an earlier offer and never reported no longer pays.
	/// </summary>
	private static void AdRevardedVideoGiftShow()
	{
		mGiftType = (Random.Range(0, 2) == 0) ? GiftState.Coins : GiftState.Cash;
		mGiftCount = (mGiftType == GiftState.Coins) ? mGiftCoins : mGiftCashLevel * Player.mLevel;
		mGiftWaiting = false;
		mGiftShowed = true;

		mPanelQuestionGift.Show();
	}

	/// <summary>
	/// The offer was answered either way; the time to the next one starts again.
	/// </summary>
	public static void AdRevardedVideoGiftHide()
	{
		mGiftShowed = false;
		mGiftTime = 0;
	}

	/// <summary>
	/// Asks for the video; the gift waits for the native report that it was watched. Nothing is
	/// shown, and nothing can be won, when no ad is loaded.
	/// </summary>
	public static void AdShowRevardedVideo()
	{
		if (UnityNative.mAdLoaded)
		{
			mGiftWaiting = true;
		}
		UnityNative.AdRewardVideoShow();
	}

	/// <summary>
	/// Pays the gift of the accepted offer once.
	/// </summary>
	private static void AdRevardedVideoWatched()
	{
		if (!mGiftWaiting)
		{
			return;
		}
		mGiftWaiting = false;

		if (mGiftType == GiftState.Coins)
		{
			Player.SetCoins(mGiftCount);
		}
		else
		{
			Player.SetCash(mGiftCount);
		}
		Level.Save();
	}

	/// <summary>
	/// After a finished order.
	/// </summary>
	public static void AdShow()
	{
		AdInterstitialShow();
	}

	/// <summary>
	/// After the player gave up a car.
	/// </summary>
	public static void AdShowResignation()
	{
		AdInterstitialShow();
	}

	/// <summary>
	/// Never once the ads were bought off, nor before the tutorial ends, nor sooner than
	/// mAdTimeInterstitial after the last one; the time starts again only when an ad was loaded to
	/// show.
	/// </summary>
	private static void AdInterstitialShow()
	{
		if (!Player.mAdvertising || !Player.mTutorial || Tutorial.mActive)
		{
			return;
		}
		if (mAdTime < mAdTimeInterstitial || !UnityNative.mAdLoaded)
		{
			return;
		}

		mAdTime = 0;
		UnityNative.AdInterstitialShow();
	}

	#endregion

	#region On Calls

	/// <summary>
	/// Native ad messages reach every component of the "UnityNative" object: UnityNative takes the
	/// interstitial load, this one the end of a watched rewarded video.
	/// </summary>
	private void onAd(string data)
	{
		switch (data)
		{
			case "RewardedVideoCompleted":
				{
					AdRevardedVideoWatched();
					break;
				}
		}
	}

	#endregion
}
