/*
 * Drives one order card in the orders list, plus the show and hide behaviour that all panels
 * share. Set fills the card from an Order: it swaps the pooled car under the "Car" child, tints
 * its mask, writes time, cash and points, and shows an icon with a count only for the repair types
 * the order needs. A caller ticks UpdateTime, which lowers the order's mAvailableTime only while
 * mTiming is true and reports whether any time is left. Clicking the card pauses that countdown
 * and opens the start-order panel; accepting moves the order into the workshop, first asking
 * before replacing a car already there, while cancelling resumes the countdown. Panel keeps a
 * static list of shown panels and blocks the screen while that list is not empty.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One order card in the orders list. It shows an order's car, client, pay and needed repairs, and
/// counts down the order's available time while mTiming is set.
/// </summary>
public class OrderItem: MonoBehaviour
{
	/// <summary>
	/// The countdown is stored in this Order itself, because UpdateTime decrements
	/// mOrder.mAvailableTime directly rather than a copy kept on the card.
	/// </summary>
	[System.NonSerialized] public Order mOrder;
	[System.NonSerialized] public RectTransform mCarRect;	
	[System.NonSerialized] public RectTransform mRect;	
	private UnityEngine.UI.Image 	mBackground;
	private UnityEngine.UI.Image 	mClient;
	private UnityEngine.UI.Text 	mCash;	
	private UnityEngine.UI.Text 	mPoints;
	private UnityEngine.UI.Text 	mTime;
	private UnityEngine.UI.Text 	mBonusTime;

	private UnityEngine.UI.Image 	mServiceWheel;
	private UnityEngine.UI.Text  	mServiceWheelCount;
	private UnityEngine.UI.Image 	mServiceEngine;
	private UnityEngine.UI.Text 	mServiceEngineCount;
	private UnityEngine.UI.Image 	mServiceChassis;
	private UnityEngine.UI.Text 	mServiceChassisCount;
	private UnityEngine.UI.Image 	mServiceWindow;
	private UnityEngine.UI.Text 	mServiceWindowCount;
	private UnityEngine.UI.Image 	mServiceLight;
	private UnityEngine.UI.Text 	mServiceLightCount;
	private UnityEngine.UI.Image 	mServiceDashboard;
	private UnityEngine.UI.Text 	mServiceDashboardCount;

	/// <summary>
	/// While false, UpdateTime still refreshes the label but stops decrementing. OnClick and
	/// SetTutorial clear this flag; Set and OrderCancel set it again.
	/// </summary>
	private bool 		mTiming = true;
		
	/// <summary>
	/// Every Find result is dereferenced without a check, so a prefab missing any of these child
	/// paths throws here.
	/// </summary>
	void Awake()
	{
		mCarRect 				= transform.Find("Car").GetComponent<RectTransform>();
		mRect 					= gameObject.GetComponent<RectTransform>();
		
		mBackground 			= transform.GetComponent<UnityEngine.UI.Image>();
		mClient					= transform.Find("Client").GetComponent<UnityEngine.UI.Image>();
		mCash 					= transform.Find("Cash").GetComponent<UnityEngine.UI.Text>();
		mPoints 				= transform.Find("Points/Count").GetComponent<UnityEngine.UI.Text>();
		mBonusTime 				= transform.Find("BonusTime/Count").GetComponent<UnityEngine.UI.Text>();
		mTime 					= transform.Find("Time").GetComponent<UnityEngine.UI.Text>();

		mServiceWheel 			= transform.Find("Services/Wheel").GetComponent<UnityEngine.UI.Image>();
		mServiceWheelCount		= transform.Find("Services/Wheel/Count").GetComponent<UnityEngine.UI.Text>();
		mServiceEngine 			= transform.Find("Services/Engine").GetComponent<UnityEngine.UI.Image>();
		mServiceEngineCount		= transform.Find("Services/Engine/Count").GetComponent<UnityEngine.UI.Text>();
		mServiceChassis 		= transform.Find("Services/Chassis").GetComponent<UnityEngine.UI.Image>();
		mServiceChassisCount	= transform.Find("Services/Chassis/Count").GetComponent<UnityEngine.UI.Text>();
		mServiceWindow 			= transform.Find("Services/Window").GetComponent<UnityEngine.UI.Image>();
		mServiceWindowCount		= transform.Find("Services/Window/Count").GetComponent<UnityEngine.UI.Text>();
		mServiceLight 			= transform.Find("Services/Light").GetComponent<UnityEngine.UI.Image>();
		mServiceLightCount		= transform.Find("Services/Light/Count").GetComponent<UnityEngine.UI.Text>();
		mServiceDashboard 		= transform.Find("Services/Dashboard").GetComponent<UnityEngine.UI.Image>();
		mServiceDashboardCount	= transform.Find("Services/Dashboard/Count").GetComponent<UnityEngine.UI.Text>();
	}
	
	/// <summary>
	/// The card can be reused for another order. If the car holder already has a child, its first
	/// child goes back to PoolManager before the new car is created.
	/// </summary>
	public void Set( Order order )
	{
		// detach car from UI item
		if ( mCarRect.childCount > 0 )
		{	
			PoolManager.DestroyCarUI( mCarRect.GetChild( 0 ).gameObject );
		}		
		mOrder = order;
		
		// attach car to UI item
		RectTransform rect = PoolManager.CreateCarUI( Content.GetItemUI( "UI" + order.mCar ).gameObject, mCarRect.transform, "UI" + order.mCar ).GetComponent<RectTransform>();
		
		// Centres the new car in its holder at unit scale once it has been parented.
		rect.anchoredPosition 	= Vector2.zero;
		rect.localScale 		= Vector2.one;
		// set color
		rect.transform.Find( "Mask" ).GetComponent<UnityEngine.UI.Image>().color = order.mColor;
		
		// Shows the time label again, because SetTutorial may have hidden it on this same card.
		mTime.gameObject.SetActive(true);
		
		mClient.sprite 			= Content.GetIcon("Client_" + mOrder.mClient);
		mTime.text 				= Helper.ToMinutesTime( mOrder.mAvailableTime );
		mCash.text 				= Helper.ToCash( mOrder.mCash );
		mPoints.text 			= mOrder.mPlayerPoints.ToString();

		// Daily repairs show a bonus-time block filled from mOrder.mTime. Other orders hide the
		// whole block, which is the parent of the Count text.
		if(order.IsDailyRepair())
		{					
			mBonusTime.transform.parent.gameObject.SetActive(true);
			mBonusTime.text = Helper.ToTime( mOrder.mTime );
		}
		else
		{
			mBonusTime.transform.parent.gameObject.SetActive(false);
		}
		
		SetService( UnitState.Wheel, 	mServiceWheel, 		mServiceWheelCount );
		SetService( UnitState.Engine, 	mServiceEngine, 	mServiceEngineCount );
		SetService( UnitState.Chassis, 	mServiceChassis, 	mServiceChassisCount );
		SetService( UnitState.Window, 	mServiceWindow, 	mServiceWindowCount );
		SetService( UnitState.Dashboard,mServiceDashboard, 	mServiceDashboardCount );
		SetService( UnitState.Light,	mServiceLight, 		mServiceLightCount );
		
		SetBackground();
		
		// Restarts a countdown that OnClick or SetTutorial may have paused.
		mTiming 			= true;
	}
	
	/// <summary>
	/// Works like Set, with these differences: it frees no existing car child, leaves the points
	/// and bonus-time fields untouched, hides the time label, and leaves mTiming false so the
	/// tutorial order's time never drops.
	/// </summary>
	public void SetTutorial( Order order )
	{		
		mOrder = order;
		
		// attach car to UI item
		RectTransform rect = PoolManager.CreateCarUI( Content.GetItemUI( "UI" + order.mCar ).gameObject, mCarRect.transform, "UI" + order.mCar ).GetComponent<RectTransform>();
		
		rect.anchoredPosition 	= Vector2.zero;
		rect.localScale 		= Vector2.one;
		// set color
		rect.transform.Find( "Mask" ).GetComponent<UnityEngine.UI.Image>().color = order.mColor;
		
		mTime.gameObject.SetActive(false);
		
		mClient.sprite 			= Content.GetIcon("Client_" + mOrder.mClient);
		mTime.text 				= Helper.ToMinutesTime( mOrder.mAvailableTime );
		mCash.text 				= Helper.ToCash( mOrder.mCash );

		SetService( UnitState.Wheel, 	mServiceWheel, 		mServiceWheelCount );
		SetService( UnitState.Engine, 	mServiceEngine, 	mServiceEngineCount );
		SetService( UnitState.Chassis, 	mServiceChassis, 	mServiceChassisCount );
		SetService( UnitState.Window, 	mServiceWindow, 	mServiceWindowCount );
		SetService( UnitState.Dashboard,mServiceDashboard, 	mServiceDashboardCount );
		SetService( UnitState.Light,	mServiceLight, 		mServiceLightCount );
		
		SetBackground();
		
		mTiming = false;
	}
	
	public void SetBackground()
	{		
		// New orders use Content.mColorNew until OnClick clears mNew.
		mBackground.color 	= mOrder.mNew ? Content.mColorNew : Color.white;
	}
	
	/// <summary>
	/// The Count text is a child of its icon, so hiding the icon hides the count too. For example,
	/// GetUnits returning 2 shows the icon with "2", while 0 or a negative value hides both.
	/// </summary>
	private void SetService( UnitState typ, UnityEngine.UI.Image service, UnityEngine.UI.Text serviceCount )
	{
		int count = mOrder.GetUnits( typ );
		if ( count > 0 )
		{			
			service.gameObject.SetActive(true);
			serviceCount.text = count.ToString();
		}
		else
		{
			service.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Example: with timing on, an mAvailableTime of 1 becomes 0 and the method returns false,
	/// meaning the order has run out. While paused, it only reports whether the unchanged value is
	/// still positive.
	/// </summary>
	public bool UpdateTime()
	{
		if ( mTiming ) mOrder.mAvailableTime--;
		mTime.text = Helper.ToMinutesTime( mOrder.mAvailableTime );
		return mOrder.mAvailableTime > 0;
	}
	
	public void OnClick()
	{
		// Pauses the countdown while the start-order panel is open. It also marks the order as
		// seen, so SetBackground turns the card white.
		mTiming 		= false;
		mOrder.mNew 	= false;
		
		SetBackground();
		Interface.mPanelStartOrder.Set( mOrder, OrderAccept, OrderCancel );
		Interface.mPanelStartOrder.Show();
		
		Audio.PlayOneTime( SoundType.Tap );
		
		if ( Tutorial.mActive )
		{
			Tutorial.SetNext( "Button" );
		}
	}
	
	public void OrderAccept()
	{
		// If a car is already in the workshop, the player is asked about replacing it: yes runs
		// onReplace, and no runs OrderCancel, which resumes the countdown. Otherwise the order
		// goes straight to the workshop and leaves the orders list. On this path mTiming stays
		// false.
		if ( Player.mCar != null )
		{	
			// Show question
			Interface.mPanelQuestion.Set( TranslateState.CarReplace, onReplace, OrderCancel );
			Interface.mPanelQuestion.Show();
		}
		else
		{
			Player.mWorkshop.Show();			
			Player.mWorkshop.SetOrder( mOrder );
			Interface.mPanelOrders.Remove( mOrder );
			
			Interface.mPanelRightSingle.onClick( Interface.mPanelRightSingle.ToParking );				
			Interface.mPanelRightSingle.Show();
			// A daily repair keeps the orders panel where it is; any other order calls Back on it.
			if(!mOrder.IsDailyRepair())
			{
				Interface.mPanelOrders.Back();
			}
		}
	}
	
	public void OrderCancel()
	{
		mTiming = true; // reset timer
	}
	
	/// <summary>
	/// Reads Player.mCar.mOrder and parks it before RemoveCar clears the workshop. After that it
	/// repeats the accept steps, except that Back is called whether or not the order is a daily
	/// repair.
	/// </summary>
	public void onReplace()
	{	
		Interface.mPanelParking.Add( Player.mCar.mOrder );		
		Player.mWorkshop.RemoveCar();
		Player.mWorkshop.Show();
		Player.mWorkshop.SetOrder( mOrder );
		Interface.mPanelOrders.Remove( mOrder );
		Interface.mPanelRightSingle.onClick( Interface.mPanelRightSingle.ToParking );
		Interface.mPanelRightSingle.Show();
		Interface.mPanelOrders.Back();
	}

	/// <summary>
	/// Changes to daily repair format.
	/// </summary>
	public void changeToDailyRepairFormat()
	{
		// disable button
		GetComponent<UnityEngine.UI.Button>().enabled = false;

		// With the button disabled, OnClick can no longer pause this card. The label is only
		// disabled, so UpdateTime still writes to it.
		mTime.enabled = false;

		// Overwrites the Helper.ToCash text written by Set, so this must be called after Set. The
		// value becomes coins from Helper.ToCoinsValCeil with a coin-symbol prefix.
		mCash.text = Helper.AddCoinSymbolPrefix(Helper.ToCoinsValCeil(mOrder.mCash).ToString());

		mCash.color = Color.yellow;
	}
	
}
 
/// <summary>
/// Base panel. Show and ShowSilent activate the panel and enter it in mShowed; Hide only plays the
/// closing animation; HideSilent deactivates it and leaves mShowed.
/// </summary>
public class Panel: MonoBehaviour
{
	[System.NonSerialized] public Animator 			mAnimator;	
	[System.NonSerialized] public RectTransform 	mRect;	
	[System.NonSerialized] public UnityEngine.UI.ScrollRect 	mScrollRect;	
	/// <summary>
	/// Static, so every Panel subclass shares this list. ShowSilent checks IndexOf before adding,
	/// so a panel appears at most once.
	/// </summary>
	public static List<Panel> 						mShowed = new List<Panel>();
	
	/// <summary>
	/// Fetches references and then deactivates the GameObject, so panels start hidden. Subclasses
	/// that override this must call base.Awake, as PanelAttachDetach does.
	/// </summary>
	public virtual void Awake()
	{
		// get references
		mAnimator 	= GetComponent<Animator>();
		// The ScrollRect is optional and is found only when an "Items" child exists.
		Transform t = transform.Find( "Items" );
		if ( t != null ) mScrollRect = t.GetComponent<UnityEngine.UI.ScrollRect>();		
		mRect 		= gameObject.GetComponent<RectTransform>();
		mRect.anchoredPosition = Vector2.zero;
		
		// hide panel by default
		gameObject.SetActive( false );
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Show()
	{
		ShowSilent();
	}
	
	public virtual void ShowSilent()
	{
		gameObject.SetActive( true );
		mAnimator.SetBool( "state", true );
		if ( mScrollRect ) mScrollRect.movementType = UnityEngine.UI.ScrollRect.MovementType.Clamped;
		
		if ( mShowed.IndexOf( this ) == -1 ) mShowed.Add( this );
		
		Interface.BlockScreen( true );
	}
	
	public virtual void Hide()
	{
		// Does not deactivate the panel or remove it from mShowed; HideSilent does that. When this
		// panel is the only entry in mShowed, the screen blocker fades.
		if ( isActiveAndEnabled ) 
		{
			mAnimator.SetBool( "state", false );		
		}
		
		if ( mShowed.Count == 1 ) Interface.BlockScreenAlphaHide(); // one Panel at screen		
	}
	
	public virtual void HideSilent()
	{
		gameObject.SetActive( false );		
		if ( mScrollRect ) mScrollRect.movementType = UnityEngine.UI.ScrollRect.MovementType.Clamped;
		
		mShowed.Remove( this );
		if ( mShowed.Count == 0 ) Interface.BlockScreen( false );
	}
	
	/// <summary>
	/// Switches to elastic scrolling. ShowSilent and HideSilent both set it back to Clamped.
	/// </summary>
	public void SetScroll()
	{
		if ( mScrollRect == null ) return;
		mScrollRect.movementType = UnityEngine.UI.ScrollRect.MovementType.Elastic;
	}
}
