/*
 * Shows one part removed from the car, coloured by its order status, and reports clicks to the
 * detached-parts panel, which owns the selection and calls SetColor. A part whose order unit is
 * missing also opens the chooser for a replacement before it is selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class DetachedItem : MonoBehaviour
{
    [System.NonSerialized]
    public Unit mUnit;
    [System.NonSerialized]
    public RectTransform mRect;

    private Image mImage;
    private Text mName;
    private Image mIcon;
    private Button mButton;

    /// <summary>
    /// The dark red is opaque, unlike the other unselected shades.
    /// </summary>
    private Color mRedDark = new Color32(170, 60, 60, 255);
    private Color mRedSelected = Color.red;
    private Color mYellowDark = new Color32(220, 160, 0, 130);
    private Color mYellowSelected = Color.yellow;
    private Color mGreenDark = new Color32(65, 210, 100, 130);
    private Color mGreenSelected = Color.green;
    private Color mMissing = new Color32(60, 100, 200, 130);

    private void Awake()
    {
        mImage = GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mButton = GetComponent<Button>();
    }

    public void Set(Unit unit)
    {
        mUnit = unit;
        mButton.interactable = true;
        // Set(UnitData) changes only the name and icon, so it can redraw a tile without replacing
        // mUnit or its status.
        Set(unit.mData);
        SetColor(false);
    }

    public void Set(UnitData data)
    {
        mName.text = Localization.Get(data.mUnitName);
        mIcon.sprite = Content.GetUnitUI(data.mIcon);
        mIcon.SetNativeSize();
    }

    public void OnClick()
    {
        // Both panels get the click: the chooser opens for a missing part, and the part is still
        // selected.
        if (mUnit.mOrderUnit != null && mUnit.mOrderUnit.mStatusType == UnitStatus.Miss)
        {
            Interface.mPanelMissingChoose.Set(mUnit.mData);
            Interface.mPanelMissingChoose.Show();
        }

        Interface.mPanelDetached.Select(this);
        if (Tutorial.mActive)
        {
            // While the tutorial is active, a selection is reported to it as "Select".
            Tutorial.SetNext("Select");
        }

        Audio.PlayOneTime(SoundType.Tap);
    }

    public void SetColor(bool selected)
    {
        // Without an order unit, the part is drawn green; a status not listed below leaves the
        // colour unchanged.
        if (mUnit.mOrderUnit != null)
        {
            switch (mUnit.mOrderUnit.mStatusType)
            {
                case UnitStatus.Yellow:
                    {
                        mImage.color = (selected) ? mYellowSelected : mYellowDark;
                        break;
                    }
                case UnitStatus.Red:
                    {
                        mImage.color = (selected) ? mRedSelected : mRedDark;
                        break;
                    }
                case UnitStatus.Miss:
                    {
                        // Missing parts keep one colour whether selected or not.
                        mImage.color = mMissing;
                        break;
                    }
                case UnitStatus.Green:
                    {
                        mImage.color = (selected) ? mGreenSelected : mGreenDark;
                        break;
                    }
            }
        }
        else
        {
            mImage.color = (selected) ? mGreenSelected : mGreenDark;
        }
    }

}
