/*
 * Dialog for buying a licence or tool. Overloads given a callback show the price and buy buttons;
 * the others show only the text, adding a required level line when the player's level is too low.
 * OnBuyCash runs the callback and then deducts the price in cash; the coin path asks for
 * confirmation, goes back to this panel if it is declined, and runs the callback once
 * Player.BuyByCoins succeeds, without deducting cash.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBuy : Panel
{
	public delegate void EventBuy();

	private Text mTitle;

	private Text mInfo;

	private Button mCashButton;

	private Button mCoinsButton;

	private Text mCashCount;

	private Text mCoinsCount;

	private EventBuy onBuy;

	private int mCash;

	public override void Awake()
	{
		base.Awake();
		mTitle = base.transform.Find("Title").GetComponent<Text>();
		mInfo = base.transform.Find("Info").GetComponent<Text>();
		mCashButton = base.transform.Find("ButtonCash").GetComponent<Button>();
		mCoinsButton = base.transform.Find("ButtonCoins").GetComponent<Button>();
		mCashCount = base.transform.Find("ButtonCash/Count").GetComponent<Text>();
		mCoinsCount = base.transform.Find("ButtonCoins/Count").GetComponent<Text>();
	}

	private void SetInfo(int requiredLevel, int bonus)
	{
		mInfo.text = string.Empty;
		if (Player.mLevel < requiredLevel)
		{
			mInfo.text += Localization.Get(TranslateState.RequiredPlayerLevel);
			mInfo.text += "  " + requiredLevel + "\n";
		}
		mInfo.text += Localization.Get(TranslateState.BonusWorkshopElement);
		mInfo.text += ((bonus != 0) ? ("  +" + bonus + "%") : "  +0%");
	}

	public void Set(LicenceData data, EventBuy buy)
	{
		mTitle.text = Localization.Get(data.mName);
		mInfo.text = Localization.Get(data.mInfo);
		onBuy = buy;
		// mCash must be set before SetButtons, which reads it for both price labels.
		mCash = data.mCash;
		SetButtons(true);
	}

	public void Set(LicenceData data)
	{
		mTitle.text = Localization.Get(data.mName);
		mInfo.text = string.Empty;
		if (Player.mLevel < data.mLevel)
		{
			mInfo.text += "\n";
			mInfo.text += Localization.Get(TranslateState.RequiredPlayerLevel);
			mInfo.text += "  " + data.mLevel + "\n";
		}
		mInfo.text += Localization.Get(data.mInfo);
		SetButtons(false);
	}

	public void Set(ToolData data, EventBuy buy)
	{
		mTitle.text = Localization.Get(data.mName);
		mInfo.text = Localization.Get(data.mInfo, data.mIndex + 1);
		onBuy = buy;
		mCash = data.mCash;
		SetButtons(true);
	}

	public void Set(ToolData data)
	{
		mTitle.text = Localization.Get(data.mName);
		mInfo.text = string.Empty;
		if (Player.mLevel < data.mLevel)
		{
			mInfo.text += "\n";
			mInfo.text += Localization.Get(TranslateState.RequiredPlayerLevel);
			mInfo.text += "  " + data.mLevel + "\n";
		}
		mInfo.text += Localization.Get(data.mInfo, data.mIndex + 1);
		SetButtons(false);
	}

	private void SetButtons(bool active)
	{
		mCashButton.gameObject.SetActive(active);
		mCoinsButton.gameObject.SetActive(active);
		if (active)
		{
			mCashCount.text = Helper.ToNumber(mCash);
			mCoinsCount.text = Helper.ToCoins(mCash);
			mCashButton.image.color = new Color(1f, 1f, 1f, 1f);
			mCashButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
			mCashButton.interactable = true;
			// Equal cash is enough: with a price of 500 and 500 cash the button stays active, and
			// only a higher price fades and disables it.
			if (mCash > Player.mCash)
			{
				mCashButton.image.color = new Color(1f, 1f, 1f, 0.25f);
				mCashButton.transform.Find("Icon").GetComponent<Image>().color = new Color(1f, 1f, 1f, 0.25f);
				mCashButton.interactable = false;
			}
		}
	}

	public void OnBuyCash()
	{
		Hide();
		onBuy();
		Player.SetCash(-mCash);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void OnCoins()
	{
		Hide();
		// ShowSilent as the decline callback brings this panel back.
		Interface.mPanelQuestion.Set(TranslateState.CoinsBuyItem, onYesCoins, ShowSilent, Helper.ToCoinsVal(mCash));
		Interface.mPanelQuestion.Show();
		Audio.PlayOneTime(SoundType.Tap);
	}

	private void onYesCoins()
	{
		Player.BuyByCoins(Helper.ToCoinsVal(mCash), CoinsEvent, null);
	}

	private void CoinsEvent()
	{
		Hide();
		onBuy();
	}

	public void OnCancel()
	{
		Hide();
		Audio.PlayOneTime(SoundType.Tap);
	}
}
