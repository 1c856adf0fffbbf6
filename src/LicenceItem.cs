/*
 * Shows one licence in the shop list and opens the buy panel on click. The tile has three looks:
 * bought, affordable by level, and locked by level. After a purchase, Set rebuilds the tile from
 * the licence.
 */
using UnityEngine;
using UnityEngine.UI;

public class LicenceItem : MonoBehaviour
{
    [System.NonSerialized]
    public Licence mLicence;

    private Button mButton;
    private Image mIcon;
    private Image mIconLevel;
    private Text mName;
    private Text mCash;
    private Text mCoins;
    private Text mLevel;

    private void Awake()
    {
        mButton = GetComponent<Button>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mIconLevel = transform.Find("Level").GetComponent<Image>();
        mName = transform.Find("Name").GetComponent<Text>();
        mCash = transform.Find("Cash/Count").GetComponent<Text>();
        mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mLevel = transform.Find("Level/Count").GetComponent<Text>();
    }

    public void Set(Licence licence)
    {
        mLicence = licence;
        mButton.interactable = true;
        mName.text = Localization.Get(mLicence.mData.mName);
        mCash.text = Helper.ToNumber(mLicence.mData.mCash);
        // The coin price is derived from the cash price rather than stored separately.
        mCoins.text = Helper.ToCoins(mLicence.mData.mCash);
        mLevel.text = mLicence.mData.mLevel.ToString();

        // Bought licences hide both prices and the level badge.
        if (mLicence.mBought)
        {
            mButton.image.sprite = Content.mButtonNormal;
            mIconLevel.gameObject.SetActive(false);
            mIcon.sprite = Content.GetIcon("Color" + mLicence.mData.mCar);
            mCash.transform.parent.gameObject.SetActive(false);
            mCoins.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            mButton.image.sprite = Content.mButtonDisabled;
            mIcon.sprite = Content.GetIcon("Disabled" + mLicence.mData.mCar);
            // A licence above the player's level hides its prices and shows the required level
            // instead; level 5 against player level 3 shows the badge with "5".
            mCash.transform.parent.gameObject.SetActive((mLicence.mData.mLevel > Player.mLevel) ? false : true);
            mCoins.transform.parent.gameObject.SetActive((mLicence.mData.mLevel > Player.mLevel) ? false : true);
            mIconLevel.gameObject.SetActive((mLicence.mData.mLevel <= Player.mLevel) ? false : true);
        }

        mIcon.SetNativeSize();
    }

    public void OnClick()
    {
        // Bought or locked licences open the panel without a buy callback, so onBuy is passed only
        // for an unlocked licence not yet bought.
        if (mLicence.mBought || mLicence.mData.mLevel > Player.mLevel)
        {
            Interface.mPanelBuy.Set(mLicence.mData);
        }
        else
        {
            Interface.mPanelBuy.Set(mLicence.mData, onBuy);
        }
        Interface.mPanelBuy.Show();

        Audio.PlayOneTime(SoundType.Tap);
    }

    private void onBuy()
    {
        // The flag is set before Set so the tile redraws as bought, and then Player records the
        // purchase.
        mLicence.mBought = true;
        Set(mLicence);
        Player.SetLicenceBought(mLicence);
    }

}
