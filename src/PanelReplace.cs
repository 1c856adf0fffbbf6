/*
 * Popup listing the parts of the car on the lift that share the selected detached unit's type, as
 * pooled unit items. Set clears the list and adds items using the same wheel filter as the parts
 * shop. It then centres the content within the scroll area. Hide returns the items to the pool.
 */
using UnityEngine;
using System.Collections.Generic;

public class PanelReplace : Panel
{
	RectTransform mItemsContent = null;
	RectTransform mItemsScroll = null;
	
	[System.NonSerialized] public List<UnitItem> mItems = new List<UnitItem>();
	
	public override void Awake() 
	{	
		base.Awake();
		
		mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
		mItemsScroll = transform.Find("Items").GetComponent<RectTransform>();
	}
	
	public void Set(DetachedItem selected)
	{
		mItems.Clear();
		foreach(UnitData unit in Player.mCar.mOrder.mCarData.mParts)
		{
			if(unit.mType == UnitState.Wheel && !unit.mName.Contains("_K1_") && !unit.mName.Contains("_K3_KoloZewnetrzne") && !unit.mName.Contains("_K3_KoloWewnetrzne"))
			{
			}
			else if(unit.mType == selected.mUnit.mData.mType)
			{	
				Add(unit, selected);
			}
		}

		Canvas.ForceUpdateCanvases();
		// The offset and the overflow check both use the scroll area width.
		mItemsContent.anchoredPosition = new Vector2(mItemsContent.rect.width > mItemsScroll.rect.width ? (mItemsContent.rect.width - mItemsScroll.rect.width) * 0.5f : 0, 0);
	}
	public void Add(UnitData unit, DetachedItem selected)
	{
		GameObject gitem = PoolManager.CreateUnitItem(mItemsContent);

		// Scale and position are set to their defaults after the pooled object is placed under the
		// content.
		gitem.transform.localScale = Vector3.one;
		gitem.transform.localPosition = Vector3.zero;
		
		UnitItem item = gitem.GetComponent<UnitItem>();
		item.Set(unit);
		mItems.Add(item);
	}
	public void OnCancel() { Hide(); Audio.Play(SoundType.Tap); }
	public override void Hide()
	{
		base.Hide();
		
		foreach(UnitItem item in mItems)
		{
			PoolManager.DestroyUnitItem(item.gameObject);
		}
	}
}
