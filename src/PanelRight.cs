/*
 * Side bar with back, detached-parts and delete buttons for the car on the lift. Other code sets
 * the back and delete actions through onBack and onDelete: these replace the button's listeners,
 * or disable the button when given null. A disabled button's icon is drawn at quarter opacity. The
 * delete button starts with a listener that asks first and then removes the car, updates the daily
 * repair button and shows an ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRight : PanelSide
{
	public delegate void EventBack();

	private Button mBack = null;
	private Image mIconBack = null;

	private Button mDetached = null;
	private Image mIconDetached = null;

	private Button mDelete = null;
	private Image mIconDeleted = null;

	public override void Awake()
	{
		base.Awake();

		mBack = transform.Find("ButtonBack").GetComponent<Button>();
		mIconBack = mBack.transform.Find("Icon").GetComponent<Image>();


		mDetached = transform.Find("ButtonDetached").GetComponent<Button>();
		mIconDetached = mDetached.transform.Find("Icon").GetComponent<Image>();

		mDelete = transform.Find("ButtonDelete").GetComponent<Button>();
		mIconDeleted = mDelete.transform.Find("Icon").GetComponent<Image>();
		// The delete button asks before the car on the lift is given up.
		mDelete.onClick.AddListener(() => { Interface.mPanelQuestion.Set(TranslateState.CarDelete, onDeleteYes, null); Interface.mPanelQuestion.Show(); });
	}

	public override void Show()
	{
		base.Show ();

		SetButtonDetached ();
	}

	public void SetButtonDetached()
	{
		if(Player.mCar == null) { return; }
		// The button is enabled while the order has detached units or any unit with status Miss.
		bool state = Player.mCar.mOrder.mUnitsDetached.Count > 0 || Player.mCar.mOrder.mUnits.Find(u => u.mStatusType == UnitStatus.Miss) != null;

		mDetached.interactable = state;
		mIconDetached.color = state ? new Color(1.0f, 1.0f, 1.0f, 1.0f) : new Color(1.0f, 1.0f, 1.0f, 0.25f);
	}

	public void onBack(EventBack func)
	{
		// With null, the old listeners stay but the button cannot be clicked.
		if(func == null) { mBack.interactable = false; }
		else 
		{ 
			mBack.interactable = true;
			mBack.onClick.RemoveAllListeners();
			mBack.onClick.AddListener(() => { func(); }); 
			// In the tutorial, a second listener advances the tutorial after the action runs.
			if(Tutorial.mActive) { mBack.onClick.AddListener(() => { Tutorial.SetNext("Button"); }); }
		}
		mIconBack.color = mBack.interactable ? new Color(1.0f, 1.0f, 1.0f, 1.0f) : new Color(1.0f, 1.0f, 1.0f, 0.25f);
	}

	public void onDetached()
	{
		if(Player.mCar == null) { return; }
		Interface.mPanelDetached.Show();
		Audio.PlayOneTime(SoundType.Tap);
		if(Tutorial.mActive) { Tutorial.SetNext("Button"); }
	}
	
	public void onDelete(EventBack func)
	{
		if(func == null) { mDelete.interactable = false; }
		else
		{
			mDelete.interactable = true;
			mDelete.onClick.RemoveAllListeners();
			mDelete.onClick.AddListener(() => { func(); });
		}
		mIconDeleted.color = mDelete.interactable ? new Color(1.0f, 1.0f, 1.0f, 1.0f) : new Color(1.0f, 1.0f, 1.0f, 0.25f);
		Audio.PlayOneTime(SoundType.Tap);
	}

	void onDeleteYes()
	{
		Player.mWorkshop.RemoveCar();
		Interface.mPanelRightDailyRepair.updateVisibility();
		Native.AdShowResignation();
	}

	/// <summary>
	/// UnityEvent.Invoke runs the listeners even when the button is not interactable.
	/// </summary>
	public void CallOnBackEvent() { mBack.onClick.Invoke (); }
}
