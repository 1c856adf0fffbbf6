/*
 * Single side button whose action other code sets through onClick, which replaces earlier
 * listeners. ToParking asks through the shared question dialog. Yes parks the current car's order,
 * removes the car from the workshop and hides the button, while No does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRightSingle : PanelSide
{
	public delegate void EventClick();
	
	Button mButton = null;
	
	public override void Awake()
	{
		base.Awake();
	
		mButton = transform.Find("Button").GetComponent<Button>();
	}
	
	public void onClick(EventClick func) 
	{ 
		mButton.onClick.RemoveAllListeners();
		mButton.onClick.AddListener(() => { func(); });
	}
	
	public void ToParking() { Interface.mPanelQuestion.Set(TranslateState.CarToParking, onYes, onNo); Interface.mPanelQuestion.Show(); }
	void onNo() { return; }
	void onYes()
	{
		// The order is read from Player.mCar before RemoveCar.
		Interface.mPanelParking.Add(Player.mCar.mOrder);
		
		Player.mWorkshop.RemoveCar();

		Hide();
	}

	public void HideTutorial() { Hide(); }
	public void SetInteractable(bool interactable) { mButton.interactable = interactable; }

	public void CallOnClickEvent() 
	{
		// Any exception thrown by a listener is caught and discarded.
		try { mButton.onClick.Invoke (); } 
		catch {}
	}

}
