using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// One special order a day: the daily repair can be taken while none was completed on the
/// device's current day. The day of the last completed one is kept with the player's data.
/// </summary>
public class DailyRepair
{
	#region Attributes

	private static DailyRepair mInstance = null;

	/// <summary>
	/// Date written in the save file; it holds no ':' or other separator of the save format.
	/// </summary>
	private const string mDateFormat = "yyyy-MM-dd";

	/// <summary>
	/// Day of the last completed daily repair in mDateFormat; empty when none was ever completed.
	/// </summary>
	public string lastCompletedDate = string.Empty;

	#endregion

	#region Methods

	public static DailyRepair getInstance()
	{
		if (mInstance == null)
		{
			mInstance = new DailyRepair();
		}
		return mInstance;
	}

	/// <summary>
	/// Available unless the last one was completed today. A date later than today (the clock was
	/// set back) also counts as done, so moving the clock cannot give a second one.
	/// </summary>
	public bool isAvailable()
	{
		DateTime completed;
		if (!TryGetLastCompleted(out completed))
		{
			return true;
		}
		return completed < DateTime.Today;
	}

	/// <summary>
	/// Marks today's daily repair as done.
	/// </summary>
	public void repairCompleted()
	{
		this.lastCompletedDate = DateTime.Today.ToString(mDateFormat, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Takes the saved date as it was written; an unreadable one counts as never completed.
	/// </summary>
	public void loadLastCompletedDate(string date)
	{
		DateTime completed;
		this.lastCompletedDate = date;
		if (!TryGetLastCompleted(out completed))
		{
			this.lastCompletedDate = string.Empty;
		}
	}

	/// <summary>
	/// Asks the device, through the native bridge, to remind the player with the daily repair text
	/// when the next daily repair comes, at the start of the next day; the delay is in seconds.
	/// </summary>
	public void sendNotification()
	{
		int delay = Mathf.CeilToInt((float)(DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds);
		UnityNative.Bridge("SendNotification", Localization.Get(TranslateState.DailyRepairNotification), delay.ToString());
	}

	private bool TryGetLastCompleted(out DateTime completed)
	{
		return DateTime.TryParseExact(this.lastCompletedDate, mDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out completed);
	}

	#endregion
}
