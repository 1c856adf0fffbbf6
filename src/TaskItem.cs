/*
 * Shows one task row: Set(Task) stores the task, then writes its text and colors the background
 * when the task is new.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TaskItem : MonoBehaviour
{
	[NonSerialized] public Task mTask;

	private Image mBackground;
	private Text mInfo;
	private Text mCoins;
    private Text mProgress;
	private Text mPercent;

	private void Awake ()
	{
		mBackground = transform.GetComponent<Image>();

		mInfo = transform.Find("Info").GetComponent<Text>();
		mCoins = transform.Find("Coins/Count").GetComponent<Text>();
        mProgress = transform.Find("Progress").GetComponent<Text>();
        mPercent = transform.Find("Percent").GetComponent<Text>();
	}

	public void Set (Task task)
	{
		mTask = task;

		Set();
		SetBackground();
	}
		
	/// <summary>
	/// Can be rerun alone to refresh progress; cyclic tasks show done over count, e.g. 3/10, plus a
	/// percent, while other task types hide both.
	/// </summary>
	public void Set ()
	{
        mInfo.text = Localization.Get(mTask.mData.mTranslate, mTask.mCount);
		mCoins.text = mTask.mData.mCoins.ToString();
        mProgress.text = mTask.mDone + "/" + mTask.mCount;
        mPercent.text = mTask.mPercent + "%";

        mProgress.gameObject.SetActive(mTask.mData.mType == TaskState.Cyclic ? true : false);
        mPercent.gameObject.SetActive(mTask.mData.mType == TaskState.Cyclic ? true : false);
    }

	/// <summary>
	/// New tasks get Content.mColorNew, others white.
	/// </summary>
	public void SetBackground ()
	{
        mBackground.color = mTask.mNew ? Content.mColorNew : Color.white;
    }
}
