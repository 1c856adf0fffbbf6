/*
 * Level-up popup that lists what opens at the player's new level. It shows licences and tools
 * whose level matches, then, for each bought licence, its car followed by that car's parts of the
 * same level. Show rebuilds the list from pooled items on every call. With nothing listed it
 * shrinks the popup; otherwise it centers wide scroll content. Every item goes through CreateItem,
 * which tracks it so that RemoveItems can return it to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelLevel : Panel 
{
    RectTransform mItemsContent;
    RectTransform mItemsScroll;

	[System.NonSerialized]
    public List<LevelItem> mItems = new List<LevelItem>(); 	
	Text mTitle;
    Text mInfo;

    public override void Awake()
    {
        base.Awake();
        mItemsContent = transform.Find("Items/Viewport/Content").GetComponent<RectTransform>();
        mItemsScroll = transform.Find("Items").GetComponent<RectTransform>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();            
    }

	public override void Show()
	{
		base.Show();
    	
    	RemoveItems();
        // Clears the pending level-info flag as the popup opens.
        Player.mInfoLevel = false;
        mTitle.text = Localization.Get(TranslateState.CongratulationsPlayer, Player.mLevel);
        mInfo.text = Localization.Get(TranslateState.AvailableNewItems);

        foreach(Licence licence in Career.mLicences)
        {
            if(licence.mData.mLevel == Player.mLevel)
            {
                AddLicence(licence.mData);
            }   
        }

        foreach(Tool tool in Career.mTools)
        {
            if(tool.mData.mLevel == Player.mLevel)
            {
                AddTool(tool.mData);
            }
        }

        // partCount counts the parts of each owned licence's car that open at this level; a car is
        // listed with those parts only when it has some.
        int partCount = 0;
        foreach(Licence licence in Career.mLicences)
        {
            if(licence.mBought == false)
            {
                continue;
            }
            
            CarData car = CarData.Get(licence.mData.mCar);
            partCount = 0;

            foreach(UnitData u in car.mParts)
            {
                if(u.mLevel == Player.mLevel)
                {
                    partCount++;
                }
            }

            if(partCount == 0)
            {
                continue;
            }   

            AddCar(car);

            foreach(UnitData data in car.mParts)
            {
                if(data.mLevel == Player.mLevel)
                {
                    AddUnit(data);
                }
            }
        }

        // An empty list gives the 468x244 popup with the info line hidden; any item gives 870x470.
        mRect.sizeDelta = mItems.Count == 0 ? new Vector2(468f, 244f) : new Vector2(870f, 470f);
        mInfo.gameObject.SetActive(mItems.Count == 0 ? false : true);

    	Audio.PlayOneTime(SoundType.Popup);
        // Forces a layout pass so the content width read below includes the items just added.
        Canvas.ForceUpdateCanvases();
        // Content wider than the viewport is shifted by half the overflow, e.g. 1200 wide in an
        // 800 viewport gives x 200; otherwise x is 0.
        mItemsContent.anchoredPosition = new Vector2(mItemsContent.rect.width > mItemsScroll.rect.width ? (mItemsContent.rect.width - mItemsScroll.rect.width) * 0.5f : 0f, 0f); 
	}

	LevelItem CreateItem()
	{
        GameObject go = PoolManager.CreateLevelItem(mItemsContent);
        // Scale and position are reset after parenting so the item starts at unit scale and the
        // origin, whatever state the pool returns it in.
        go.transform.localScale = Vector3.one;               
        go.transform.localPosition = Vector3.zero;
        LevelItem li = go.GetComponent<LevelItem>();
		mItems.Add(li);
        return li;
	}

    void RemoveItems()
	{
	    foreach(LevelItem item in mItems)
	    {
            // Items go back to the pool before the list is cleared, so none stay under the
            // content.
            PoolManager.DestroyLevelItem(item.gameObject);
	    }
		mItems.Clear();
	}

    public void AddLicence(LicenceData licence)
    {
        CreateItem().SetLicence(licence);
    }

    public void AddTool(ToolData tool)
    {
        CreateItem().SetTool(tool);
    }

    public void AddCar(CarData car)
    {
        CreateItem().SetCar(car);
    }

    public void AddUnit(UnitData unit)
    {
        CreateItem().SetUnit(unit);
    }

    public void onAccept()
    {
		Hide();
		Audio.PlayOneTime(SoundType.Tap);
    }
}
