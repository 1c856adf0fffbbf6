/*
 * Achievement statistics screen with a scrolling list and a detail child panel. Awake finds the
 * child panels and the list content, and Start creates one list entry per entry in
 * Achievement.mList. Show makes the list the selected child, refreshes every entry, and locks the
 * top bar buttons. Hide unlocks them again. onClick switches to the detail panel.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelStatistics : PanelMain
{
    [System.NonSerialized]
    public PanelStatisticsMain mPanelMain;

    [System.NonSerialized]
    public PanelStatisticsInfo mPanelStaticticsInfo;

    private RectTransform mItemsContent;
    [System.NonSerialized]
    public List<StatisticsItem> mItems = new List<StatisticsItem>();

    public override void Awake()
    {
        base.Awake();
        mPanelMain = transform.Find("PanelStatisticsMain").GetComponent<PanelStatisticsMain>();
        mPanelStaticticsInfo = transform.Find("PanelStatisticsInfo").GetComponent<PanelStatisticsInfo>();
        mItemsContent = transform.Find("PanelStatisticsMain/Viewport/Content").GetComponent<RectTransform>();
    }

    public override void Start()
    {
        foreach (Achievement statistic in Achievement.mList)
            AddItem(statistic);
    }

    /// <summary>
    /// Instantiates the list-item prefab from Resources under the scroll content. The item is
    /// parented with worldPositionStays false and its scale and position are reset, so it fits the
    /// layout. The item is then bound to the achievement and kept for refreshes.
    /// </summary>
    public void AddItem(Achievement statistic)
    {
        GameObject item = (GameObject)Instantiate(Resources.Load("Prefabs/UI/StatisticsItem"), Vector3.zero, Quaternion.identity);
        item.transform.SetParent(mItemsContent, false);
        item.transform.localScale = Vector3.one;
        item.transform.localPosition = Vector3.zero;

        StatisticsItem statisticsItem = item.GetComponent<StatisticsItem>();
        statisticsItem.Set(statistic);

        mItems.Add(statisticsItem);
    }

    public override void Show()
    {
        base.Show();
        mPanelSelected = this;
        mPanelMain.ShowSilent();
        SelectChildPanelNoHome(mPanelMain);
        Interface.mPanelTop.SetButtons(false);

        // Re-reads every item's data each time the panel opens, so the counts stay current.
        foreach (StatisticsItem item in mItems)
            item.Set();

        if (Tutorial.mActive)
            Tutorial.SetNext("Button");

        Audio.PlayOneTime(SoundType.Tap);
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelTop.SetButtons(true);
    }

    public override void Back()
    {
        Home();
    }

    public void onClick()
    {
        mPanelStaticticsInfo.ShowSilent();
        SelectChildPanel(mPanelStaticticsInfo);
    }
}
