/*
 * Shows one auction order as a list tile: a pooled car picture tinted in the order's colour,
 * price, player points, remaining time, condition and unit counts per service. Awake caches the
 * child widgets once, and Set fills them from an Order. Set must run before UpdateTime,
 * SetBackground or OnClick, because they all read mOrder. UpdateTime counts down the order's own
 * mAvailableTime, so the remaining time is kept on the Order rather than on the tile. OnClick
 * passes the order and this tile to the auction panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class AuctionItem : MonoBehaviour
{
    /// <summary>
    /// When false, UpdateTime keeps the remaining time frozen but still redraws it and reports
    /// whether the order is available.
    /// </summary>
    [System.NonSerialized]
    public bool mTiming = true;
    [System.NonSerialized]
    public Order mOrder;
    /// <summary>
    /// Holds the one pooled car picture that Set creates; Set returns the first child to the pool
    /// before it adds a new one.
    /// </summary>
    [System.NonSerialized]
    public RectTransform mCarRect;

    private Image mBackground;
    private Text mCash;
    private Text mPoints;
    private Text mTime;

    private Image mServiceWheel;
    private Text mServiceWheelCount;
    private Image mServiceEngine;
    private Text mServiceEngineCount;
    private Image mServiceChassis;
    private Text mServiceChassisCount;
    private Image mServiceWindow;
    private Text mServiceWindowCount;
    private Image mServiceLight;
    private Text mServiceLightCount;
    private Image mServiceDashboard;
    private Text mServiceDashboardCount;

    private Text mCondition;

    private void Awake()
    {
        // Every path below must exist under this object, otherwise Find returns null and Awake
        // throws.
        mCarRect = transform.Find("Car").GetComponent<RectTransform>();
        mBackground = this.transform.GetComponent<Image>();
        mCash = transform.Find("Cash").GetComponent<Text>();
        mPoints = transform.Find("Points/Count").GetComponent<Text>();
        mTime = transform.Find("Time").GetComponent<Text>();
        mServiceWheel = transform.Find("Services/Wheel").GetComponent<Image>();
        mServiceWheelCount = transform.Find("Services/Wheel/Count").GetComponent<Text>();
        mServiceEngine = transform.Find("Services/Engine").GetComponent<Image>();
        mServiceEngineCount = transform.Find("Services/Engine/Count").GetComponent<Text>();
        mServiceChassis = transform.Find("Services/Chassis").GetComponent<Image>();
        mServiceChassisCount = transform.Find("Services/Chassis/Count").GetComponent<Text>();
        mServiceWindow = transform.Find("Services/Window").GetComponent<Image>();
        mServiceWindowCount = transform.Find("Services/Window/Count").GetComponent<Text>();
        mServiceLight = transform.Find("Services/Light").GetComponent<Image>();
        mServiceLightCount = transform.Find("Services/Light/Count").GetComponent<Text>();
        mServiceDashboard = transform.Find("Services/Dashboard").GetComponent<Image>();
        mServiceDashboardCount = transform.Find("Services/Dashboard/Count").GetComponent<Text>();
        mCondition = transform.Find("Condition/Percent").GetComponent<Text>();
    }

    public void Set(Order order)
    {
        if (mCarRect.childCount > 0)
        {
            PoolManager.DestroyCarUI(mCarRect.GetChild(0).gameObject);
        }

        // Reset so that a tile reused for a new order starts counting down again.
        mTiming = true;
        mOrder = order;
        // The same key, "UI" followed by the order's car, picks the prefab and labels the pooled
        // instance.
        GameObject car = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCarRect.transform, "UI" + order.mCar);
        RectTransform rect = car.GetComponent<RectTransform>();
        // Position and scale are reset so the picture sits at the parent's anchor at full size,
        // whatever it held before.
        rect.anchoredPosition = Vector2.zero;
        rect.localScale = Vector2.one;
        rect.transform.Find("Mask").GetComponent<Image>().color = order.mColor;

        mCash.text = Helper.ToCash(mOrder.mPrice);
        mPoints.text = mOrder.mPlayerPoints.ToString();
        mTime.text = Helper.ToMinutesTime(mOrder.mAvailableTime);
        mCondition.text = mOrder.GetConditionPercent();

        SetService(UnitState.Wheel, mServiceWheel, mServiceWheelCount);
        SetService(UnitState.Engine, mServiceEngine, mServiceEngineCount);
        SetService(UnitState.Chassis, mServiceChassis, mServiceChassisCount);
        SetService(UnitState.Window, mServiceWindow, mServiceWindowCount);
        SetService(UnitState.Dashboard, mServiceDashboard, mServiceDashboardCount);
        SetService(UnitState.Light, mServiceLight, mServiceLightCount);

        SetBackground();
    }

    public void SetBackground()
    {
        mBackground.color = mOrder.mNew ? Content.mColorNew : Color.white;
    }

    private void SetService(UnitState typ, Image service, Text serviceCount)
    {
        int val = mOrder.GetUnits(typ);
        // A count of zero or less hides the icon, and its count text stays unchanged but out of
        // sight; 3 wheel units shows the wheel icon with "3".
        if (val > 0)
        {
            service.gameObject.SetActive(true);
            serviceCount.text = val.ToString();
        }
        else
        {
            service.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Each call uses up one unit of mAvailableTime while timing. For example, 1 becomes 0 and the
    /// call returns false; with timing off, 5 stays 5 and the call returns true.
    /// </summary>
    public bool UpdateTime()
    {
        if (mTiming)
        {
            mOrder.mAvailableTime--;
        }

        mTime.text = Helper.ToMinutesTime(mOrder.mAvailableTime);
        return (mOrder.mAvailableTime > 0) ? true : false;
    }

    public void OnClick()
    {
        // The new flag is cleared first, so the highlight is gone before the panel opens.
        mOrder.mNew = false;
        SetBackground();
        Interface.mPanelAuction.Set(mOrder, this);
        Interface.mPanelAuction.Show();
        Audio.PlayOneTime(SoundType.Tap);
    }
}
