/*
 * Lists units detached from the current car as pooled items and drives the attach, repair and
 * replace actions for the selected one. Select enables buttons from the selected unit's order-unit
 * status. The attach-all button is enabled while any item is not a missing part. The actions hide
 * this panel and hand control to other panels, passing Show as a callback where the call takes
 * one. Buying attach-all with coins attaches every non-missing unit at once and, if nothing
 * remains, finishes the car.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelDetached : Panel
{
	/// <summary>
	/// Stays null until Select receives a non-null item; Show and the list changes do not clear it.
	/// </summary>
	[System.NonSerialized]
	public DetachedItem mSelected;
    private RectTransform mItemsContent;
    
    private Button mReplace;
    private Button mRepair;
    private Button mAttach;
    private Button mAttachAll;

    private Image mIconReplace;
    private Image mIconRepair;
    private Image mIconAttach;
    private Image mIconAttachAll;

    [System.NonSerialized]
    public List<DetachedItem> mItems = new List<DetachedItem>();

    public override void Awake()
    {
        base.Awake();

        mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();

        mReplace = transform.Find("Replace").GetComponent<Button>();
        mRepair = transform.Find("Repair").GetComponent<Button>();
        mAttach = transform.Find("Attach").GetComponent<Button>();
        mAttachAll = transform.Find("AttachAll").GetComponent<Button>();

        mIconReplace = mReplace.transform.Find("Icon").GetComponent<Image>();
        mIconRepair = mRepair.transform.Find("Icon").GetComponent<Image>();
        mIconAttach = mAttach.transform.Find("Icon").GetComponent<Image>();
        mIconAttachAll = mAttachAll.transform.Find("Icon").GetComponent<Image>();
    }

    public DetachedItem Get(Unit unit)
    {
        // Matches by reference, so a different Unit instance with the same data is not found;
        // returns null when nothing matches.
        return mItems.Find(i => i.mUnit == unit);
    }

    public void Add(Unit unit)
    {
		GameObject item = PoolManager.CreateDetachedItem(mItemsContent);
		// Sets the transform after parenting so the item lays out at unit scale in the content.
		item.transform.localScale = Vector3.one;
		item.transform.localPosition = Vector3.zero;
        DetachedItem detached = item.GetComponent<DetachedItem>();
        detached.Set(unit);
        mItems.Add(detached);

        Interface.mPanelRight.SetButtonDetached();
    }

    public void Remove(Unit unit)
    {
        // Unlike Get and Replace, this matches by data name, so it removes the first item whose
        // unit has the same name even when it is a different instance.
        DetachedItem item = mItems.Find(i => i.mUnit.mData.mName == unit.mData.mName);

        if (item)
        {
            mItems.Remove(item);
            PoolManager.DestroyDetachedItem(item.gameObject);
        }
        
        Interface.mPanelRight.SetButtonDetached();

        // The panel closes itself once the last item is gone.
        if (mItems.Count == 0)
        {
            Hide();
        }
    }

    public void Replace(Unit unitOld, Unit unitNew)
    {
        // Only the first item holding the old unit by reference is rebound to the new unit; if
        // there is none, nothing changes.
        DetachedItem item = mItems.Find(i => i.mUnit == unitOld);

        if (item)
        {
            item.Set(unitNew);
        }
    }

    public void RefreshItems()
    {
        foreach (DetachedItem item in mItems)
        {
            // Re-running Set with the same unit redraws each item from the unit's current state.
            item.Set(item.mUnit);
        }
    }

    public void Select(DetachedItem item)
    {
		// A null item is ignored, and the previous selection and its highlight stay as they were.
		if (item == null)
		{
			return;
		}
        
        if (mSelected)
        {
            mSelected.SetColor(false);
        }

        mSelected = item;

        SetReplaceButton(false);
        SetRepairButton(false);
        SetAttachButton(false);

        item.SetColor(true);

        // With no order unit, only attach is offered. Green offers attach, Red offers replace and
        // Yellow offers repair. Any other status, such as Miss, leaves all three buttons disabled
        // by the resets above.
        if(mSelected.mUnit.mOrderUnit != null)
			switch (mSelected.mUnit.mOrderUnit.mStatusType)
			{
				case UnitStatus.Green : SetAttachButton(true); 	break;
				case UnitStatus.Red   : SetReplaceButton(true); SetAttachButton(false); break;
				case UnitStatus.Yellow: SetRepairButton(true);  SetAttachButton(false); break;
			}
		else SetAttachButton(true);
	}

    private void SetAttachButton(bool state)
    {
        Interface.SetButton(mAttach, mIconAttach, state);
    }

    private void SetRepairButton(bool state)
    {
        Interface.SetButton(mRepair, mIconRepair, state);
    }

    private void SetReplaceButton(bool state)
    {
        Interface.SetButton(mReplace, mIconReplace, state);
    }
	
	private void SetAttachAllButton()
    {
		foreach (DetachedItem item in mItems)
		{
		   	// In effect an item counts when it has no order unit or its status is not Miss. One
		   	// such item enables the button: statuses Miss and Green enable it, while two Miss
		   	// items disable it, as does an empty list.
		   	if(item.mUnit.mOrderUnit == null || (item.mUnit.mOrderUnit != null && item.mUnit.mOrderUnit.mStatusType != UnitStatus.Miss))
			{
				Interface.SetButton(mAttachAll, mIconAttachAll, true);
				return;
			}
		}
	
		Interface.SetButton(mAttachAll, mIconAttachAll, false);
    }

    public void OnAttach()
    {
        if (mSelected == null)
        {
            return;
        }

        // There are three paths. An attachable unit with nothing blocking is attached in place. An
        // attachable unit that needs another unit detached first opens the attach-detach panel
        // with no first callback. A unit that cannot be attached opens that panel with Show for
        // both callbacks, and the flag tells whether GetFirstNeedDetached found a unit.
        if (mSelected.mUnit.mCanBeAttached)
        {
            if (mSelected.mUnit.GetFirstNeedDetached() != null)
            {
				Hide();
				Interface.mPanelAttachDetach.Set(mSelected.mUnit, true, null, Show);
				Interface.mPanelAttachDetach.Show();
				// This early return skips the tap sound and the tutorial step below.
				return;
            }
            else
            {
                mSelected.mUnit.Attach();
                SetAttachButton(false);
                // Attach-all is recomputed from the current items after the attach.
                SetAttachAllButton();
            }
        }
        else
        {
            Hide();

            if (mSelected.mUnit.GetFirstNeedDetached() != null)
            {
                Interface.mPanelAttachDetach.Set(mSelected.mUnit, true, Show, Show);
            }
            else
            {
                Interface.mPanelAttachDetach.Set(mSelected.mUnit, false, Show, Show);
            }

			Interface.mPanelAttachDetach.Show();
		}
        
        Audio.PlayOneTime(SoundType.Tap);

        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void OnReplace()
    {
        Hide();
        Interface.mPanelReplace.Set(mSelected);
        Interface.mPanelReplace.Show();
        
        Audio.PlayOneTime(SoundType.Tap);
        
        if (Tutorial.mActive)
        {
            Tutorial.SetNext("Button");
        }
    }

    public void OnRepair()
    {
        Hide();
        // This panel is registered as the active one before the selected unit is handed to the
        // repair view.
        Interface.mActivePanel = this;
        Audio.PlayOneTime(SoundType.Tap);
        UnitRepair.mInstance.Set(mSelected.mUnit);
    }

    public override void Show()
    {
        base.Show();

        // The per-item buttons stay disabled until Select runs again, even if mSelected still
        // holds an item; attach-all is computed from the list.
        SetReplaceButton(false);
        SetRepairButton(false);
        SetAttachButton(false);
        SetAttachAllButton();

        foreach (DetachedItem item in mItems)
        {
            item.Set(item.mUnit);
        }

        // Forcing a layout pass makes the content width current before the comparison. If the
        // items are narrower than the panel, the scroll position is reset to the start.
        Canvas.ForceUpdateCanvases();

        if (mItemsContent.rect.width < mRect.rect.width)
        {
            mItemsContent.anchoredPosition = new Vector2(0, 0);
        }
    }

    public void RemoveAll()
    {
        foreach (DetachedItem item in mItems)
        {
            // This destroys the objects directly and clears the list, while Remove returns items
            // to the pool.
            Destroy(item.gameObject);
        }

        mItems.Clear();
    }

    public void onCoins()
    {
        Hide();

        // With less than 10 cash, an info message is shown and its OK reopens this panel.
        // Otherwise a question is shown: its Yes buys through BuyByCoins, and its other answer
        // reopens this panel.
        if (Player.mCash < 10)
        {
            Interface.mPanelInfo.Set(TranslateState.CoinsNotEnoughtWP, onInfoOk);
            Interface.mPanelInfo.Show();
            Audio.PlayOneTime(SoundType.Tap);
            return;
        }

        Interface.mPanelQuestion.Set(TranslateState.CoinsAttachAll, onYes, Show, 1);
        Interface.mPanelQuestion.Show();

        Audio.PlayOneTime(SoundType.Tap);
    }

    private void onYes()
    {
        Player.BuyByCoins(1, CoinsEvent, null);
    }

    private void CoinsEvent()
    {
        // The loop runs backward so RemoveAt(i) does not shift items still to be visited. It uses
        // the same non-Miss rule as SetAttachAllButton, so missing units stay in the list.
        for (int i = mItems.Count - 1; i >= 0; i--)
        {
            if (mItems[i].mUnit.mOrderUnit == null || (mItems[i].mUnit.mOrderUnit != null && (mItems[i].mUnit.mOrderUnit.mStatusType != UnitStatus.Miss)))
            {
                mItems[i].mUnit.AttachWithoutCheck();
                Destroy(mItems[i].gameObject);
                mItems.RemoveAt(i);
            }
        }
        
        // With no items left, the car body is shown and CheckFinished runs. Otherwise Show
        // refreshes the panel for the remaining missing units.
        if (mItems.Count == 0)
        {
            Interface.mPanelRight.SetButtonDetached();
            Player.mCar.ShowBody();
            Player.mCar.CheckFinished();
        }
        else
        {
            Show();
        }
    }

    private void onInfoOk()
    {
        Show();
    }
}
