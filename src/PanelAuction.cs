/*
 * Runs a timed bidding round for one order between the player and two simulated rival clients. Set
 * builds the car preview, picks two different client icons, rolls each rival's price ceiling and
 * opens the price at half the order price; Show then starts the ClientBidUp coroutine. Every bid
 * passes through SetBitUp, which records the leader in mWhoBitUp (0 player, 1 and 2 the clients),
 * refills the countdown and schedules the next rival reply. Update runs the countdown: if the
 * player leads when it ends the car is won, otherwise the order is dropped. The coin purchase path
 * pauses the round through mStopped and resumes it if the purchase is declined.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class PanelAuction : Panel
{
	[NonSerialized]
	public Order mOrder;

	private AuctionItem mAuctionItem;

	private Image mClient1;

	private Image mClient2;

	private RectTransform mCarRect;

	private Text mPriceBaseInfo;

	private Text mPriceActualInfo;

	private Text mPriceProfitInfo;

	private Text mPriceBase;

	private Text mPriceActual;

	private Text mPriceProfit;

	private Text mPlayerPriceInfo;

	private Text mClient1PriceInfo;

	private Text mClient2PriceInfo;

	private Text mBidUpPriceInfo;

	private Text mCoins;

	private Image mTimer;

	private Button mBidUp;

	private Button mBuyCoins;

	private Button mCancel;

	private int mPrice;

	private int mPlayerPrice;

	private int mClient1MaxPrice;

	private int mClient2MaxPrice;

	/// <summary>
	/// Bid steps: mBitUpPlayerPrice is what the player adds per click, mBitUpClientPrice what a
	/// rival adds.
	/// </summary>
	private int mBitUpPlayerPrice;

	private int mBitUpClientPrice;

	/// <summary>
	/// Current leader: 0 is the player, 1 and 2 are the two clients.
	/// </summary>
	private int mWhoBitUp;

	private float mTime;

	/// <summary>
	/// True while the countdown in Update is paused, during the coin purchase dialog or after the
	/// player has won.
	/// </summary>
	private bool mStopped;

	/// <summary>
	/// Set by onCoins so that a win in Update does not also charge cash.
	/// </summary>
	private bool mBuyByCoins;

	private float mTimeToBit = 5f;

	private Color mColorNormal = new Color(1f, 1f, 1f, 1f);

	private Color mColorDisabled = new Color(1f, 1f, 1f, 0.3f);

	private static Color mPriceColor = new Color(0.83137256f, 0.9411765f, 1f);

	public override void Awake()
	{
		base.Awake();
		mClient1 = base.transform.Find("Client_1").GetComponent<Image>();
		mClient2 = base.transform.Find("Client_2").GetComponent<Image>();
		mCarRect = base.transform.Find("Car").GetComponent<RectTransform>();
		mPriceBaseInfo = base.transform.Find("PriceBase").GetComponent<Text>();
		mPriceActualInfo = base.transform.Find("PriceActual").GetComponent<Text>();
		mPriceProfitInfo = base.transform.Find("PriceProfit").GetComponent<Text>();
		mPriceBase = mPriceBaseInfo.transform.Find("Cash").GetComponent<Text>();
		mPriceActual = mPriceActualInfo.transform.Find("Cash").GetComponent<Text>();
		mPriceProfit = mPriceProfitInfo.transform.Find("Cash").GetComponent<Text>();
		mPlayerPriceInfo = base.transform.Find("Player/Price").GetComponent<Text>();
		mClient1PriceInfo = base.transform.Find("Client_1/Price").GetComponent<Text>();
		mClient2PriceInfo = base.transform.Find("Client_2/Price").GetComponent<Text>();
		mBidUpPriceInfo = base.transform.Find("BidUp/Price").GetComponent<Text>();
		mCoins = base.transform.Find("Coins/Coins/Count").GetComponent<Text>();
		mTimer = base.transform.Find("Timer").GetComponent<Image>();
		mBidUp = base.transform.Find("BidUp").GetComponent<Button>();
		mBuyCoins = base.transform.Find("Coins").GetComponent<Button>();
		mCancel = base.transform.Find("Cancel").GetComponent<Button>();
	}

	public override void Start()
	{
		mPriceBaseInfo.text = Localization.Get(TranslateState.AuctionBasePrice);
		mPriceActualInfo.text = Localization.Get(TranslateState.AuctionPrice);
		mPriceProfitInfo.text = Localization.Get(TranslateState.AuctionProfit);
	}

	/// <summary>
	/// A previous car preview is returned to the pool first, so the car slot holds at most one
	/// child.
	/// </summary>
	public void Set(Order order, AuctionItem item)
	{
		if (mCarRect.childCount > 0)
		{
			PoolManager.DestroyCarUI(mCarRect.GetChild(0).gameObject);
		}
		mOrder = order;
		mAuctionItem = item;
		RectTransform car = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform>();
		car.anchoredPosition = Vector2.zero;
		car.localScale = Vector2.one;
		car.transform.Find("Mask").GetComponent<Image>().color = order.mColor;
		mAuctionItem.mTiming = false;
		mStopped = false;
		mPriceBase.text = Helper.ToCash(mOrder.mPrice);
		mCoins.text = Helper.ToCoins(mOrder.mPrice);
		// The loop redraws until the second client differs from the first, so Content.mClients
		// must be at least 2 or it never ends.
		int client1 = UnityEngine.Random.Range(0, Content.mClients);
		int client2;
		do
		{
			client2 = UnityEngine.Random.Range(0, Content.mClients);
		}
		while (client2 == client1);
		mClient1.sprite = Content.GetIcon("Client_" + client1);
		mClient2.sprite = Content.GetIcon("Client_" + client2);
		// Each rival's ceiling is 80 to 110 percent of the order price. For a price of 1000 with
		// ceilings 900 and 1050, the opening price is 500, the rival step is (975 - 500) / 5 = 95
		// before rounding to a multiple of 10, and the player step is half of that.
		mClient1MaxPrice = Helper.RoundMultipleIntNoZero((int)(mOrder.mPrice * UnityEngine.Random.Range(0.8f, 1.1f)), 10);
		mClient2MaxPrice = Helper.RoundMultipleIntNoZero((int)(mOrder.mPrice * UnityEngine.Random.Range(0.8f, 1.1f)), 10);
		mPrice = Helper.RoundMultipleIntNoZero((int)(mOrder.mPrice * 0.5f), 10);
		mBitUpClientPrice = Helper.RoundMultipleIntNoZero((int)(((mClient1MaxPrice + mClient2MaxPrice) * 0.5f - mPrice) / 5f), 10);
		mBitUpPlayerPrice = Helper.RoundMultipleIntNoZero((int)(mBitUpClientPrice * 0.5f), 10);
		mPlayerPriceInfo.enabled = false;
		mClient1PriceInfo.enabled = false;
		mClient2PriceInfo.enabled = false;
		mBidUp.interactable = true;
		mBuyCoins.interactable = true;
		mCancel.interactable = true;
		mBuyByCoins = false;
	}

	/// <summary>
	/// mTime is refilled to mTimeToBit by every bid, so the round ends only when no bid lands for
	/// that long.
	/// </summary>
	private void Update()
	{
		if (!mStopped)
		{
			mTime -= Time.deltaTime;
			mTimer.fillAmount = mTime / mTimeToBit;
			if (mTime <= 0f)
			{
				mBidUp.interactable = false;
				mBuyCoins.interactable = false;
				mCancel.interactable = false;
				// Player leads: the win is paid in cash unless coins were used, the cost is stored
				// on the order and mStopped keeps this branch from running again.
				if (mWhoBitUp == 0)
				{
					Hide();
					Interface.mPanelQuestion.Set(TranslateState.CongratulationsAuction, SetCar, onNo);
					Interface.mPanelQuestion.Show();
					if (!mBuyByCoins)
					{
						Player.SetCash(-mPrice);
						mOrder.mCosts = mPrice;
					}
					mStopped = true;
					Player.SetAuction();
				}
				else
				{
					Hide();
					Interface.mPanelAuctions.Remove(mOrder);
				}
			}
		}
	}

	/// <summary>
	/// Shows the profit as order price minus current price, red when zero or negative, then after
	/// the delay lets a rival outbid the current leader if that rival is still below its ceiling.
	/// If no rival can bid, nothing is scheduled and the countdown decides the winner.
	/// </summary>
	private IEnumerator ClientBidUp(float waitTime)
	{
		mPriceProfit.text = Helper.ToCash(mOrder.mPrice - mPrice);
		mPriceProfit.color = ((mOrder.mPrice - mPrice <= 0) ? Color.red : Color.green);
		if (waitTime > 0f)
		{
			yield return new WaitForSeconds(waitTime);
		}
		switch (mWhoBitUp)
		{
		case 0:
			// Both rivals can still bid against the player: Range(0, 10) < 5 picks either one half
			// of the time.
			if (mPrice < mClient1MaxPrice && mPrice < mClient2MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp((UnityEngine.Random.Range(0, 10) < 5) ? 1 : 2);
			}
			else if (mPrice < mClient1MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp(1);
			}
			else if (mPrice < mClient2MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp(2);
			}
			break;
		// A rival never outbids itself; only the other client may answer.
		case 1:
			if (mPrice < mClient2MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp(2);
			}
			break;
		case 2:
			if (mPrice < mClient1MaxPrice)
			{
				mPrice += mBitUpClientPrice;
				SetBitUp(1);
			}
			break;
		}
	}

	/// <summary>
	/// Colours every price label red, then shows the leader's label in green.
	/// </summary>
	private void SetBitUp(int who)
	{
		mWhoBitUp = who;
		mPlayerPriceInfo.color = Color.red;
		mClient1PriceInfo.color = Color.red;
		mClient2PriceInfo.color = Color.red;
		switch (mWhoBitUp)
		{
		case 0:
			mPlayerPriceInfo.enabled = true;
			mPlayerPriceInfo.color = Color.green;
			mPlayerPriceInfo.text = Helper.ToCash(mPrice);
			EnableBitUpPlayer();
			break;
		case 1:
			// A rival's raise is capped at its ceiling: at price 880 with step 95 and ceiling 900,
			// the bid becomes 900, not 975.
			if (mPrice > mClient1MaxPrice)
			{
				mPrice = mClient1MaxPrice;
			}
			mClient1PriceInfo.enabled = true;
			mClient1PriceInfo.color = Color.green;
			mClient1PriceInfo.text = Helper.ToCash(mPrice);
			EnableBitUpPlayer();
			break;
		case 2:
			if (mPrice > mClient2MaxPrice)
			{
				mPrice = mClient2MaxPrice;
			}
			mClient2PriceInfo.enabled = true;
			mClient2PriceInfo.color = Color.green;
			mClient2PriceInfo.text = Helper.ToCash(mPrice);
			EnableBitUpPlayer();
			break;
		}
		mTime = mTimeToBit;
		mPriceActual.text = Helper.ToCash(mPrice);
		mPriceActual.color = ((mPrice <= mOrder.mPrice) ? mPriceColor : Color.yellow);
		// Started by name so that StopCoroutine("ClientBidUp") in onBidUp and onCoins can cancel
		// it. The delay is 25 to 75 percent of the countdown, so a rival who can bid answers
		// before time runs out.
		StartCoroutine("ClientBidUp", mTimeToBit * UnityEngine.Random.Range(0.25f, 0.75f));
	}

	/// <summary>
	/// The player's next offer is the current price plus the player step. The button is active only
	/// when cash is strictly above that offer and the player is not already leading; the price
	/// turns yellow once the offer exceeds the order price.
	/// </summary>
	private void EnableBitUpPlayer()
	{
		mPlayerPrice = mPrice + mBitUpPlayerPrice;
		mBidUpPriceInfo.text = Helper.ToCash(mPlayerPrice);
		mBidUpPriceInfo.gameObject.SetActive(true);
		if (Player.mCash > mPlayerPrice && mWhoBitUp != 0)
		{
			mBidUp.image.color = mColorNormal;
			mBidUp.interactable = true;
			mBidUpPriceInfo.color = ((mPlayerPrice <= mOrder.mPrice) ? mPriceColor : Color.yellow);
		}
		else
		{
			mBidUp.image.color = mColorDisabled;
			mBidUp.interactable = false;
			mBidUpPriceInfo.gameObject.SetActive(false);
		}
	}

	public override void Show()
	{
		base.Show();
		mAuctionItem.mTiming = false;
		// The first rival response is started with no delay.
		StartCoroutine("ClientBidUp", 0);
	}

	public void onBidUp()
	{
		// The pending rival reply is stopped first so it cannot act on the old leader; SetBitUp
		// schedules a new one.
		StopCoroutine("ClientBidUp");
		mPrice = mPlayerPrice;
		SetBitUp(0);
		Audio.PlayOneTime(SoundType.Tap);
	}

	private void SetCar()
	{
		// If the player already has a car, the replace question is asked, and onReplace goes on to
		// the same workshop steps.
		if (Player.mCar != null)
		{
			Interface.mPanelQuestion.Set(TranslateState.CarReplace, onReplace, onNo);
			Interface.mPanelQuestion.Show();
			return;
		}
		Player.mWorkshop.Show();
		Player.mWorkshop.SetOrder(mOrder);
		Interface.mPanelAuctions.Remove(mOrder);
		Interface.mPanelRightSingle.onClick(Interface.mPanelRightSingle.ToParking);
		Interface.mPanelRightSingle.Show();
		Interface.mPanelAuctions.Back();
	}

	private void onNo()
	{
		// A won car that the player declines is sent to parking.
		Interface.mPanelParking.Add(mAuctionItem.mOrder);
		Interface.mPanelAuctions.Remove(mOrder);
		Interface.mPanelAuctions.Hide();
		Interface.mPanelAuctions.Back();
	}

	public void onCoins()
	{
		StopCoroutine("ClientBidUp");
		mStopped = true;
		Hide();
		// The question shows the order's price in coins; mBuyByCoins is set afterwards, before any
		// answer.
		Interface.mPanelQuestion.Set(TranslateState.CoinsAuctionBuy, onCoinsYes, onCoinsNo, Helper.ToCoinsVal(mOrder.mPrice));
		Interface.mPanelQuestion.Show();
		mBuyByCoins = true;
	}

	private void onCoinsYes()
	{
		Player.BuyByCoins(Helper.ToCoinsVal(mOrder.mPrice), SetCar, onCoinsNo);
	}

	private void onCoinsNo()
	{
		ShowSilent();
		// Resumes rivals with a delay between 0 and the remaining time, because mTimeToBit *
		// Range(0, mTime / mTimeToBit) is at most mTime; with 2 s left the reply comes within 2 s.
		StartCoroutine("ClientBidUp", mTimeToBit * UnityEngine.Random.Range(0f, mTime / mTimeToBit));
		mStopped = false;
		mBuyByCoins = false;
	}

	public void onCancel()
	{
		Hide();
		// Turns the item's mTiming back on, which Set and Show had turned off.
		mAuctionItem.mTiming = true;
		Interface.mPanelAuctions.Remove(mOrder);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void onReplace()
	{
		// The current car's order goes to parking before the workshop car is removed and the won
		// order takes its place.
		Interface.mPanelParking.Add(Player.mCar.mOrder);
		Player.mWorkshop.RemoveCar();
		Player.mWorkshop.Show();
		Player.mWorkshop.SetOrder(mOrder);
		Interface.mPanelAuctions.Remove(mOrder);
		Interface.mPanelRightSingle.onClick(Interface.mPanelRightSingle.ToParking);
		Interface.mPanelRightSingle.Show();
		Interface.mPanelAuctions.Back();
	}
}
