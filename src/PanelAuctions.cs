/*
 * Keeps the list of auction items ordered by mAvailableTime, with the scroll content's children in
 * the same order. UpdateTime ticks each item, removes expired ones, and while fewer than six
 * remain counts down a timer to generate new auction orders, except during the tutorial.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PanelAuctions : PanelMain
{
	private RectTransform mItemsContent;

	[NonSerialized]
	public List<AuctionItem> mItems = new List<AuctionItem>();

	public override void Awake()
	{
		base.Awake();
		mItemsContent = base.transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
	}

	public void UpdateTime()
	{
		// The loop runs backwards so that removing an item does not skip the next one.
		for (int i = mItems.Count - 1; i >= 0; i--)
		{
			if (!mItems[i].UpdateTime())
			{
				Remove(mItems[i].mOrder);
			}
		}
		if (mItems.Count < 6)
		{
			Order.mGenerateTimeAuction--;
			if (Order.mGenerateTimeAuction <= 0)
			{
				Order.GenerateTime(OrderState.Auction);
				if (!Tutorial.mActive)
				{
					Add(new Order().Generate(OrderState.Auction, false));
				}
			}
		}
	}

	/// <summary>
	/// The new item is appended, then moved in front of the first item with a later mAvailableTime;
	/// with times 3 and 7, a new 5 goes to index 1. Equal times stay after existing items.
	/// </summary>
	public void Add(Order auction)
	{
		AuctionItem item = PoolManager.CreateAuctionItem(mItemsContent).GetComponent<AuctionItem>();
		item.Set(auction);
		mItems.Add(item);
		for (int i = 0; i < mItems.Count; i++)
		{
			if (mItems[i].mOrder.mAvailableTime > item.mOrder.mAvailableTime)
			{
				item.transform.SetSiblingIndex(i);
				mItems.Remove(item);
				mItems.Insert(i, item);
				break;
			}
		}
	}

	public void Remove(Order order)
	{
		Order.mList.Remove(order);
		foreach (AuctionItem item in mItems)
		{
			if (item.mOrder == order)
			{
				PoolManager.DestroyCarUI(item.mCarRect.GetChild(0).gameObject);
				PoolManager.DestroyAuctionItem(item.gameObject);
				// The break is required, because changing mItems inside the foreach would throw on
				// the next step.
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
		// Forces a layout pass so the widths compared below are current; content narrower than the
		// panel is snapped back to the start.
		Canvas.ForceUpdateCanvases();
		if (mItemsContent.rect.width < mRect.rect.width)
		{
			mItemsContent.anchoredPosition = new Vector2(0f, 0f);
		}
	}

	public override void Hide()
	{
		base.Hide();
		foreach (AuctionItem item in mItems)
		{
			item.mOrder.mNew = false;
			item.SetBackground();
		}
		Player.mNewAuctions = false;
		Interface.mPanelTop.SetNew();
		Interface.mPanelTop.SetButtons(true);
	}

	public override void Back()
	{
		Home();
	}
}
