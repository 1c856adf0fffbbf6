/*
 * Shows one replacement choice for a part, with its price in cash and coins. The choice is either
 * a fresh unit at full price or an old unit at a cheaper price that is fixed once per order unit.
 * The missing-part chooser panel receives this tile on click and drives its highlight through
 * SetColor.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChooseItem : MonoBehaviour
{
    [System.NonSerialized]
    public RectTransform mRect;
    [System.NonSerialized]
    public UnitData mUnit;
    [System.NonSerialized]
    public int mCashValue;
    [System.NonSerialized]
    public int mCoinsValue;
    [System.NonSerialized]
    public bool mOld;

    private Image mImage;
    private Text mName;
    private Text mPrice;
    private Image mIcon;
    private Text mCoins;

    private Color mYellowDark = new Color32(220, 160, 0, 130);
    private Color mYellowSelected = Color.yellow;
    private Color mGreenDark = new Color32(65, 210, 100, 130);
    private Color mGreenSelected = Color.green;

    public void Awake()
    {
        mImage = transform.GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();
        mPrice = transform.Find("Price").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mCoins = transform.Find("Coins").GetComponent<Text>();
    }

    public void Set(UnitData unit, bool old)
    {
        mUnit = unit;
        mCashValue = mUnit.mPrice;
        mOld = old;

        if (mOld)
        {
            // Player.mCar.mOrder must be set whenever old is true.
            OrderUnit orderunit = Player.mCar.mOrder.GetOrderUnit(unit);
            // Zero marks a price not yet rolled, and storing the result on the order unit keeps
            // the same price across repeated calls to Set. With a price of 1000 and a roll of 0.5
            // it is 1000 - 500 = 500, so it lands at about 40% to 60% of the full price.
            if (orderunit.mMissingPrice == 0)
            {
                orderunit.mMissingPrice = unit.mPrice - (int)(unit.mPrice * UnityEngine.Random.Range(0.4f, 0.6f));
            }
            mCashValue = orderunit.mMissingPrice;
        }
        else
        {
            mCashValue = mUnit.mPrice;
        }
        mCoinsValue = Helper.ToCoinsValCeil(mCashValue);

        mName.text = Localization.Get(mUnit.mUnitName);
        mPrice.text = Helper.ToCash(mCashValue);
        mCoins.text = mCoinsValue.ToString();

        SetColor(false);

        mIcon.sprite = Content.GetUnitUI(mUnit.mIcon);
        mIcon.SetNativeSize();
    }

    public void OnClick()
    {
        Interface.mPanelMissingChoose.Select(this);
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void SetColor(bool selected)
    {
        // Old units use yellow and new units green; the unselected shades are partly see-through.
        if (mOld)
        {
            mImage.color = (selected) ? mYellowSelected : mYellowDark;
        }
        else
        {
            mImage.color = (selected) ? mGreenSelected : mGreenDark;
        }
    }

}
