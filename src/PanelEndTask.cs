/*
 * Popup for a finished task. Set stores the task and shows its localized text with the count and
 * its coin reward; the task is marked done only when the popup is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelEndTask : Panel
{
    private Task mTask;
    private Text mCoins;
    private Text mTitle;
    private Text mInfo;

    public override void Awake()
    {
        base.Awake();
        mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
    }

    public override void Show()
    {
        base.Show();

        Audio.PlayOneTime(SoundType.Popup);
    }

    public void Set(Task task)
    {
        mTask = task;

        mTitle.text = Localization.Get(TranslateState.CongratulationsTask);
        mInfo.text = Localization.Get(mTask.mData.mTranslate, task.mCount);
        mCoins.text = mTask.mData.mCoins.ToString();
    }

    public void onClick()
    {
        Hide();
        // Closing the popup is what completes the task, so Set must have run first or mTask is
        // null.
        mTask.Done();
        Audio.PlayOneTime(SoundType.Tap);
    }
}
