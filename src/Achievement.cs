/*
 * Tracks the player's progress toward each achievement, reports it to the native platform layer
 * and saves it to Achievements.dat. Load must run after AchievementData.Init. It builds one
 * Achievement per data entry, applies saved counts and flags by code, and then finds each static
 * shortcut field by type. Gameplay code calls Set(int) on a shortcut. That adds to the count,
 * submits the percent, pushes a new highscore when the player's beats the stored one, and flags
 * completion through CheckDone.
 */
using UnityEngine;
using System.Collections.Generic;

public class Achievement {
	public AchievementData mData;
	
	public Sprite mIconDisabled;
	public Sprite mIcon;
	
	public int mCount;
	public bool mDone;
	public bool mShowing;
	
	public static List<Achievement> mList = new List<Achievement> ();
	
	public static Achievement mHighscore = null;
	public static Achievement mTasks = null;
	public static Achievement mCash = null;
	public static Achievement mCoins = null;
	public static Achievement mPlayerPoints= null;
	
	public static Achievement mServices = null;
	
	public static Achievement mServicesCar1 = null;
	public static Achievement mServicesCar2 = null;
	public static Achievement mServicesCar3 = null;
	public static Achievement mServicesCar4 = null;
	public static Achievement mServicesCar5 = null;
	public static Achievement mServicesCar6 = null;
	
	public static Achievement mAuction = null;
	
	public static Achievement mReplaced = null;
	public static Achievement mRepaired = null;
	public static Achievement mVulcanized = null;
	public static Achievement mComputerRepaired = null;
	public static Achievement mAirRepaired = null;
	public static Achievement mRollsRepaired = null;
	
	public Achievement (AchievementData data) {
		mData = data;
		// Icons are looked up by type name, so each AchievementState used here needs both a
		// "Statistics_<type>" icon and a "Statistics_<type>Disabled" icon.
		mIconDisabled = Content.GetIcon ("Statistics_" + mData.mType + "Disabled");
		mIcon = Content.GetIcon ("Statistics_" + mData.mType);
	}

	/// <summary>
	/// Adds count to the running total rather than replacing it; a count of 40 becomes 50 after
	/// Set(10). The highscore check runs on every call, whichever achievement this is, and reads
	/// mHighscore, so Load must have set the shortcuts first.
	/// </summary>
	public void Set (int count) {
		mCount += count;
		UnityNative.SubmitAchievement (mData.mId, GetPercent ());
		int highscore = Player.GetHighscore ();
		if (highscore > mHighscore.mCount) {
			mHighscore.mCount = highscore;
			UnityNative.SubmitScore (highscore);
		}
		CheckDone ();
	}
	
	/// <summary>
	/// Restores saved state by code. Every entry with a matching code is overwritten, and a code
	/// with no matching entry changes nothing.
	/// </summary>
	public static void Set (string code, int count, bool showing, bool done) {
		for (int i = 0; i < mList.Count; i++) {
			if (mList [i].mData.mCode == code) {
				mList [i].mCount = count;
				mList [i].mShowing = showing;
				mList [i].mDone = done;
			}
		}
	}
	
	public int GetPercent () {
		return Helper.ToPercent (mCount, mData.mTotal);
	}
	
	/// <summary>
	/// Completion fires once, because mDone blocks repeats. Player.mInfoAchievement is the flag
	/// raised for a newly finished achievement.
	/// </summary>
	public void CheckDone () {
		if (!mDone && mCount >= mData.mTotal && !mShowing) {
			mDone = true;
			mShowing = true;
			Player.mInfoAchievement = true;
		}
	}
	
	/// <summary>
	/// Each record holds the code, count, showing flag and done flag in that order, which Load
	/// reads back as string 0, int 1, bool 2 and bool 3.
	/// </summary>
	public static void Save () {
		Data.Prepare ();
		Data.AddGroup ("Achievements");
		for (int i = 0; i < mList.Count; i++) {
			Data.AddData ("Achievement", mList [i].mData.mCode, mList [i].mCount);
			Data.AddValue (mList [i].mShowing);
			Data.AddValue (mList [i].mDone);
		}
		Data.Save ("Achievements.dat");
	}

	public static void Load () {
		// Entries start from the static data with zero counts, so achievements missing from the
		// file keep their defaults.
		for (int i = 0; i < AchievementData.mList.Count; i++) {
			mList.Add (new Achievement (AchievementData.mList [i]));
		}
		
		Data.Load ("Achievements.dat");
		
		for (int i0 = 0; i0 < Data.mGroups.Count; i0++) {
			switch (Data.mGroups [i0].mName) {
			case "Achievements":
				for (int i1 = 0; i1 < Data.mGroups[i0].mItems.Count; i1++) {
					switch (Data.mGroups [i0].mItems [i1].GetName ()) {
					case "Achievement":
						Set (Data.mGroups [i0].mItems [i1].GetString (0), Data.mGroups [i0].mItems [i1].GetInt (1), Data.mGroups [i0].mItems [i1].GetBool (2), Data.mGroups [i0].mItems [i1].GetBool (3));
						break;
					}
				}
				break;
			}
		}
		
		// The shortcuts are resolved after loading; any type without data is left null.
		mHighscore = Get (AchievementState.Highscore);
		mTasks = Get (AchievementState.Tasks);
		mCash = Get (AchievementState.Cash);
		mCoins = Get (AchievementState.Coins);
		mPlayerPoints = Get (AchievementState.PlayerPoints);
		
		mServices = Get (AchievementState.Services);
		
		mServicesCar1 = Get (AchievementState.ServicesCar1);
		mServicesCar2 = Get (AchievementState.ServicesCar2);
		mServicesCar3 = Get (AchievementState.ServicesCar3);
		mServicesCar4 = Get (AchievementState.ServicesCar4);
		mServicesCar5 = Get (AchievementState.ServicesCar5);
		mServicesCar6 = Get (AchievementState.ServicesCar6);
		
		mAuction = Get (AchievementState.Auction);
		
		mReplaced = Get (AchievementState.Replaced);
		mRepaired = Get (AchievementState.Repaired);
		mVulcanized = Get (AchievementState.Vulcanized);
		mComputerRepaired = Get (AchievementState.ComputerRepaired);
		mAirRepaired = Get (AchievementState.AirRepaired);
		mRollsRepaired = Get (AchievementState.RollsRepaired);
	}

	/// <summary>
	/// Returns the first entry of that type, or logs and returns null when none exists.
	/// </summary>
	public static Achievement Get (AchievementState type) {
		for (int i = 0; i < mList.Count; i++) {
			if (mList[i].mData.mType == type) {
				return mList[i];
			}
		}
		Debug.Log ("Not found Achievement: " + type.ToString ());
		return null;
	}
}
