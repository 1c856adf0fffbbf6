/*
 * Workshop tools page. Each time the page opens, ShowSilent pairs its child items with the
 * career's tool list and highlights the toolbox and vulcanization tool that are currently in use.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelTools : PanelMain
{
    private List<ToolItem> mItems = new List<ToolItem>();

    public override void ShowSilent()
    {
        base.ShowSilent();

        mItems.Clear();

        // Items are rebuilt from the direct children in hierarchy order. Child i is paired with
        // Career.mTools[i], so the two orders must match and mTools needs at least as many entries
        // as there are children.
        foreach (Transform item in transform)
            mItems.Add(item.GetComponent<ToolItem>());

        for (int i = 0; i < mItems.Count; i++)
            mItems[i].Set(Career.mTools[i]);

        Interface.mPanelTools.SetSelected();
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
    }

    /// <summary>
    /// The stored selections are one-based tool indexes. For example, the toolbox item with index 0
    /// turns green when Career.mToolboxSet is 1, and every other toolbox item turns white.
    /// </summary>
    public void SetSelected()
    {
        foreach (ToolItem tool in mItems)
        {
            if (tool.mTool.mData.mType == ToolType.Toolbox)
            {
                if (Career.mToolboxSet == tool.mTool.mData.mIndex + 1)
                    tool.mButton.image.color = Color.green;
                else
                    tool.mButton.image.color = Color.white;
            }

            if (tool.mTool.mData.mType == ToolType.Vulcanization)
            {
                if (Career.mVulcanizationSet == tool.mTool.mData.mIndex + 1)
                    tool.mButton.image.color = Color.green;
                else
                    tool.mButton.image.color = Color.white;
            }
        }
    }
}
