/*
 * Top bar of the main screen. It shows cash, coins, level and level points, and holds the seven
 * navigation buttons plus the daily-repair bonus timer. Other panels call SetButtons to lock or
 * unlock navigation. SetServiceButton decides separately whether the service button takes part in
 * that locking. UpdateTime counts down a daily-repair order and, when time runs out, forces a
 * resignation that closes the job's panels and removes the car.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTop : MonoBehaviour
{
    [System.NonSerialized]
    public bool mTimerActive = true;
    [System.NonSerialized]
    public bool mServiceEnabled;

    /// <summary>
    /// The slot order is fixed by Awake: 0 options, 1 workshop, 2 tasks, 3 orders, 4 auctions, 5
    /// parking, 6 service. SetNew and SetButtons rely on these indexes.
    /// </summary>
    private UnityEngine.UI.Button[] mButton = new UnityEngine.UI.Button[7];
    private UnityEngine.UI.Image[] mButtonIcon = new UnityEngine.UI.Image[7];
    [System.NonSerialized]
    public RectTransform mRect;

    private Text mCash;
    private Text mCoins;
    private Text mLevel;
    private Text mPoints;
    private Text mTimeBonus;

    private Button mTopButton;
    private Button mCoinsButton;
    /// <summary>
    /// Priority of the caller that last locked the buttons; 0 when they are unlocked.
    /// </summary>
    private int mBlockForce;

    private void Awake()
    {
        mRect = GetComponent<RectTransform>();
        mCash = transform.Find("Cash/Count").GetComponent<Text>();
        mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mLevel = transform.Find("Player/Level").GetComponent<Text>();
        mPoints = transform.Find("Player/Points").GetComponent<Text>();
        mTimeBonus = transform.Find("BonusTimer/Time").GetComponent<Text>();

        mTopButton = GetComponent<Button>();
        mCoinsButton = transform.Find("ButtonCoins").GetComponent<Button>();

        mButton[0] = transform.Find("ButtonOptions").GetComponent<Button>();
        mButton[1] = transform.Find("ButtonWorkshop").GetComponent<Button>();
        mButton[2] = transform.Find("ButtonTasks").GetComponent<Button>();
        mButton[3] = transform.Find("ButtonOrders").GetComponent<Button>();
        mButton[4] = transform.Find("ButtonAuctions").GetComponent<Button>();
        mButton[5] = transform.Find("ButtonParking").GetComponent<Button>();
        mButton[6] = transform.Find("ButtonService").GetComponent<Button>();

        mButtonIcon[0] = transform.Find("ButtonOptions/Icon").GetComponent<Image>();
        mButtonIcon[1] = transform.Find("ButtonWorkshop/Icon").GetComponent<Image>();
        mButtonIcon[2] = transform.Find("ButtonTasks/Icon").GetComponent<Image>();
        mButtonIcon[3] = transform.Find("ButtonOrders/Icon").GetComponent<Image>();
        mButtonIcon[4] = transform.Find("ButtonAuctions/Icon").GetComponent<Image>();
        mButtonIcon[5] = transform.Find("ButtonParking/Icon").GetComponent<Image>();
        mButtonIcon[6] = transform.Find("ButtonService/Icon").GetComponent<Image>();

	}

    private void Start()
    {
        Interface.mPanelTop.SetButtons(true);
        Interface.mPanelTop.SetServiceButton(false);
        Refresh();

        if (Tutorial.mActive)
            Tutorial.PanelTopState(false, false, false, false, false, false, false, false, false);
    }

    public void Refresh()
    {
        mCash.text = Helper.ToNumber(Player.mCash);
        mCoins.text = Helper.ToNumber(Player.mCoins);
        mLevel.text = Player.mLevel.ToString();
        // Shows progress as "current/step", for example 40/100.
        mPoints.text = Player.mPointsLevelUp + "/" + Player.mPointsLevelUpStep;
    }

    public void SetNew()
    {
        // Only the tasks, orders and auctions icons mark new content, in green.
        mButtonIcon[2].color = Player.mNewTasks ? Color.green : Color.white;
        mButtonIcon[3].color = Player.mNewOrders ? Color.green : Color.white;
        mButtonIcon[4].color = Player.mNewAuctions ? Color.green : Color.white;
    }

    public void SetButtons(bool enable)
    {
        SetButtons(enable, 1);
    }

    /// <summary>
    /// A lock or unlock is ignored if its priority is below the priority of the current lock.
    /// Locking stores the caller's priority, and unlocking resets it to 0. For example, after
    /// SetButtons(false, 2), a plain SetButtons(true) at priority 1 is ignored, while
    /// SetButtons(true, 2) unlocks the buttons.
    /// </summary>
    public void SetButtons(bool enable, int force)
    {
        if (force < mBlockForce)
            return;

        mBlockForce = !enable ? force : 0;

        mTopButton.interactable = enable;

        // buttons
        for (int i = 0; i < mButton.Length - 1; i++)
        {
            mButton[i].interactable = enable;
            mButton[i].GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = enable;
        }

        // service
        if (mServiceEnabled)
        {
            mButton[6].interactable = enable;
            mButton[6].GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = enable;
        }
    }

    /// <summary>
    /// Turning the service button off sets its icon's alpha to 100/255, about 0.39, and turns its
    /// event trigger off. While it is off, SetButtons leaves it alone.
    /// </summary>
    public void SetServiceButton(bool enable)
    {
        mServiceEnabled = enable;
        mButton[6].interactable = enable;
        mButton[6].GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = enable;

        Image icon = mButton[6].transform.Find("Icon").GetComponent<Image>();

        if (enable)
            icon.color = new Color(1.0f, 1.0f, 1.0f, 1.00f);
        else
            icon.color = new Color(1.0f, 1.0f, 1.0f, 100.0f / 255.0f);
    }

    public void SetButton(int index, bool enable)
    {
        mButton[index].interactable = enable;
        mButton[index].GetComponent<UnityEngine.EventSystems.EventTrigger>().enabled = enable;
    }

    public void SetTopButton(bool enable)
    {
        mTopButton.interactable = enable;
    }

    public void SetCoinButton(bool enable)
    {
        mCoinsButton.interactable = enable;
    }

    public RectTransform GetButtonPosition(int id)
    {
        return mButton[id].GetComponent<RectTransform>();
    }

    /// <summary>
    /// Needs a car in the workshop. The timer appears only if the order has time left greater than
    /// zero.
    /// </summary>
    public void ShowBonusTimer()
    {
        if (Player.mCar.mOrder.mTime <= 0)
            return;

        mTimeBonus.transform.parent.GetComponent<Animator>().Play("BonusTimerShow");
        mTimeBonus.text = Helper.ToTime(Player.mCar.mOrder.mTime);
        mTimerActive = true;
    }

    public void HideBonusTimer()
    {
        mTimeBonus.transform.parent.GetComponent<Animator>().Play("BonusTimerHide");
        mTimerActive = false;
    }

    /// <summary>
    /// Ends a daily repair that has run out of time. It closes every panel that belongs to the job
    /// and fires the right-hand panels' pending click and back handlers. It then shows the message,
    /// clears the daily order, and only then removes the car and calls the resignation ad.
    /// </summary>
    void ForceResignation(TranslateState info)
    {
        Interface.mPanelReplace.Hide();
        Interface.mPanelDetached.Hide();

        if (Interface.mPanelService.gameObject.activeSelf)
            Interface.mPanelBottom.BottomBack();

        Interface.mPanelRightSingle.CallOnClickEvent();
        Interface.mPanelRight.CallOnBackEvent();
        
        Interface.mPanelQuestion.Hide();

        Interface.mPanelInfo.Set(info);
        Interface.mPanelInfo.Show();

        Order.mDailyRepairOrder = null;

        Player.mWorkshop.RemoveCar();

        Native.AdShowResignation();
    }

    /// <summary>
    /// Needs a car in the workshop; other kinds of order are ignored. HideBonusTimer clears
    /// mTimerActive, so the resignation fires once even if the timer stays negative.
    /// </summary>
    public void UpdateTime()
    {
        if (Player.mCar.mOrder.IsDailyRepair())
        {
            if (Interface.mPanelTop.mTimerActive && Player.mCar.mOrder.mTime < 0)
            {
                Interface.mPanelTop.HideBonusTimer();
                ForceResignation(TranslateState.DailyRepairForceResignation);
            }
            else
            {
                mTimeBonus.text = Helper.ToTime(Player.mCar.mOrder.mTime);
            }
        }
    }

    public void OnOptions()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelOptions.Show();
    }

    public void OnWorkshop()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelWorkshop.Show();
    }
    
    public void OnTasks()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelTasks.Show();
    }

    public void OnOrders()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelOrders.Show();
    }

    public void OnAuctions()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelAuctions.Show();
    }

    public void OnParking()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelParking.Show();
    }

    public void OnService()
    {
        Audio.PlayOneTime(SoundType.Tap);
        Interface.mPanelService.Show();
    }
}
