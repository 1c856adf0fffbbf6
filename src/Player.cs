/*
 * Holds the player's progress, money, settings and tutorial flags as static fields shared by the
 * whole game, and turns game events into achievement and task progress. Event methods such as
 * SetPoints, SetOrder and SetRepaired bump Achievement counters and forward to Task, and money and
 * point changes refresh the top panel. SetPoints runs CheckLevelUp, which raises mInfoLevel so
 * that a later ShowInfo call opens the level panel. Save writes two data files and Load reads them
 * back by item name, so the names and the order of values in both methods must stay in step.
 */
using UnityEngine;

public class Player
{
	/// <summary>
	/// mPoints is the lifetime total; mPointsLevelUp counts only points toward the next level and
	/// is reduced at each level-up.
	/// </summary>
	public static int mPoints = 0;
	public static int mPointsLevelUp = 0;

	public static int mCash = 20000;
	public static int mCoins = 25;

	public static int mLevel = 1;

	/// <summary>
	/// Points needed for the next level; CheckLevelUp sets it to mLevel times mLevelStep, so it is
	/// 50 at level 1, 100 at level 2 and 150 at level 3.
	/// </summary>
	public static int mPointsLevelUpStep = 50;
	private static int mLevelStep = 50;

	public static int mWorkshopBonus = 0;

	public static float mMusic = 0.2f;
	public static float mSound = 0.75f;
	public static int mQuality = 1;

	public static int mCoinsDeliveryOne = 1;
	public static int mCoinsDeliveryAll = 3;
	public static int mCoinsCarDiagnosticsFull = 3;
	public static int mCoinsCarDiagnosticsGroup = 1;
	public static int mCoinsProlongation = 1;
	public static float mSpeedRotation = 10.0f;
	public static float mSpeedRotationFaster = 20.0f;
	public static float mSpeedZoom = 2.0f;
	public static float mSpeedZoomFaster = 10.0f;

	public static string mVersion = "1.0";

	public static Workshop mWorkshop = null;
	public static Vulcanization mVulcanization = null;
	public static Toolbox mToolbox = null;
	public static Car mCar = null;

	public static ToolScrew mToolScrew = null;
	public static FanBeltGame mFanBelt = null;
	public static ComputerGame mComputer = null;
	public static AirConditioning mAirConditioning = null;
	public static UnitRepair mUnitRepair = null;

	public static bool mInfoLevel = false;
	public static bool mInfoTask = false;
	public static bool mInfoAchievement = false;

	public static bool mTutorial = false;
	public static bool mTutorialToolbox = false;
	public static bool mTutorialVulcanization = false;
	public static bool mTutorialRepair = false;
	public static bool mTutorialComputer = false;
	public static bool mTutorialAirConditioning = false;
	public static bool mTutorialFanBelt = false;

	public static bool mMiniGame = false;

	public static bool mAdvertising = true;

	public static int mDetachByWrench = 0;

	public static int mTime = 0;

	public static bool mFacebook = false;
	public static bool mRank = false;

	public static bool mNewTasks = false;
	public static bool mNewOrders = false;
	public static bool mNewAuctions = false;

	public delegate void CoinsBuyEvent ();
	/// <summary>
	/// Holds the decline callback of the most recent BuyByCoins call; each call replaces it, even
	/// when the purchase succeeds.
	/// </summary>
	public static CoinsBuyEvent onCoinsResignation;

	public static void Init ()
	{
		// Applies a level-up that points set before this call may already have earned;
		// CheckLevelUp handles at most one level per call.
		CheckLevelUp ();
	}

	public static int GetHighscore ()
	{
		// Weighted sum of achievement counts, for example 100 points, 2 tasks, 3 auctions and 4
		// services give 100 + 40 + 30 + 20 = 190.
		return Achievement.mPlayerPoints.mCount + (Achievement.mTasks.mCount * 20) + (Achievement.mAuction.mCount * 10) + (Achievement.mServices.mCount * 5);
	}

	public static void ShowInfo ()
	{
		// Nothing pops up while any panel is open or a mini game runs, so queued notices wait for
		// a later call.
		if ((Panel.mShowed.Count > 0) || (PanelMain.mShowed.Count > 0) || (Player.mMiniGame == true))
			return;
		
		// Level notices take priority over task notices, which take priority over achievement
		// notices, and each call opens at most one panel.
		if (Player.mInfoLevel) {
			Interface.mPanelLevel.Show ();
		} else if (Player.mInfoTask) {
			// Shows the first finished task still flagged for display and clears its flag, so
			// repeated calls walk through the queue one task at a time.
			foreach (Task task in Task.mList) {
				if (task.mShowing == true) {
					task.mShowing = false;
					Interface.mPanelEndTask.Set (task);
					Interface.mPanelEndTask.Show ();
					return;
				}
			}
			// Reached only when no task is left to show: the new-task marker is rebuilt from the
			// tasks still marked new before the task notice is cleared.
			Player.mNewTasks = false;
			foreach (Task task in Task.mList) {
				if (task.mNew == true) {
					Player.mNewTasks = true;
				}
			}
			Interface.mPanelTop.SetNew ();
			Player.mInfoTask = false;
		} else if (Player.mInfoAchievement) {
			// Works like the task queue: one flagged achievement per call, and mInfoAchievement is
			// cleared only once none is left.
			foreach (Achievement achievement in Achievement.mList) {
				if (achievement.mShowing == true) {
					achievement.mShowing = false;
					Interface.mPanelEndStatistics.Set (achievement);
					Interface.mPanelEndStatistics.Show ();
					return;
				}
			}
			Player.mInfoAchievement = false;
		}
	}

	public static void SetCash (int value)
	{
		SetCash (value, 0);
	}

	public static void SetCash (int value, int valueNoAchievement)
	{
		// Only gains count toward the cash achievement; valueNoAchievement changes cash without
		// counting, so SetCash(100, 50) records 100 but adds 150, and SetCash(-500) just
		// subtracts.
		if (value > 0)
			Achievement.mCash.Set (value);
		
		mCash += value + valueNoAchievement;

		Interface.mPanelTop.Refresh ();
	}

	public static void SetCoins (int value)
	{
		// As with cash, spending coins (a negative value) changes the balance without touching the
		// coin achievement.
		if (value > 0)
			Achievement.mCoins.Set (value);
		
		mCoins += value;

		Interface.mPanelTop.Refresh ();
	}

	public static void SetPoints (int points)
	{
		mPoints += points;
		// Both counters grow together; CheckLevelUp runs before Task and Achievement hear of the
		// points, so a level reached here has already been passed to Task.SetLevel.
		mPointsLevelUp += points;

		CheckLevelUp ();

		Task.SetPlayerPoints (points);
		Achievement.mPlayerPoints.Set (points);

		Interface.mPanelTop.Refresh ();
	}

	public static void SetRepaired (Unit unit)
	{
		Achievement.mRepaired.Set (1);
		switch (unit.mData.mType) {
		case UnitState.Chassis:
			break;
		case UnitState.Dashboard:
			break;
		case UnitState.Engine:
			break;
		case UnitState.Light:
			break;
		case UnitState.Wheel:
			break;
		}
		
		Task.SetRepaired (unit);
	}

	public static void SetReplaced (Unit unit)
	{
		Achievement.mReplaced.Set (1);
		switch (unit.mData.mType) {
		case UnitState.Chassis:
			break;
		case UnitState.Engine:
			break;
		case UnitState.Light:
			break;
		case UnitState.Wheel:
			break;
		case UnitState.Window:
			break;
		}
		
		Task.SetReplaced (unit);
	}

	public static void SetVulcanized ()
	{
		Achievement.mVulcanized.Set (1);
		Task.SetVulcanized ();
	}

	public static void SetPartBought ()
	{
		Task.SetPartBought ();
	}

	public static void SetOrder (Order order)
	{
		// Every order counts toward the total; only the six listed car types also have their own
		// counter.
		Achievement.mServices.Set (1);
		switch (order.mCar) {
		case CarState.Car_1:
			Achievement.mServicesCar1.Set (1);
			break;
		case CarState.Car_2:
			Achievement.mServicesCar2.Set (1);
			break;
		case CarState.Car_3:
			Achievement.mServicesCar3.Set (1);
			break;
		case CarState.Car_4:
			Achievement.mServicesCar4.Set (1);
			break;
		case CarState.Car_5:
			Achievement.mServicesCar5.Set (1);
			break;
		case CarState.Car_6:
			Achievement.mServicesCar6.Set (1);
			break;
		}
		
		Task.SetOrder (order);
	}

	public static void SetTask ()
	{
		Achievement.mTasks.Set (1);
	}

	public static void SetAuction ()
	{
		Achievement.mAuction.Set (1);
	}

	public static void SetComputerRepair ()
	{
		Achievement.mComputerRepaired.Set (1);
	}

	public static void SetAirRepair ()
	{
		Achievement.mAirRepaired.Set (1);
	}

	public static void SetRollsRepair ()
	{
		Achievement.mRollsRepaired.Set (1);
	}

	private static void CheckLevelUp ()
	{
		// A single if, not a loop: with step 50 at level 1, gaining 60 points gives level 2, 10
		// points carried over and a new step of 100; any surplus that still reaches the step waits
		// for the next call.
		if (mPointsLevelUp >= mPointsLevelUpStep) {
			mLevel++;

			mPointsLevelUp -= mPointsLevelUpStep;
			mPointsLevelUpStep = mLevel * mLevelStep;

			Player.mInfoLevel = true;
	
			Task.SetLevel (mLevel);
		}
	}

	public static void SetLicenceBought (Licence licence)
	{ 
		Task.SetLicence (licence);
	}

	public static void SetToolBought (Tool tool)
	{ 
		Task.SetTool (tool);
	}

	public static void SetQuality ()
	{
		// Only 0, 1 and 2 map to a settings preset; any other value leaves the panel unchanged.
		switch (Player.mQuality) {
		case 0:
			Interface.mPanelGameSettings.SetLow ();
			break;
		case 1:
			Interface.mPanelGameSettings.SetMedium ();
			break;
		case 2:
			Interface.mPanelGameSettings.SetHigh ();
			break;
		}
	}

	public static void BuyByCoins (int coins, CoinsBuyEvent buy, CoinsBuyEvent resignation)
	{
		// The decline callback is stored first so that OnBuyMoreCoinsResignation can reach it
		// after the question panel closes.
		onCoinsResignation = resignation;
		
		if (mCoins >= coins) {
			SetCoins (-coins);
			buy ();
		} else {
			// Without enough coins nothing is deducted and buy is not called; accepting opens the
			// coin shop, declining runs the stored callback.
			Interface.mPanelQuestion.Set (TranslateState.CoinsNotEnought, Interface.mPanelCoinsInstant.Show, OnBuyMoreCoinsResignation);
			Interface.mPanelQuestion.Show ();
		}
	}

	public static void OnBuyMoreCoinsResignation ()
	{
		if (onCoinsResignation != null)
			onCoinsResignation ();
	}

	public static void SetSounds ()
	{
		Audio.SetMusicVolume (Player.mMusic);
		Audio.SetSoundVolume (Player.mSound);

		Interface.mPanelGameSettings.mMusic.value = Player.mMusic;
		Interface.mPanelGameSettings.mSounds.value = Player.mSound;
	}

	public static void Save ()
	{
		// The version and played time go to their own file, which LoadVersion reads on its own
		// before the main file.
		Data.Prepare ();
		Data.AddGroup ("Main");
		Data.AddData ("Version", mVersion);
		Data.AddData ("Time", mTime);
		Data.Save ("Version.dat");

		Data.Prepare ();

		Data.AddGroup ("Main");
		Data.AddData ("Cash", mCash, mCoins);
		Data.AddData ("Level", mLevel);
		// Values are read back by position, so Load must take GetInt(0), (1) and (2) in this same
		// order.
		Data.AddData ("Points", mPoints, mPointsLevelUp, mPointsLevelUpStep);
		Data.AddData ("Info", mInfoLevel, mInfoTask);
		
		// The item is written only when the list has entries; Load simply skips a missing item.
		if (Native.mConsuming.Count > 0)
			Data.AddData ("Consuming", Native.mConsuming);

		Data.AddData ("Native", Player.mRank, Player.mFacebook);
		Data.AddData ("Advertising", Player.mAdvertising);
		Data.AddData ("New", Player.mNewTasks, Player.mNewOrders, Player.mNewAuctions);
        Data.AddData("LastCompletedDailyRepairDate", DailyRepair.getInstance().lastCompletedDate);
        Data.AddGroup ("Tutorial");
		Data.AddData ("Main", mTutorial);
		Data.AddData ("Toolbox", mTutorialToolbox);
		Data.AddData ("Vulcanization", mTutorialVulcanization);
		Data.AddData ("Repair", mTutorialRepair);
		Data.AddData ("Computer", mTutorialComputer);
		Data.AddData ("AirConditioning", mTutorialAirConditioning);
		Data.AddData ("FanBelt", mTutorialFanBelt);
		Data.AddGroup ("Options");
		Data.AddData ("Music", mMusic);
		Data.AddData ("Sound", mSound);
		Data.AddData ("Quality", mQuality);
		Data.Save ("Main.dat");
	}

	public static void Load ()
	{
		LoadVersion ();

		// A successfully read main file marks the main tutorial as done unless the file's own
		// Tutorial entry sets it otherwise.
		if (Data.Load ("Main.dat")) {
			Player.mTutorial = true;
		}

		// Items are matched by name; unknown names are ignored and missing ones leave the field at
		// its current value.
		foreach (DataGroup group in Data.mGroups) {
			switch (group.mName) {
			case "Main":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Cash":
						Player.mCash = item.GetInt (0);
						Player.mCoins = item.GetInt (1);
						break;
					case "Level":
						Player.mLevel = item.GetInt (0);
						break;
					case "Points":
						Player.mPoints = item.GetInt (0);
						Player.mPointsLevelUp = item.GetInt (1);
						Player.mPointsLevelUpStep = item.GetInt (2);
						break;
					case "Info":
						Player.mInfoLevel = item.GetBool (0);
						Player.mInfoTask = item.GetBool (1);
						break;
					case "Consuming":
						item.GetValues (Native.mConsuming);
						break;
					case "Native":
						Player.mRank = item.GetBool (0);
						Player.mFacebook = item.GetBool (1);
						break;
					case "Advertising":
						Player.mAdvertising = item.GetBool (0);
						break;
					case "New":
						Player.mNewTasks = item.GetBool (0);
						Player.mNewOrders = item.GetBool (1);
						Player.mNewAuctions = item.GetBool (2);
						break;
                    case "LastCompletedDailyRepairDate":
                        DailyRepair.getInstance().loadLastCompletedDate(item.GetString(0));
						break;
                    }
				}
				break;
			case "Tutorial":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Main":
						Player.mTutorial = item.GetBool (0);
						break;
					case "Toolbox":
						Player.mTutorialToolbox = item.GetBool (0);
						break;
					case "Vulcanization":
						Player.mTutorialVulcanization = item.GetBool (0);
						break;
					case "Repair":
						Player.mTutorialRepair = item.GetBool (0);
						break;
					case "Computer":
						Player.mTutorialComputer = item.GetBool (0);
						break;
					case "AirConditioning":
						Player.mTutorialAirConditioning = item.GetBool (0);
						break;
					case "FanBelt":
						Player.mTutorialFanBelt = item.GetBool (0);
						break;
					}
				}
				break;
			case "Options":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Music":
						Player.mMusic = item.GetFloat (0);
						break;
					case "Sound":
						Player.mSound = item.GetFloat (0);
						break;
					case "Quality":
						Player.mQuality = item.GetInt (0);
						break;
					}
				}
				break;
			}
		}

		// Runs after parsing so the loaded volumes reach both the audio output and the settings
		// sliders.
		SetSounds ();

		Interface.mPanelTop.Refresh ();
		Interface.mPanelTop.SetNew ();
	}

	public static void LoadVersion ()
	{
		// The return value is ignored; without a readable file, version and time keep their
		// current values.
		Data.Load ("Version.dat");
		
		foreach (DataGroup group in Data.mGroups) {
			switch (group.mName) {
			case "Main":
				foreach (DataItem item in group.mItems) {
					switch (item.GetName ()) {
					case "Version":
						Player.mVersion = item.GetString (0);
						break;
					case "Time":
						Player.mTime = item.GetInt (0);
						break;
					}
				}
				break;
			}
		}

		Debug.Log ("Version: " + mVersion + ", played time: " + mTime);
	}

	public static void SetTestData ()
	{
		// Overwrites cash, coins and level directly, with no achievement, task or panel updates.
		Player.mCash = 100000;
		Player.mCoins = 10000;
		Player.mLevel = 20;
	}
}
