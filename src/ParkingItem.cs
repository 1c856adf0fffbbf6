/*
 * Represents one parked car's card in the parking list. Set fills it from an Order, showing the
 * car model tinted in the order's color, the client, cash, points, condition and a count badge per
 * service category. Tapping the card asks for confirmation through the shared question panel. On
 * acceptance, OrderAccept moves this order into the workshop, first sending any car already there
 * back to parking, then closes the parking panel and shows the workshop. Awake must run before
 * Set, since Set relies on the child references Awake caches.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class ParkingItem : MonoBehaviour
{
	/// <summary>
	/// The order this card shows; Set assigns it and OrderAccept hands it to the workshop.
	/// </summary>
	[NonSerialized] public Order mOrder;

	[NonSerialized] public RectTransform mCarRect;
	private RectTransform mPointsRect;
	private RectTransform mConditionRect;

    private Image mClient;
	private Text mCash;

	private Text mPoints;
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

	/// <summary>
	/// Caches child components by fixed hierarchy paths; a missing child makes Find return null and
	/// the GetComponent call throw, so the prefab must keep these names.
	/// </summary>
	private void Awake ()
	{
		mCarRect = transform.Find("Car").GetComponent<RectTransform>();
        mPointsRect = transform.Find("Points").GetComponent<RectTransform>();
        mConditionRect = transform.Find("Condition").GetComponent<RectTransform>();

        mClient = transform.Find("Client").GetComponent<Image>();
        mCash = transform.Find("Cash").GetComponent<Text>();

        mPoints = mPointsRect.Find("Count").GetComponent<Text>();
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

	public void Set (Order order)
	{
        mOrder = order;
        // Set changes the order itself, marking it as parked, not just the display.
        mOrder.mStatus = OrderStatusState.Parking;

        // The car model comes from the pool under its "UI"-prefixed key and is parented to the Car
        // slot; position and scale are reset so it sits at the slot's origin at unit size.
        RectTransform car = PoolManager.CreateCarUI(Content.GetItemUI("UI" + mOrder.mCar).gameObject, mCarRect.transform, "UI" + order.mCar).GetComponent<RectTransform>();
        car.anchoredPosition = Vector2.zero;
        car.localScale = Vector2.one;
        car.transform.Find("Mask").GetComponent<Image>().color = mOrder.mColor;

        mClient.sprite = Content.GetIcon("Client_" + mOrder.mClient);

        mCondition.transform.parent.gameObject.SetActive(true);
        mCondition.text = mOrder.GetConditionPercent();
        // Auction orders have no client or cash, so those are hidden and points and condition
        // share one row at y -32; other orders push points right to x 136 and drop condition to y
        // -77 below it.
        if (order.mType == OrderState.Auction)
        {
            mPoints.text = mOrder.mPlayerPoints.ToString();
            mPointsRect.anchoredPosition = new Vector2(38, -32);
            mConditionRect.anchoredPosition = new Vector2(-80, -32);

            mClient.gameObject.SetActive(false);
            mCash.gameObject.SetActive(false);
        }
        else
        {
            mPoints.text = mOrder.mPlayerPoints.ToString();
            mPointsRect.anchoredPosition = new Vector2(136, -32);
            mConditionRect.anchoredPosition = new Vector2(-80, -77);

            mCash.text = Helper.ToCash(mOrder.mCash);

            mClient.gameObject.SetActive(true);
            mCash.gameObject.SetActive(true);
        }
        
		SetService(UnitState.Wheel, mServiceWheel, mServiceWheelCount);
		SetService(UnitState.Engine, mServiceEngine, mServiceEngineCount);
		SetService(UnitState.Chassis, mServiceChassis, mServiceChassisCount);
		SetService(UnitState.Window, mServiceWindow, mServiceWindowCount);
		SetService(UnitState.Light, mServiceLight, mServiceLightCount);
        SetService(UnitState.Dashboard, mServiceDashboard, mServiceDashboardCount);
	}

	/// <summary>
	/// Shows a category's icon only when the order has at least one unit of that type; with zero
	/// the icon is hidden and its count text is left unchanged. Needs mOrder set first.
	/// </summary>
	private void SetService (UnitState typ, Image service, Text serviceCount)
	{
		int count = mOrder.GetUnits(typ);
		if (count > 0)
		{
			service.gameObject.SetActive(true);
			serviceCount.text = count.ToString();
		}
		else
		{
			service.gameObject.SetActive(false);
		}
	}

    public void OnClick()
    {
        Audio.PlayOneTime(SoundType.Tap);

        // The prompt text depends on whether the workshop already holds a car; both prompts lead
        // to the same accept and cancel handlers.
        if (Player.mCar == null)
        {
            Interface.mPanelQuestion.Set(TranslateState.CarFromParking, OrderAccept, OrderCancel);
            Interface.mPanelQuestion.Show();
        }
        else
        {
            Interface.mPanelQuestion.Set(TranslateState.CarReplace, OrderAccept, OrderCancel);
            Interface.mPanelQuestion.Show();
        }
    }

	public void OrderAccept ()
    {
        // An occupied workshop is emptied first: its order returns to the parking list and its car
        // is removed before this order is set, so the two cars swap places.
        if (Player.mCar != null)
        {
            Interface.mPanelParking.Add(Player.mCar.mOrder);
            Player.mWorkshop.RemoveCar();
        }

        Player.mWorkshop.SetOrder(mOrder);
        // The accepted order leaves the parking list; the right-side button is rewired to go back
        // to parking before the parking panel closes and the workshop is shown.
        Interface.mPanelParking.Remove(mOrder);

        Interface.mPanelRightSingle.onClick(new PanelRightSingle.EventClick(Interface.mPanelRightSingle.ToParking));
        Interface.mPanelRightSingle.Show();

        Interface.mPanelParking.Back();
        Player.mWorkshop.Show();
    }

	public void OrderCancel ()
    {
        
    }
}
