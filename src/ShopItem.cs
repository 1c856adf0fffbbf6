/*
 * Shows one part in the shop list: Set displays its name, icon and required level, and greys the
 * part out when the player's level is below the part's.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopItem : MonoBehaviour
{
	[HideInInspector] public Text mName;
	[HideInInspector] public Image mIcon;

	[System.NonSerialized] public UnitData mPart;

	private Image mImage;
	private Image mIconLevel;
	private Text mLevel;

	private void Awake ()
	{
		mImage = GetComponent<Image>();

		mIcon = transform.Find("Icon").GetComponent<Image>();
		mName = transform.Find("Name").GetComponent<Text>();
        mIconLevel = transform.Find("Level").GetComponent<Image>();
        mLevel = transform.Find("Level/Count").GetComponent<Text>();
	}

	public void Set (UnitData part)
	{
		mPart = part;

        // Names containing any of these three substrings share one translated label instead of
        // their own.
        if (part.mName.Contains("C4_K1_Kolo") || part.mName.Contains("C5_K1_Kolo") || part.mName.Contains("C6_K1_Kolo"))
        {
            mName.text = Localization.Get(TranslateState.PartK16);
        }
        else
        {
            mName.text = Localization.Get(part.mUnitName);
        }

        mIcon.sprite = Content.GetUnitUI(part.mIcon);
        // Locked means part level above player level: level 5 against player 3 gives a 25% alpha
        // icon, the disabled button sprite and a visible level badge; at level 3 or less the part
        // shows normally.
        mIcon.color = part.mLevel > Player.mLevel ? new Color(1, 1, 1, 0.25f) : Color.white;
        mIcon.SetNativeSize();

        mImage.sprite = part.mLevel > Player.mLevel ? Content.mButtonDisabled : Content.mButtonNormal;

        mLevel.text = part.mLevel.ToString();
        mIconLevel.gameObject.SetActive(part.mLevel > Player.mLevel ? true : false);
	}

	/// <summary>
	/// SetNew and SetBaseColor only tint the background image, apart from the locked sprite.
	/// </summary>
	public void SetNew ()
	{
		mImage.color = Color.green;
	}

    public void SetBaseColor()
    {
        mImage.color = Color.white;
    }
}
