/*
 * Shows one service slot in the order's unit list. Set paints the slot from an OrderUnit, hiding
 * the name and real icon until the unit is detected. Tapping a detected slot selects that unit on
 * the player's car, or reports that the unit is detached.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ServiceItem : MonoBehaviour
{
    [NonSerialized] public OrderUnit mUnit;

    private Button mButton;
	private RectTransform mRect;
	private Image mRectBackground;

	private Text mName;
	private Image mIcon;

	private void Awake ()
	{
        mButton = GetComponent<Button>();

		mRect = GetComponent<RectTransform>();
        mRectBackground = mRect.GetComponent<Image>();

		mName = transform.Find("Name").GetComponent<Text>();
		mIcon = transform.Find("Icon").GetComponent<Image>();

        // Clearing listeners added from code before adding this one keeps a single code-added
        // onClick handler on the button.
        mButton.onClick.RemoveAllListeners();
        mButton.onClick.AddListener(() => onClick());
	}
	
	public void Set (OrderUnit unit)
	{
	    mUnit = unit;

        mName.text = Localization.Get(mUnit.mData.mUnitName);
        mName.gameObject.SetActive(unit.mDetected ? true : false);

        // Detected units show the name, so the icon moves down 20.5 to make room; undetected ones
        // show a centered placeholder icon.
        mIcon.rectTransform.anchoredPosition = unit.mDetected ? new Vector2(0, -20.5f) : Vector2.zero;
        mIcon.sprite = unit.mDetected ? Content.GetUnitUI(unit.mData.mIcon) : Content.GetIcon("IconInvisibilityService");
        mIcon.SetNativeSize();
        
        // The white reset matters because undetected units, and statuses other than the four
        // below, keep it.
        mRectBackground.color = Color.white;
        if (unit.mDetected)
        {
            switch (unit.mStatusType)
            {
                case UnitStatus.Red:
                    mRectBackground.color = Color.red;
                    break;
                case UnitStatus.Yellow:
                    mRectBackground.color = Color.yellow;
                    break;
                case UnitStatus.Miss:
                    mRectBackground.color = Color.blue;
                    break;
                case UnitStatus.Green:
                    mRectBackground.color = Color.green;
                    break;
            }
        }
	}

    /// <summary>
    /// Only relabels name and icon from raw data; mUnit, background color and name visibility are
    /// left as they were.
    /// </summary>
    public void Set(UnitData data)
    {
        mName.text = Localization.Get(data.mUnitName);
        mIcon.sprite = Content.GetUnitUI(data.mIcon);
    }

	private void onClick ()
	{
        if (!mUnit.mDetected)
        {
            return;
        }

		// The live unit is looked up on the player's car by data name, so Player.mCar must be
		// present when a slot is tapped.
		Unit unit = Player.mCar.GetUnitByName(mUnit.mData.mName);
        
		if (unit.mAttached) 
		{
			Interface.mPanelService.HideSilent();
			Interface.mPanelBottom.HideSilent();

            Collider mainColl = unit.mCollisions[0].GetComponent<Collider>();

            // Lights and windows show the car body instead of selecting a group; every type then
            // selects the unit through the collider of its first collision object.
            if (unit.mData.mType != UnitState.Light && unit.mData.mType != UnitState.Window)
            {
                Player.mCar.SelectGroup(mainColl);
            }
            else
            {
                Player.mCar.ShowBody();
            }

            Player.mCar.SelectUnit(mainColl);
		} 
		else
		{
            Interface.mPanelInfo.Set(TranslateState.InfoServiceUnitDetached);
            Interface.mPanelInfo.Show();
		}
	}
}
