/*
 * Task list screen. Add and Remove create and release pooled rows under the scroll content. Show
 * refreshes every row, locks the top bar buttons, and resets the scroll when the content is
 * narrower than the panel. Hide marks every task as seen, clears the player's new-task flag, and
 * updates the top bar's highlight icons.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelTasks : PanelMain
{
    private RectTransform mItemsContent;
    [System.NonSerialized]
    public List<TaskItem> mItems = new List<TaskItem>();

    public override void Awake()
    {
        // The content reference is taken before base.Awake runs.
        mItemsContent = transform.Find("ScrollView/Viewport/Content").GetComponent<RectTransform>();
        base.Awake();
    }

    public override void Show()
    {
        base.Show();

        foreach (TaskItem item in mItems)
            item.Set();

        mPanelSelected = this;
        Interface.mPanelTop.SetButtons(false);

        // Forces a layout pass so that the widths compared below are current.
        Canvas.ForceUpdateCanvases();

        // When every row fits inside the panel's width, the scroll is reset to the start.
        if (mItemsContent.rect.width < mRect.rect.width)
            mItemsContent.anchoredPosition = new Vector2(0, 0);

        if (Tutorial.mActive)
            Tutorial.SetNext("Button");
    }

    public override void Hide()
    {
        base.Hide();

        // Closing the panel counts every listed task as seen. This clears the highlights on the
        // rows and, through SetNew, on the Tasks button.
        foreach (TaskItem item in mItems)
        {
            item.mTask.mNew = false;
            item.SetBackground();
        }

        Player.mNewTasks = false;

        Interface.mPanelTop.SetNew();
        Interface.mPanelTop.SetButtons(true);
    }

    public override void Back()
    {
        Home();
    }

    public void Add(Task task)
    {
        GameObject item = PoolManager.CreateTaskItem(mItemsContent);
        
        TaskItem taskItem = item.GetComponent<TaskItem>();
        taskItem.Set(task);

        mItems.Add(taskItem);
    }

    /// <summary>
    /// Releases the row for the first matching task back to the pool. The method returns right
    /// after removing it, so the loop never continues over the list it just changed. Nothing
    /// happens if no row matches.
    /// </summary>
    public void Remove(Task task)
    {
        foreach (TaskItem item in mItems)
            if (item.mTask == task)
            {
                PoolManager.DestroyTaskItem(item.gameObject);
                mItems.Remove(item);
                return;
            }
    }
}
