/*
 * Drives the service screen for one order. Set fills in the summary: which service buttons show,
 * the client portrait or car model, cash, points and the bonus timer. Show picks the first
 * unfinished service group and lists that group's units as pooled ServiceItem rows, and the button
 * handlers call Select to switch groups. Button colours carry state: SetFinished paints finished
 * groups green, and SetColor reads a button's current background to choose the white or green
 * palette, so SetFinished has to run before any Select. mItems, mSelectedButton and mSelectedGroup
 * hold the current selection between calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PanelService : PanelMain
{
	private RectTransform mCar;

	private RectTransform mClient;

	private RectTransform mServices;

	private RectTransform mOthers;

	private Text mCash;

	private Text mCondition;

	private Text mPoints;

	private Image mBonusTime;

	private Text mBonusTimeCount;

	private Button mSelectedButton;

	private Button mWheel;

	private Text mWheelCount;

	private Button mEngine;

	private Text mEngineCount;

	private Button mChassis;

	private Text mChassisCount;

	private Button mWindow;

	private Text mWindowCount;

	private Button mLight;

	private Text mLightCount;

	private Button mDashboard;

	private Text mDashboardCount;

	private Button mCoins;

	private Image mCoinsIcon;

	private Text mInfo;

	[NonSerialized]
	public Order mOrder;

	/// <summary>
	/// Faint white for an unselected, unfinished group; SetColor compares backgrounds against this
	/// and mColorSelected to tell a white button from a green one.
	/// </summary>
	private Color mColorNormal = new Color(1f, 1f, 1f, 0.3f);

	private Color mColorSelected = new Color(1f, 1f, 1f, 1f);

	/// <summary>
	/// Green at alpha 77 of 255, about the same 0.3 faintness as mColorNormal, marking an
	/// unselected group whose units are all finished.
	/// </summary>
	private Color mColorNormalGreen = new Color32(0, 255, 0, 77);

	private Color mColorSelectedGreen = Color.green;

	[NonSerialized]
	public List<ServiceItem> mItems = new List<ServiceItem>();

	/// <summary>
	/// Cash text colour from the prefab, captured in Awake so Set can restore it after showing a
	/// daily-repair price in yellow.
	/// </summary>
	private Color mCashColor;

	private RectTransform mItemsContent;

	/// <summary>
	/// Group whose units are listed; CoinsEvent rebuilds this group after a purchase, and it is
	/// left unchanged when Select receives None.
	/// </summary>
	private UnitState mSelectedGroup = UnitState.None;

	public override void Awake()
	{
		base.Awake();
		mCar = base.transform.Find("Car").GetComponent<RectTransform>();
		mClient = base.transform.Find("Client").GetComponent<RectTransform>();
		mServices = base.transform.Find("Services").GetComponent<RectTransform>();
		mOthers = base.transform.Find("Others").GetComponent<RectTransform>();
		mCash = mOthers.transform.Find("Cash").GetComponent<Text>();
		mCondition = base.transform.Find("Condition/Percent").GetComponent<Text>();
		mPoints = mOthers.transform.Find("Points/Count").GetComponent<Text>();
		mBonusTime = mOthers.transform.Find("BonusTime").GetComponent<Image>();
		mBonusTimeCount = mOthers.transform.Find("BonusTime/Count").GetComponent<Text>();
		mEngine = base.transform.Find("Services/Engine").GetComponent<Button>();
		mEngineCount = base.transform.Find("Services/Engine/Count").GetComponent<Text>();
		mWheel = base.transform.Find("Services/Wheel").GetComponent<Button>();
		mWheelCount = base.transform.Find("Services/Wheel/Count").GetComponent<Text>();
		mChassis = base.transform.Find("Services/Chassis").GetComponent<Button>();
		mChassisCount = base.transform.Find("Services/Chassis/Count").GetComponent<Text>();
		mWindow = base.transform.Find("Services/Window").GetComponent<Button>();
		mWindowCount = base.transform.Find("Services/Window/Count").GetComponent<Text>();
		mLight = base.transform.Find("Services/Light").GetComponent<Button>();
		mLightCount = base.transform.Find("Services/Light/Count").GetComponent<Text>();
		mDashboard = base.transform.Find("Services/Dashboard").GetComponent<Button>();
		mDashboardCount = base.transform.Find("Services/Dashboard/Count").GetComponent<Text>();
		mInfo = base.transform.Find("Info").GetComponent<Text>();
		mCoins = base.transform.Find("Coins").GetComponent<Button>();
		mCoinsIcon = base.transform.Find("Coins/Icon").GetComponent<Image>();
		mItemsContent = base.transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
		mCashColor = mCash.color;
	}

	public void Set(Order order)
	{
		mOrder = order;
		// All six service buttons and both portrait areas are hidden first, so only the services
		// of this order, re-shown by SetService, stay visible after a previous order.
		mEngine.gameObject.SetActive(false);
		mWheel.gameObject.SetActive(false);
		mChassis.gameObject.SetActive(false);
		mWindow.gameObject.SetActive(false);
		mLight.gameObject.SetActive(false);
		mDashboard.gameObject.SetActive(false);
		mClient.gameObject.SetActive(false);
		mCar.gameObject.SetActive(false);
		mBonusTime.gameObject.SetActive(mOrder.IsDailyRepair());
		mBonusTimeCount.text = Helper.ToTime(mOrder.mTime);
		foreach (ServiceData service in mOrder.mServices)
		{
			SetService(service);
		}
		// Client orders show a portrait and move the cash block and condition label to x 90 and
		// -165; other orders show a car model and use 130 and -190.
		if (mOrder.mType == OrderState.Client)
		{
			mInfo.gameObject.SetActive(true);
			mClient.GetComponent<Image>().sprite = Content.GetIcon("Client_" + mOrder.mClient);
			mClient.gameObject.SetActive(true);
			mOthers.localPosition = new Vector2(90f, mOthers.localPosition.y);
			mCondition.rectTransform.parent.localPosition = new Vector3(-165f, mCondition.rectTransform.parent.localPosition.y);
			mPoints.text = mOrder.mPlayerPoints.ToString();
			// Daily repairs are priced in coins, rounded up, with a coin symbol and yellow text.
			if (mOrder.IsDailyRepair())
			{
				mCash.text = Helper.AddCoinSymbolPrefix(Helper.ToCoinsValCeil(mOrder.mCash).ToString());
				mCash.color = Color.yellow;
			}
			else
			{
				mCash.text = Helper.ToCash(mOrder.mCash);
				mCash.color = mCashColor;
			}
		}
		else
		{
			mInfo.gameObject.SetActive(false);
			mCar.gameObject.SetActive(true);
			// Returns the previous car model, the first child, to the pool before creating the new
			// one, so models do not pile up in the container.
			if (mCar.childCount > 0)
			{
				PoolManager.DestroyCarUI(mCar.GetChild(0).gameObject);
			}
			RectTransform car = PoolManager.CreateCarUI(Content.GetItemUI("UI" + order.mCar).gameObject, mCar, "UI" + order.mCar).GetComponent<RectTransform>();
			car.anchoredPosition = Vector2.zero;
			car.localScale = Vector2.one;
			car.transform.Find("Mask").GetComponent<Image>().color = order.mColor;
			mOthers.localPosition = new Vector2(130f, mOthers.localPosition.y);
			mCondition.rectTransform.parent.localPosition = new Vector3(-190f, mCondition.rectTransform.parent.localPosition.y);
			mPoints.text = mOrder.mPlayerPoints.ToString();
			// Non-client orders show price plus cash as one sum.
			mCash.text = Helper.ToCash(mOrder.mPrice + mOrder.mCash);
			mCash.color = mCashColor;
		}
		SetCoinsCost();
	}

	private void SetService(ServiceData service)
	{
		// Service types outside these six cases leave no button shown.
		switch (service.mType)
		{
		case UnitState.Light:
			mLight.gameObject.SetActive(true);
			mLightCount.text = mOrder.GetUnits(service.mType).ToString();
			break;
		case UnitState.Chassis:
			mChassis.gameObject.SetActive(true);
			mChassisCount.text = mOrder.GetUnits(service.mType).ToString();
			break;
		case UnitState.Window:
			mWindow.gameObject.SetActive(true);
			mWindowCount.text = mOrder.GetUnits(service.mType).ToString();
			break;
		case UnitState.Engine:
			mEngine.gameObject.SetActive(true);
			mEngineCount.text = mOrder.GetUnits(service.mType).ToString();
			break;
		case UnitState.Wheel:
			mWheel.gameObject.SetActive(true);
			mWheelCount.text = mOrder.GetUnits(service.mType).ToString();
			break;
		case UnitState.Dashboard:
			mDashboard.gameObject.SetActive(true);
			mDashboardCount.text = mOrder.GetUnits(service.mType).ToString();
			break;
		}
	}

	public void UpdateTime()
	{
		// Reads the timer from the player's car order rather than from mOrder. Once the time goes
		// below zero the bonus badge is hidden, and later calls leave it hidden until Set shows it
		// again for a daily repair.
		if (mBonusTime.IsActive() && Player.mCar.mOrder.mTime < 0f)
		{
			mBonusTime.gameObject.SetActive(false);
		}
		else if (mBonusTime.IsActive())
		{
			mBonusTimeCount.text = Helper.ToTime(Player.mCar.mOrder.mTime);
		}
	}

	private void SetFinished()
	{
		// Every background is reset to faint white first, because SetColor below reads the
		// background to choose a palette; a button left green from an earlier order would
		// otherwise stay green.
		mEngine.image.color = mColorNormal;
		mWheel.image.color = mColorNormal;
		mChassis.image.color = mColorNormal;
		mWindow.image.color = mColorNormal;
		mLight.image.color = mColorNormal;
		mDashboard.image.color = mColorNormal;
		foreach (ServiceData service in mOrder.mServices)
		{
			if (mOrder.CheckGroupFinished(service.mType))
			{
				switch (service.mType)
				{
				case UnitState.Light:
					mLight.image.color = mColorNormalGreen;
					break;
				case UnitState.Chassis:
					mChassis.image.color = mColorNormalGreen;
					break;
				case UnitState.Window:
					mWindow.image.color = mColorNormalGreen;
					break;
				case UnitState.Engine:
					mEngine.image.color = mColorNormalGreen;
					break;
				case UnitState.Wheel:
					mWheel.image.color = mColorNormalGreen;
					break;
				case UnitState.Dashboard:
					mDashboard.image.color = mColorNormalGreen;
					break;
				}
			}
		}
		// False for all six, so no button looks selected until Show calls Select.
		SetColor(mEngine, false);
		SetColor(mWheel, false);
		SetColor(mChassis, false);
		SetColor(mWindow, false);
		SetColor(mLight, false);
		SetColor(mDashboard, false);
	}

	private bool CheckFinished(UnitState state)
	{
		return mOrder.CheckGroupFinished(state);
	}

	/// <summary>
	/// Counts units whose mDetected is false; an order with no units gives 0.
	/// </summary>
	private int GetDetected()
	{
		int count = 0;
		foreach (OrderUnit unit in mOrder.mUnits)
		{
			if (!unit.mDetected)
			{
				count++;
			}
		}
		return count;
	}

	private void SetCoinsCost()
	{
		// The coin button works only while some unit is still undetected, and its icon drops to
		// alpha 0.25 while the button is off.
		mCoins.interactable = GetDetected() > 0;
		mCoinsIcon.color = new Color(1f, 1f, 1f, (!mCoins.interactable) ? 0.25f : 1f);
	}

	/// <summary>
	/// Walks the UnitState values from 0 up to Count and returns the first one the order has a
	/// service for and has not finished. Example: with Wheel and Engine services and Engine done,
	/// it returns Wheel. None means no services or all finished.
	/// </summary>
	private UnitState GetFirstGroup()
	{
		int group = 0;
		while (group < (int)UnitState.Count)
		{
			if (mOrder.mServices.Find((ServiceData s) => (int)s.mType == group) != null && !CheckFinished((UnitState)group))
			{
				return (UnitState)group;
			}
			group++;
		}
		return UnitState.None;
	}

	/// <summary>
	/// Returns the old rows to the pool, then makes one ServiceItem row per unit of the given type,
	/// in mOrder.mUnits order.
	/// </summary>
	public void AddUnits(UnitState type)
	{
		foreach (ServiceItem item in mItems)
		{
			PoolManager.DestroyServiceItem(item.gameObject);
		}
		mItems.Clear();
		foreach (OrderUnit unit in mOrder.mUnits)
		{
			if (unit.mType != type)
			{
				continue;
			}
			ServiceItem item = PoolManager.CreateServiceItem(mItemsContent).GetComponent<ServiceItem>();
			item.Set(unit);
			mItems.Add(item);
		}
		// Forces a layout pass so the content width reflects the new rows before it is measured.
		Canvas.ForceUpdateCanvases();
		// Content wider than the panel is shifted by half the excess: content 1000 wide in an 800
		// panel gets x 100. Narrower content sits at 0.
		mItemsContent.anchoredPosition = new Vector2((!(mItemsContent.rect.width > mRect.rect.width)) ? 0f : ((mItemsContent.rect.width - mRect.rect.width) * 0.5f), 0f);
	}

	/// <summary>
	/// Updates the row showing this unit, matched by reference; if the unit is not in the listed
	/// group nothing changes.
	/// </summary>
	public void Set(OrderUnit unit, UnitData data)
	{
		foreach (ServiceItem item in mItems)
		{
			if (item.mUnit == unit)
			{
				item.Set(data);
				break;
			}
		}
	}

	public override void Show()
	{
		base.Show();
		PanelMain.mPanelSelected = this;
		SelectChildPanelNoHome(this);
		foreach (ServiceItem item in mItems)
		{
			item.Set(item.mUnit);
		}
		mCondition.text = mOrder.GetConditionPercent();
		// SetFinished must come before Select so the selected button's palette is chosen from
		// fresh finished state.
		SetFinished();
		Select(GetFirstGroup());
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}

	public override void Hide()
	{
		base.Hide();
	}

	public override void Back()
	{
		Home();
	}

	public void OnEngine()
	{
		Select(UnitState.Engine);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void OnWheel()
	{
		Select(UnitState.Wheel);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void OnChassis()
	{
		Select(UnitState.Chassis);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void OnWindow()
	{
		Select(UnitState.Window);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void OnLight()
	{
		Select(UnitState.Light);
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void OnDashboard()
	{
		Select(UnitState.Dashboard);
		Audio.PlayOneTime(SoundType.Tap);
	}

	private void Select(UnitState type)
	{
		foreach (ServiceItem item in mItems)
		{
			PoolManager.DestroyServiceItem(item.gameObject);
		}
		mItems.Clear();
		// On None the method stops here with an empty list and blank info, keeping the previous
		// mSelectedGroup and highlighted button.
		mInfo.text = string.Empty;
		if (type == UnitState.None)
		{
			return;
		}
		mSelectedGroup = type;
		AddUnits(type);
		if (mSelectedButton != null)
		{
			SetColor(mSelectedButton, false);
		}
		// The button is found by the enum name under Services, so each group button must be named
		// exactly like its UnitState value.
		mSelectedButton = mServices.Find(type.ToString()).GetComponent<Button>();
		SetColor(mSelectedButton, true);
		// Info text comes from the first service of this type; if there is none it stays blank.
		foreach (ServiceData service in mOrder.mServices)
		{
			if (service.mType == type)
			{
				mInfo.text = Localization.Get(service.mTranslate);
				break;
			}
		}
	}

	private void SetColor(Button button, bool selected)
	{
		// A white background, faint or full, means the group is unfinished; any other colour picks
		// the green palette. The background and the Icon and Count children all get the same
		// colour.
		if (button.image.color == mColorSelected || button.image.color == mColorNormal)
		{
			button.image.color = ((!selected) ? mColorNormal : mColorSelected);
			button.transform.Find("Icon").GetComponent<Image>().color = ((!selected) ? mColorNormal : mColorSelected);
			button.transform.Find("Count").GetComponent<Text>().color = ((!selected) ? mColorNormal : mColorSelected);
		}
		else
		{
			button.image.color = ((!selected) ? mColorNormalGreen : mColorSelectedGreen);
			button.transform.Find("Icon").GetComponent<Image>().color = ((!selected) ? mColorNormalGreen : mColorSelectedGreen);
			button.transform.Find("Count").GetComponent<Text>().color = ((!selected) ? mColorNormalGreen : mColorSelectedGreen);
		}
	}

	public void onCoins()
	{
		// Yes leads to onYes and the purchase; No only hides the dialog.
		Interface.mPanelQuestion.Set(TranslateState.CoinsDetectServices, onYes, Interface.mPanelQuestion.Hide, 1);
		Interface.mPanelQuestion.Show();
		Audio.PlayOneTime(SoundType.Tap);
	}

	private void onYes()
	{
		// CoinsEvent is passed as the callback for this purchase.
		Player.BuyByCoins(1, CoinsEvent, null);
	}

	private void CoinsEvent()
	{
		// Marks every unit of the order detected, in all groups. It then rebuilds the current
		// group's rows and disables the coin button, since GetDetected now returns 0.
		foreach (OrderUnit mUnit in mOrder.mUnits)
		{
			mUnit.mDetected = true;
		}
		Select(mSelectedGroup);
		SetCoinsCost();
	}
}
