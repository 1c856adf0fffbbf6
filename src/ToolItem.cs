/*
 * Shows one tool in the tools panel, and Set draws it as owned or locked. OnClick either offers a
 * purchase, offers switching to an owned toolbox or vulcanization set, or just shows the tool's
 * info. Buying and switching both end in onYes, which marks the tool bought, makes it the active
 * one, stores the purchase and refreshes the panel selection.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ToolItem : MonoBehaviour
{
	[NonSerialized] public Tool mTool;
	[NonSerialized] public Button mButton;

	private Image mIcon;
    private Image mIconLevel;
    private Text mCash;
	private Text mCoins;
	private Text mLevel;
	
	private void Awake ()
	{
		mButton = GetComponent<Button>();

		mIcon = transform.Find("Icon").GetComponent<Image>();
        mIconLevel = transform.Find("Level").GetComponent<Image>();
		mCash = transform.Find("Cash/Count").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mLevel = transform.Find("Level/Count").GetComponent<Text>();
	}

	public void Set (Tool tool)
	{
		mTool = tool;

        mCash.text = Helper.ToNumber(mTool.mData.mCash);
        mCoins.text = Helper.ToCoins(mTool.mData.mCash);
        mLevel.text = mTool.mData.mLevel.ToString();

        if (mTool.mBought)
        {
            // Icon names come from the tool type and a one-based index, e.g. a Toolbox at index 0
            // uses "Toolbox_1", with a "Disabled" suffix while not owned.
            mIcon.sprite = Content.GetIcon(string.Format("{0}_{1}", tool.mData.mType.ToString(), tool.mData.mIndex + 1));
            mButton.image.sprite = Content.mButtonNormal;
            
            mIconLevel.gameObject.SetActive(false);
            mCash.transform.parent.gameObject.SetActive(false);
            mCoins.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            mIcon.sprite = Content.GetIcon(string.Format("{0}_{1}Disabled", tool.mData.mType.ToString(), tool.mData.mIndex + 1));
            mButton.image.sprite = Content.mButtonDisabled;
            
            mIconLevel.gameObject.SetActive(true);
            // For an unowned tool, prices show only once the player's level reaches the tool's,
            // and the level badge shows only before that: at tool level 4, player level 3 sees the
            // badge and player level 4 sees the prices.
            mCash.transform.parent.gameObject.SetActive(tool.mData.mLevel > Player.mLevel ? false : true);
            mCoins.transform.parent.gameObject.SetActive(tool.mData.mLevel > Player.mLevel ? false : true);
            mIconLevel.gameObject.SetActive(tool.mData.mLevel <= Player.mLevel ? false : true);
        }
	}

    public void OnClick()
    {
        if (!mTool.mBought)
        {
            // Below the required level the buy panel opens without a callback, as information
            // only.
            if (Player.mLevel < mTool.mData.mLevel)
            {
                Interface.mPanelBuy.Set(mTool.mData);
                Interface.mPanelBuy.Show();
            }
            else
            {
                Interface.mPanelBuy.Set(mTool.mData, onYes);
                Interface.mPanelBuy.Show();
            }
        }
        else 
        {
            if (mTool.mData.mType == ToolType.Toolbox)
            {
                // The index is zero-based but the career setting is compared one-based; tapping an
                // owned set other than the active one asks to switch, while the active one just
                // shows its info. Owned tools of other types only play the tap sound.
                if (mTool.mData.mIndex + 1 != Career.mToolboxSet)
                {
                    Interface.mPanelQuestion.Set(TranslateState.CareerToolboxChange, onYes, onNo);
                    Interface.mPanelQuestion.Show();
                }
                else
                {
                    Interface.mPanelBuy.Set(mTool.mData);
                    Interface.mPanelBuy.Show();
                }
            }
            else if (mTool.mData.mType == ToolType.Vulcanization)
            {
                if (mTool.mData.mIndex + 1 != Career.mVulcanizationSet)
                {
                    Interface.mPanelQuestion.Set(TranslateState.CareerVulcanizationChange, onYes, onNo);
                    Interface.mPanelQuestion.Show();
                }
                else
                {
                    Interface.mPanelBuy.Set(mTool.mData);
                    Interface.mPanelBuy.Show();
                }
            }
        }
        
        Audio.PlayOneTime(SoundType.Tap);
    }

    void onYes()
    {
        // Tool.SetTool receives the same one-based index, then the item redraws as owned before
        // the purchase is stored.
        mTool.mBought = true;
        Tool.SetTool(mTool.mData.mType, mTool.mData.mIndex + 1);

        Set(mTool);
        Player.SetToolBought(mTool);

        Interface.mPanelTools.SetSelected();
    }

    void onNo()
    {
        Interface.mPanelQuestion.Hide();
    }
}
