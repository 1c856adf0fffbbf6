/*
 * Keeps the client orders as pooled items, sorted by mAvailableTime both in mItems and in sibling
 * order under the scroll content. Each UpdateTime call first drops orders whose item reports
 * expiry, then may create one new order while fewer than six are listed. Remove takes the order
 * out of Order.mList and returns its car picture and item to the pool. Hide marks every listed
 * order as seen and clears the player's new-orders flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelOrders : PanelMain
{
	[HideInInspector] public GameObject mMain = null;
	
	RectTransform mItemsContent = null;
	[System.NonSerialized] public List<OrderItem> mItems = new List<OrderItem>();

	public override void Awake()
	{
		base.Awake();
		
		mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
	}
	public void UpdateTime()
	{	
		//update
		for(int i = mItems.Count - 1; i >= 0; i--)
		{
			if(!mItems[i].UpdateTime()) { Remove(mItems[i].mOrder); }
		}

		//generate
		if(mItems.Count >= 6) { return; }
		// While orders are listed, the shared countdown is decremented and nothing is generated
		// until it reaches zero; with none listed, an order is generated at once.
		if(mItems.Count > 0) { Order.mGenerateTimeClient--; if(Order.mGenerateTimeClient > 0) { return; }}

		Order.GenerateTime(OrderState.Client);
		
		if(!Tutorial.mActive) { Add(new Order().Generate(OrderState.Client, false)); }
		else if(mItems.Count == 0) { Add(new Order().GenerateTutorial()); }
	}
	public void Add(Order order)
	{
		GameObject item = PoolManager.CreateOrderItem(mItemsContent);
		OrderItem orderItem = item.GetComponent<OrderItem>();
				
		if(!Tutorial.mActive) { orderItem.Set(order); }
		else { orderItem.SetTutorial(order); }
		
		mItems.Add(orderItem);
		
		// The new item is already last and moves before the first item with a larger time.
		// Example: times 30, 50 and a new 40 give 30, 50, 40; index 1 holds 50 > 40, so the new
		// item moves to index 1 in both the hierarchy and the list. If no time is larger, it stays
		// last.
		for(int i = 0; i < mItems.Count; i++)
		{
			if(mItems[i].mOrder.mAvailableTime > orderItem.mOrder.mAvailableTime)
			{
				orderItem.transform.SetSiblingIndex(i);
				mItems.Remove(orderItem);
				mItems.Insert(i, orderItem);
				break;
			}
		}
	}
	public void Remove(Order order)
	{
		Order.mList.Remove(order);
		
		// Breaking right after the list removal avoids changing mItems while the foreach goes on.
		// The first child of mCarRect is returned to the pool as the car picture.
		foreach(OrderItem item in mItems)
		{
			if(item.mOrder == order)
			{
				PoolManager.DestroyCarUI(item.mCarRect.GetChild(0).gameObject);
				PoolManager.DestroyOrderItem(item.gameObject);
				mItems.Remove(item);
				break;
			}
		}
	}
	public override void Show()
	{
		base.Show();

		PanelMain.mPanelSelected = this;

		Interface.mPanelTop.SetButtons(false);
		if(Tutorial.mActive) { Tutorial.SetNext("Button"); }

		// Layout is forced so the content width is current, and content narrower than the panel is
		// moved back to position zero.
		Canvas.ForceUpdateCanvases();
		if(mItemsContent.rect.width < mRect.rect.width) { mItemsContent.anchoredPosition = new Vector2(0, 0); }
	}
	public override void Hide()
	{
		base.Hide();

		// Closing the panel marks every listed order as no longer new and redraws its background.
		foreach(OrderItem item in mItems)
		{
			item.mOrder.mNew = false;
			item.SetBackground();
		}
		
		Player.mNewOrders = false;
		Interface.mPanelTop.SetNew();
		Interface.mPanelTop.SetButtons(true);
		
		if(Tutorial.mActive) { Tutorial.SetNext("HidePanelOrder"); }
	}
	public override void Back() { Home(); }
}
