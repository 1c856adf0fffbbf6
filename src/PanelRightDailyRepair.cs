/*
 * Side button that opens the daily repair panel. It shows only while no service order is active,
 * the workshop is enabled and daily repair is available. Visibility is checked at once and then
 * every gapBetweenUpdates seconds, and PanelRight also calls updateVisibility after a car is
 * removed.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRightDailyRepair : PanelSide
{
	private Button mButton = null;
	public int gapBetweenUpdates = 10;

	public override void Awake()
	{
		base.Awake();

		mButton = transform.Find("Button").GetComponent<Button>();
		mButton.onClick.AddListener(() => { ShowDailyRepair(); });
		// The interval is read once here, so later changes to gapBetweenUpdates have no effect;
		// the method is found by its name string.
		InvokeRepeating ("updateVisibility", 0.0f, gapBetweenUpdates);
	}
	
	private void ShowDailyRepair()
	{
		Interface.mPanelDailyRepair.Show ();
	}

	public void updateVisibility()
	{
		if(!Order.mService && Player.mWorkshop.enabled && DailyRepair.getInstance().isAvailable()) 
		{
			Show (); 
		} 
		else 
		{
			Hide(); 
		}
	}
}
