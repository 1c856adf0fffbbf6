/*
 * Shows the end-of-order summary for the car in Player.mCar and pays out when the player confirms.
 * Set clears the counters and picks the rows for a client or an auction order. Update then steps
 * one row at a time every 0.02 seconds, each step moving by an eighth of the target, and shows the
 * OK button once every counter matches. onAccept credits cash or coins and points, removes the car
 * and saves. Set must run before the panel updates, because Update reads the targets that Set
 * prepares.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelEndOrder : Panel
{
    private Button mButton;
    private RectTransform mCarRect;

    private Text mTitle;
    private Text mPointsCount;
    private Text mService;
    private Text mServiceCount;
    private Text mTotalTitle;
    private Text mTotalCount;
    private Text mCosts;
    private Text mCostsCount;
    private Text mSale;
    private Text mSaleCount;
    private Text mProfit;
    private Text mProfitCount;

    /// <summary>
    /// The initial value equals the step interval, so the first Update after the first Set steps a
    /// counter at once; later it restarts from 0.
    /// </summary>
    private float mTimer = 0.02f;
    /// <summary>
    /// The *Value fields hold the numbers on screen, and the *Total fields and mTotal hold the
    /// targets. Most displayed values start at -1, so a target of 0 still gets one SetCounter call,
    /// which writes the zero. Points start at 0, so zero points are skipped and that text stays
    /// empty.
    /// </summary>
    private int mPointsValue;
    private int mServiceValue;
    private int mCostsValue;
    private int mSaleValue;
    private int mSaleTotal;
    private int mProfitValue;
    private int mProfitTotal;
    private int mTotalValue;
    private int mTotal;

    private Animator mTotalAnimator;

    public override void Awake()
    {
        base.Awake();

        mButton = transform.Find("ButtonOk").GetComponent<Button>();
        mCarRect = transform.Find("Car").GetComponent<RectTransform>();

        mTitle = transform.Find("Title").GetComponent<Text>();
        mPointsCount = transform.Find("Points/Count").GetComponent<Text>();
        mService = transform.Find("Service").GetComponent<Text>();
        mServiceCount = transform.Find("Service/Count").GetComponent<Text>();
        mCosts = transform.Find("Costs").GetComponent<Text>();
        mCostsCount = transform.Find("Costs/Count").GetComponent<Text>();
        mSale = transform.Find("Sale").GetComponent<Text>();
        mSaleCount = transform.Find("Sale/Count").GetComponent<Text>();
        mProfit = transform.Find("Profit").GetComponent<Text>();
        mProfitCount = transform.Find("Profit/Count").GetComponent<Text>();

        mTotalTitle = transform.Find("Total").GetComponent<Text>();
        mTotalCount = transform.Find("Total/Count").GetComponent<Text>();

        mTotalAnimator = transform.Find("Total").GetComponent<Animator>();
    }

    public override void Show()
    {
        base.Show();
        Audio.PlayOneTime(SoundType.Popup);
    }

    public override void Start()
    {
        base.Start();
        mTitle.text = Localization.Get(TranslateState.Congratulations);
        mService.text = Localization.Get(TranslateState.Service) + ":";
        mCosts.text = Localization.Get(TranslateState.AuctionCosts) + ":";
        mSale.text = Localization.Get(TranslateState.AuctionSale) + ":";
        mProfit.text = Localization.Get(TranslateState.AuctionProfit);
        mTotalTitle.text = Localization.Get(TranslateState.ServiceSummary);
    }

    public void Set()
    {
        if (Player.mCar.mOrder.IsDailyRepair())
        {
            ChangeToDailyRepairFormat();
        }
        else
        {
            ResetToDefaultFormat();
        }

        // The previous car visual goes back to the pool before a new one is created from the
        // order's car name.
        if (mCarRect.childCount > 0)
        {
            PoolManager.DestroyCarUI(mCarRect.GetChild(0).gameObject);
        }
        Order.mService        = false;
        RectTransform car      = PoolManager.CreateCarUI(Content.GetItemUI("UI" + Player.mCar.mOrder.mCar).gameObject, mCarRect.transform, "UI" + Player.mCar.mOrder.mCar).GetComponent<RectTransform>();
        car.anchoredPosition   = Vector2.zero;
        car.localScale         = Vector2.one;
        Image mask             = car.transform.Find("Mask").GetComponent<Image>();
        mask.color             = Player.mCar.mOrder.mColor;
        Player.mCar.enabled    = false;
        mPointsValue           = 0;
        mServiceValue          = -1;
        mCostsValue            = -1;
        mSaleValue             = -1;
        mSaleTotal             = 0;
        mProfitValue           = -1;
        mProfitTotal           = 0;
        mTotalValue            = -1;
        mTotal                 = 0;
        mPointsCount.text      = string.Empty;
        mServiceCount.text     = string.Empty;
        mCostsCount.text       = string.Empty;
        mSaleCount.text        = string.Empty;
        mProfitCount.text      = string.Empty;
        mTotalCount.text       = string.Empty;                                          

        // A client order shows only the service row, and its total is the order cash. For an
        // auction, sale = cash + price and profit = sale - costs, shown red when negative. For
        // example, cash 500, price 1000 and costs 1200 give a sale of 1500 and a profit of 300 in
        // yellow, and the total shown is 1500.
        if (Player.mCar.mOrder.mType == OrderState.Client)
        {
            mService.gameObject.SetActive(true);
            mCosts.gameObject.SetActive(false);
            mSale.gameObject.SetActive(false);
            mProfit.gameObject.SetActive(false);
            mTotal = Player.mCar.mOrder.mCash;
        }
        else
        {
            mService.gameObject.SetActive(false);
            mCosts.gameObject.SetActive(true);
            mSale.gameObject.SetActive(true);
            mProfit.gameObject.SetActive(true);      
            mSaleTotal = Player.mCar.mOrder.mCash + Player.mCar.mOrder.mPrice;
            mProfitTotal = mSaleTotal - Player.mCar.mOrder.mCosts;
            mProfitCount.color = mProfitTotal >= 0 ? Color.yellow : Color.red;
            mTotal = mSaleTotal;
            // Zero profit starts at -1 so one call writes the zero; any other profit counts from
            // 0, up or down.
            mProfitValue = mProfitTotal == 0 ? -1 : 0;
        }
        
        // The hidden button is the signal for Update: counting runs while it is hidden and stops
        // once it is shown.
        mButton.gameObject.SetActive(false);
    }

    void Update()
    {
        if (mButton.gameObject.activeInHierarchy)
        {
            return;
        }

        mTimer += Time.deltaTime;

        // Each tick steps only the first unfinished counter in the chain, so rows fill in order:
        // points, service or costs, sale, profit, then total. When all match, the total animates
        // and the button appears.
        if (mTimer > 0.02f)
        {
            if (mPointsValue != Player.mCar.mOrder.mPlayerPoints)
            {
                mPointsValue = SetCounter(mPointsValue, Player.mCar.mOrder.mPlayerPoints, mPointsCount);
            }
            else if (Player.mCar.mOrder.mType == OrderState.Client && mServiceValue != Player.mCar.mOrder.mCash)
            {
                mServiceValue = SetCounter(mServiceValue, Player.mCar.mOrder.mCash, mServiceCount);
            }
            else if (Player.mCar.mOrder.mType == OrderState.Auction && mCostsValue != Player.mCar.mOrder.mCosts)
            {
                mCostsValue = SetCounter(mCostsValue, Player.mCar.mOrder.mCosts, mCostsCount);
            }
            else if (Player.mCar.mOrder.mType == OrderState.Auction && mSaleValue != mSaleTotal)
            {
                mSaleValue = SetCounter(mSaleValue, mSaleTotal, mSaleCount);
            }
            else if (Player.mCar.mOrder.mType == OrderState.Auction && mProfitValue != mProfitTotal)
            {
                mProfitValue = SetCounter(mProfitValue, mProfitTotal, mProfitCount);
            }
            else if (mTotalValue != mTotal)
            {
                mTotalValue = SetCounter(mTotalValue, mTotal, mTotalCount);
            }
            else
            {
                mTotalAnimator.Play("CashSize");
                mButton.gameObject.SetActive(true);
            }

            mTimer = 0;
        }
    }

    private int SetCounter(int counter, int value, Text ui)
    {
        // A zero target is written once and returned at once, because its step would also be zero.
        if (value == 0)
        {
            ui.text = Helper.ToCash(0);
            return 0;
        }

        // The step is an eighth of the target, rounded away from zero, so a row finishes in about
        // eight ticks. A target of 100 steps by 13 from -1: 12, 25, 38, 51, 64, 77, 90, then 103,
        // clamped to 100. A target of -30 steps by -4 from 0 and ends clamped at -30.
        float rat = value * 0.125f;
        counter += rat > 0 ? Mathf.CeilToInt(rat) : Mathf.FloorToInt(rat);

        if (value > 0 && counter > value || value < 0 && counter < value)
        {
            counter = value;
        }

        // Points are plain numbers. Money rows of a daily repair show coins through
        // ToCoinsValCeil, and all other money rows show cash.
        if (ui == mPointsCount)
        {
            ui.text = Helper.ToNumber(counter);
        }
		else if (Player.mCar.mOrder.IsDailyRepair())
		{
            ui.text = Helper.AddCoinSymbolPrefix(Helper.ToCoinsValCeil(counter).ToString());
		}
        else
        {
            ui.text = Helper.ToCash(counter);
        }

        return counter;
    }

    public override void HideSilent()
    {
        base.HideSilent();
        
        if (Tutorial.mActive)
        {
            Interface.mPanelTop.SetButtons(false);
        }
    }

    public void onAccept()
    {
        // Re-enables the car that Set disabled.
        Player.mCar.enabled = true;
        Player.SetOrder(Player.mCar.mOrder);

        // A daily-repair client order pays coins converted from mTotal. Another client order pays
        // cash equal to the displayed total. An auction passes the profit and the sale minus the
        // profit to SetCash.
        if (Player.mCar.mOrder.mType == OrderState.Client)
        {
            if (Player.mCar.mOrder.IsDailyRepair())
            {
                DailyRepair.getInstance().repairCompleted();
                Player.SetCoins(Helper.ToCoinsValCeil(mTotal));
            }
            else
            {
                Player.SetCash(mTotalValue);
            }
        }
        else { Player.SetCash(mProfitTotal, mSaleTotal - mProfitTotal); }

        Player.SetPoints(mPointsValue);
        Player.mWorkshop.RemoveCar();
        Player.mWorkshop.Show();

        Hide();
        Interface.mPanelRightDailyRepair.updateVisibility();
        Interface.mPanelTop.Refresh();

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }

        Audio.PlayOneTime(SoundType.ServiceComplete);
        // The save happens after every player change above and before the ad is requested.
        Level.Save();
        Native.AdShow();
    }

    /// <summary>
    /// Daily-repair money is shown in yellow; ResetToDefaultFormat restores green for other orders.
    /// </summary>
    private void ChangeToDailyRepairFormat()
    {
        mServiceCount.color = Color.yellow;
        mTotalCount.color = Color.yellow;
    }

    private void ResetToDefaultFormat()
    {
        mServiceCount.color = Color.green;
        mTotalCount.color = Color.green;
    }
}
