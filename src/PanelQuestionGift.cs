/*
 * Dialog offering a gift for watching a rewarded video. Show displays either the coin or the cash
 * icon with Native.mGiftCount, chosen by Native.mGiftType. Yes starts the video, and both answers
 * hide the dialog and call Native.AdRevardedVideoGiftHide.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestionGift : Panel
{
	Text mQuestion = null;
	
	Transform mGiftCoins = null;
	Text mGiftCoinsCount = null;
	
	Transform mGiftCash = null;
	Text mGiftCashCount = null;

	
	public override void Awake()
	{ 
		base.Awake();

		mQuestion = transform.Find("Question").GetComponent<Text>();
		mGiftCoins = transform.Find("GiftCoins");
		mGiftCoinsCount = transform.Find("GiftCoins/Count").GetComponent<Text>();
		mGiftCash = transform.Find("GiftCash");
		mGiftCashCount = transform.Find("GiftCash/Count").GetComponent<Text>();
	}
	public override void Start()
	{
		base.Start();
		
		mQuestion.text = Localization.Get(TranslateState.AdvertisingMore);
	}
	public override void Show()
	{
		base.Show();
		
		// Both icons are hidden first so only one stays on, and any gift type other than Coins
		// shows cash.
		mGiftCoins.gameObject.SetActive(false);
		mGiftCash.gameObject.SetActive(false);

		if(Native.mGiftType == GiftState.Coins) 
		{
			mGiftCoins.gameObject.SetActive(true);
			mGiftCoinsCount.text = Native.mGiftCount.ToString();
		}
		else
		{
			mGiftCash.gameObject.SetActive(true);
			mGiftCashCount.text = Native.mGiftCount.ToString();
		}
	}

	public void OnYes() 
	{ 
		Hide();
		Audio.PlayOneTime(SoundType.Tap);
		Native.AdShowRevardedVideo();
		Native.AdRevardedVideoGiftHide();
	}
	public void OnNo() 
	{
		Hide();
		Native.AdRevardedVideoGiftHide();
		Audio.PlayOneTime(SoundType.Tap);
	}
}
