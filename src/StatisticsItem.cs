/*
 * Shows one achievement tile on the statistics panel: Set displays the icon, count and percent,
 * and tapping the tile opens the detail panel for that achievement.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class StatisticsItem : MonoBehaviour
{
	[NonSerialized] public Achievement mStatistics;

	private Image mIcon;
	private Image mMiniIcon;
	private Text mCount;
    private Text mPercent;

	private void Awake ()
	{
        mIcon = transform.FindChild("Icon").GetComponent<Image>();
        mMiniIcon = transform.FindChild("MiniIcon").GetComponent<Image>();
		mCount = transform.FindChild("Count").GetComponent<Text>();
	    mPercent = transform.FindChild("Percent").GetComponent<Text>();
    }

	public void Set (Achievement statistic)
	{
		mStatistics = statistic;

		Set();

        // The entry whose data name matches the highscore achievement hides its percent and mini
        // icon.
        mPercent.gameObject.SetActive((statistic.mData.mName == Achievement.mHighscore.mData.mName) ? false : true);
        mMiniIcon.gameObject.SetActive((statistic.mData.mName == Achievement.mHighscore.mData.mName) ? false : true);
	}

	/// <summary>
	/// Refreshes from mStatistics alone, so it can be rerun after counts change; the colored icon
	/// appears once the count reaches the total, e.g. 10 of 10, while 9 keeps the disabled icon.
	/// </summary>
	public void Set ()
	{
        mIcon.sprite = mStatistics.mCount >= mStatistics.mData.mTotal ? mStatistics.mIcon : mStatistics.mIconDisabled;
        mIcon.SetNativeSize();
		
        mCount.text = Helper.ToNumber(mStatistics.mCount);
        mPercent.text = Helper.ToPercent(mStatistics.mCount, mStatistics.mData.mTotal) + "%";

	    // While the tutorial runs, the tile's button is made non-interactive.
	    if (Tutorial.mActive)
	    {
            GetComponent<Button>().interactable = false;
	    }
    }

	public void onClick ()
	{
        Interface.mPanelStatistics.mPanelStaticticsInfo.ShowSilent();
        Interface.mPanelStatistics.SelectChildPanel(Interface.mPanelStatistics.mPanelStaticticsInfo);
        Interface.mPanelStatistics.mPanelStaticticsInfo.Set(mStatistics);
        Audio.PlayOneTime(SoundType.Tap);
    }
}
