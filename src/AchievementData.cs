/*
 * Holds the fixed definition of each achievement: its type, translation keys for name and
 * description, target total, save code and platform id. Init fills the static list in the order
 * shown. Achievement.Load turns that list into live Achievement objects, so Init must run first.
 * SetId fills in the platform id later, and Achievement.Set passes that id to the native submit
 * call.
 */
using UnityEngine;
using System.Collections.Generic;

public class AchievementData {
	public int mTotal = 0;
	
	public AchievementState mType = AchievementState.None;
	public TranslateState mName = TranslateState.None;
	public TranslateState mInfo = TranslateState.None;
	
	/// <summary>
	/// The save file keys progress by this code. If a code here changes, progress saved under the
	/// old code is no longer matched on load.
	/// </summary>
	public string mCode = string.Empty;
	/// <summary>
	/// Stays empty until SetId assigns it.
	/// </summary>
	public string mId = string.Empty;
	
	public static List<AchievementData> mList = new List<AchievementData> ();

	public AchievementData (AchievementState type, TranslateState name, TranslateState info, int total, string code) {
		mType = type;
		mName = name;
		mInfo = info;
		mTotal = total;
		mCode = code;
	}

	/// <summary>
	/// The order of entries here sets the order of Achievement.mList and of the records in the save
	/// file.
	/// </summary>
	public static void Init () {
		mList.Add (new AchievementData (AchievementState.Highscore, TranslateState.StatsHighscore, TranslateState.StatsHighscore, -1, "S1"));
		mList.Add (new AchievementData (AchievementState.Tasks, TranslateState.AchTasks, TranslateState.StatsTasks, 100, "S3"));
		mList.Add (new AchievementData (AchievementState.Cash, TranslateState.AchCash, TranslateState.StatsCash, 1000000, "S4"));
		mList.Add (new AchievementData (AchievementState.Coins, TranslateState.AchCoins, TranslateState.StatsCoins, 5000, "S5"));
		mList.Add (new AchievementData (AchievementState.PlayerPoints, TranslateState.AchPlayerPoints, TranslateState.StatsPlayerPoints, 10000, "S6"));
		
		mList.Add (new AchievementData (AchievementState.Services, TranslateState.AchServices, TranslateState.StatsServices, 500, "S7"));
		
		mList.Add (new AchievementData (AchievementState.ServicesCar1, TranslateState.AchServicesCar1, TranslateState.StatsServicesCar1, 100, "S8"));
		mList.Add (new AchievementData (AchievementState.ServicesCar2, TranslateState.AchServicesCar2, TranslateState.StatsServicesCar2, 100, "S9"));
		mList.Add (new AchievementData (AchievementState.ServicesCar3, TranslateState.AchServicesCar3, TranslateState.StatsServicesCar3, 100, "S10"));
		mList.Add (new AchievementData (AchievementState.ServicesCar4, TranslateState.AchServicesCar4, TranslateState.StatsServicesCar4, 100, "S11"));
		mList.Add (new AchievementData (AchievementState.ServicesCar5, TranslateState.AchServicesCar5, TranslateState.StatsServicesCar5, 100, "S12"));
		mList.Add (new AchievementData (AchievementState.ServicesCar6, TranslateState.AchServicesCar6, TranslateState.StatsServicesCar6, 100, "S13"));
		
		mList.Add (new AchievementData (AchievementState.Auction, TranslateState.AchAuction, TranslateState.StatsAuction, 100, "S16"));
		
		mList.Add (new AchievementData (AchievementState.Replaced, TranslateState.AchReplaced, TranslateState.StatsReplaced, 2000, "S17"));
		mList.Add (new AchievementData (AchievementState.Repaired, TranslateState.AchRepaired, TranslateState.StatsRepaired, 500, "S18"));
		mList.Add (new AchievementData (AchievementState.Vulcanized, TranslateState.AchVulcanized, TranslateState.StatsVulcanized, 50, "S19"));
		mList.Add (new AchievementData (AchievementState.ComputerRepaired, TranslateState.AchComputerRepaired, TranslateState.StatsComputerRepaired, 50, "S20"));
		mList.Add (new AchievementData (AchievementState.AirRepaired, TranslateState.AchAirRepaired, TranslateState.StatsAirRepaired, 50, "S21"));
		mList.Add (new AchievementData (AchievementState.RollsRepaired, TranslateState.AchRollsRepaired, TranslateState.StatsRollsRepaired, 50, "S22"));
	}
	
	/// <summary>
	/// Only the first entry with the given type is updated; an unknown type just logs a message.
	/// </summary>
	public static void SetId (AchievementState type, string id) {
		for (int i = 0; i < mList.Count; i++) {
			if (mList [i].mType == type) {
				mList [i].mId = id;
				return;
			}
		}
		Debug.Log ("AchievementData not found:" + type.ToString ());
	}
}
