/*
 * Lists orders parked away from the lift as pooled items, with an info text that shows while the
 * list is empty. Add rejects the daily-repair order with an info message. Remove takes the order
 * out of Order.mList, returns its item and car picture to the pool, and shows the info text once
 * nothing is left. Show and Hide also turn the top bar's buttons off and on.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelParking : PanelMain
{
	[System.NonSerialized] public Transform mItemsContent = null;
	Text mInfo = null;
	
	[System.NonSerialized] public List<ParkingItem> mItems = new List<ParkingItem>();
	
	public override void Awake()
	{
		base.Awake();
		
		mInfo = transform.Find("Info").GetComponent<Text>();

		mItemsContent = transform.Find("Items/Viewport/Content");
	}
	public override void Start()
	{
		base.Start();
		
		// The empty-parking text is localized once at start.
		mInfo.text = Localization.Get(TranslateState.EmptyParking);
	}
	public void Add(Order order)
	{
		// The daily-repair order cannot be parked, so the message is shown and no item is created.
		if(order == Order.mDailyRepairOrder)
		{
			Interface.mPanelInfo.Set(TranslateState.DailyRepairParkingClosed);
			Interface.mPanelInfo.Show();
			return;
		}
		
		GameObject item = PoolManager.CreateParkingItem(mItemsContent);
		ParkingItem parking = item.GetComponent<ParkingItem>();
		parking.Set(order);
		
		// Add leaves the info text as it is; Show sets its visibility from the item count.
		mItems.Add(parking);
	}
	public void Remove(Order order)
	{
		Order.mList.Remove(order);

		foreach(ParkingItem item in mItems)
		{
			if(item.mOrder == order)
			{
				PoolManager.DestroyCarUI(item.mCarRect.GetChild(0).gameObject);
				PoolManager.DestroyParkingItem(item.gameObject);
				mItems.Remove(item);
				// Breaking right after Remove avoids modifying the collection while the foreach is
				// still iterating; the empty-list check below then runs.
				break;
			}
		}

		if(mItems.Count == 0) { mInfo.gameObject.SetActive(true); }
	}
	public override void Show()
	{
		base.Show();
		
		PanelMain.mPanelSelected = this;
		
		mInfo.gameObject.SetActive(mItems.Count == 0 ? true : false);

		Interface.mPanelTop.SetButtons(false);
	}
	public override void Hide()
	{
		base.Hide();

		Interface.mPanelTop.SetButtons(true);
	}
	public override void Back() { Home(); }
}
