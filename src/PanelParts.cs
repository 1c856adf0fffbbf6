/*
 * Shop page listing the parts of a car that share one unit type, as pooled shop items in a
 * horizontal scroll. Set first returns any previous items to the pool, then creates one item for
 * each matching part. It centres the content and enables scrolling only when the content
 * overflows. Back selects the shop panel and returns the items to the pool.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class PanelParts : PanelMain
{
	RectTransform mItemsContent = null;
	ScrollRect mScroll = null;
	
	List<ShopItem> mItems = new List<ShopItem>();
	
	public override void Awake() {
		base.Awake();
		mItemsContent = transform.Find("ScrollView/Viewport/Content").GetComponent<RectTransform>();
		mScroll = transform.Find("ScrollView").GetComponent<ScrollRect>();
	}
	public void Set(CarData car, UnitState type)
	{
		// Items left by a page closed without Back (Home) go back to the pool first.
		foreach(ShopItem item in mItems)
		{
			PoolManager.DestroyShopItem(item.gameObject);
		}
		mItems.Clear();
		//add
		foreach(UnitData unit in car.mParts)
		{
			// Wheel parts whose names contain none of the three markers are skipped. Wheel parts
			// with a marker, and all other parts, are listed when their type equals the requested
			// one.
			if(unit.mType == UnitState.Wheel && !unit.mName.Contains("_K1_") && !unit.mName.Contains("_K3_KoloZewnetrzne") && !unit.mName.Contains("_K3_KoloWewnetrzne"))
			{
			}
			else if(unit.mType == type)
			{
				GameObject item = PoolManager.CreateShopItem(Resources.Load("Prefabs/UI/ShopItem") as GameObject, mItemsContent.transform);
				ShopItem shop = item.GetComponent<ShopItem>();
				mItems.Add(shop);
				
				shop.Set(unit);
			}
		}	
		
		Canvas.ForceUpdateCanvases();
		// Content wider than the panel is offset by half the overflow: content 1200 and panel 800
		// give x = 200. Otherwise x is 0 and scrolling is disabled.
		mItemsContent.anchoredPosition = new Vector2(mItemsContent.rect.width > mRect.rect.width ? (mItemsContent.rect.width - mRect.rect.width) * 0.5f : 0, 0);
		mScroll.enabled = mItemsContent.rect.width > mRect.rect.width ? true : false;
	}
	public override void Back()
	{                   
		// Items are returned to the pool and mItems is cleared.
		SelectChildPanel(Interface.mPanelWorkshop.mPanelShop);      
		foreach(ShopItem item in mItems)
		{
			PoolManager.DestroyShopItem(item.gameObject);
		}
		mItems.Clear();
	}
}
