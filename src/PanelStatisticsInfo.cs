/*
 * Detail view for one achievement. Set fills in the name, description, icon, progress count,
 * target and percentage. It formats amounts as cash for cash-type achievements and as plain
 * numbers for all other types. Back returns to the statistics list.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelStatisticsInfo : PanelMain
{
    [System.NonSerialized]
    public Text mName;
    [System.NonSerialized]
    public Text mInfo;
    [System.NonSerialized]
    public Image mIcon;
    [System.NonSerialized]
    public Text mCount;
    [System.NonSerialized]
    public Image mIconTotal;
    [System.NonSerialized]
    public Text mTotalCount;
    [System.NonSerialized]
    public Text mPercent;

    public override void Awake()
    {
        base.Awake();
        mName = transform.Find("Name").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
        mIconTotal = transform.Find("IconTotal").GetComponent<Image>();
        mCount = transform.Find("Icon/Count").GetComponent<Text>();
        mTotalCount = transform.Find("IconTotal/Count").GetComponent<Text>();
        mPercent = transform.Find("IconTotal/Percent").GetComponent<Text>();
    }

    public void Set(Achievement statistic)
    {
        // The full icon is shown once the count reaches the total. For example, 10 of 10 shows
        // mIcon, and 9 of 10 shows mIconDisabled.
        mIcon.sprite = statistic.mCount >= statistic.mData.mTotal ? statistic.mIcon : statistic.mIconDisabled;
        mIcon.SetNativeSize();

        switch (statistic.mData.mType)
        {
            case AchievementState.Cash:
                mCount.text = Helper.ToCash(statistic.mCount);
                mTotalCount.text = Helper.ToCash(statistic.mData.mTotal);
                break;
            default:
                mCount.text = Helper.ToNumber(statistic.mCount);
                mTotalCount.text = Helper.ToNumber(statistic.mData.mTotal);
                break;
        }
        
        // A negative total hides the name, the total count and the total icon. Percent and the
        // total count are children of IconTotal, so they are hidden with it.
        if (statistic.mData.mTotal < 0)
        {
            mName.gameObject.SetActive(false);
            mIconTotal.gameObject.SetActive(false);
            mTotalCount.gameObject.SetActive(false);
        }
        else
        {
            mName.gameObject.SetActive(true);
            mIconTotal.gameObject.SetActive(true);
            mTotalCount.gameObject.SetActive(true);
        }

        mName.text = Localization.Get(statistic.mData.mName);
        mInfo.text = Localization.Get(statistic.mData.mInfo);
        // The percentage text is built from the count and the total, with a "%" sign appended.
        mPercent.text = Helper.ToPercent(statistic.mCount, statistic.mData.mTotal) + "%";
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelStatistics.mPanelMain);
    }
}
