using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Saving (issue 12): a game in progress is saved on pause and comes back the same on a new start.
/// </summary>
public class SavingRulesTests
{
	[Fact]
	public void AGameSavedOnPauseComesBackTheSameOnANewStart()
	{
		object[] first = (object[])Fresh.Run(PlayAndPause);
		object[] second = (object[])Fresh.Run(StartAgain, (string)first[0]);
		Assert.Equal((string)first[1], (string)second[0]);
		float[] before = (float[])first[2], after = (float[])second[1];
		Assert.Equal(before.Length, after.Length);
		for (int i = 0; i < before.Length; i++)
			Assert.InRange(after[i], before[i] - 0.1f, before[i] + 0.1f);
	}

	private static object[] PlayAndPause()
	{
		string save = GameStart.ToMainAfterTutorial();
		// Six minutes of play, one second a frame: orders and auctions come in.
		StandIn.RunFrames(360, 1f);
		Assert.True(Interface.mPanelOrders.mItems.Count >= 3);
		Assert.True(Interface.mPanelAuctions.mItems.Count >= 1);

		// One order to the workshop, then a second one in its place: the first goes to parking.
		for (int i = 0; i < 2; i++)
		{
			Interface.mPanelOrders.Show();
			Interface.mPanelOrders.mItems[0].OnClick();
			Interface.mPanelStartOrder.OnYes();
			if (i == 1) Interface.mPanelQuestion.OnYes();
			GameHost.RunFrames(30);
		}
		Assert.Single(Interface.mPanelParking.mItems);
		Assert.NotNull(Player.mCar);

		// The service starts; a damaged part is looked at and taken off.
		Player.mWorkshop.OrderStart();
		Unit damaged = Player.mCar.mUnits.First(u => u.mOrderUnit != null && u.mOrderUnit.mStatusType != UnitStatus.Miss && u.mChilds.Count == 0);
		Player.mCar.SelectUnit(damaged);
		Interface.mPanelLeft.onDetach();
		Assert.True(damaged.mOrderUnit.mDetected);
		Assert.Contains(damaged, Player.mCar.mOrder.mUnitsDetached);

		// A licence and a tool bought, work and points that move the tasks and the level, a daily
		// repair done, the options set and a coin purchase paid out that the store has not yet
		// confirmed consumed.
		Career.GetLicence(LicenceState.Licence2).SetBought();
		Tool tool = Career.GetTool(ToolType.Toolbox, 1);
		tool.SetBought();
		Tool.SetTool(ToolType.Toolbox, 2);
		Player.SetToolBought(tool);
		Task.Add(TaskData.Get("C13"));
		Player.SetRepaired(damaged);
		Player.SetReplaced(damaged);
		Player.SetPoints(70);
		Player.SetCash(1234);
		DailyRepair.getInstance().repairCompleted();
		Interface.mPanelGameSettings.mMusic.value = 0.5f;
		Interface.mPanelGameSettings.onChangeMusic();
		Interface.mPanelGameSettings.mSounds.value = 0.25f;
		Interface.mPanelGameSettings.onChangeSounds();
		Interface.mPanelGameSettings.SetHigh();
		UnityNative native = Object.FindObjectsOfType<UnityNative>()[0];
		typeof(UnityNative).GetMethod("onProductPurchased", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(native, new object[] { "coins_1" });
		Assert.Single(Native.mConsuming);

		StandIn.Pause(true);
		Assert.Empty(StandIn.Exceptions);
		return new object[] { save, State(), Times() };
	}

	private static object[] StartAgain(string save)
	{
		GameStart.ToMain(save);
		Assert.False(Tutorial.mActive);
		object[] state = { State(), Times() };
		// The service of the car on the lift goes on.
		Player.mWorkshop.OrderStart();
		GameHost.RunFrames(30);
		Assert.True(Order.mService);
		Assert.Empty(StandIn.Exceptions);
		return state;
	}

	/// <summary>
	/// Everything the save files hold, as the game shows it after a load.
	/// </summary>
	private static string State()
	{
		List<string> s = new List<string>();
		s.Add(string.Join(",", Player.mCash, Player.mCoins, Player.mLevel, Player.mPoints, Player.mPointsLevelUp, Player.mPointsLevelUpStep,
			Player.mInfoLevel || Panel.mShowed.Contains(Interface.mPanelLevel), Player.mInfoTask, Player.mAdvertising, Player.mNewTasks, Player.mNewOrders, Player.mNewAuctions, Player.mTime,
			Player.mTutorial, Player.mTutorialToolbox, Player.mTutorialVulcanization, Player.mTutorialRepair, Player.mTutorialComputer,
			Player.mTutorialAirConditioning, Player.mTutorialFanBelt, Player.mRank, Player.mFacebook, Player.mQuality));
		s.Add("consuming " + string.Join(",", Native.mConsuming));
		s.Add("daily " + DailyRepair.getInstance().lastCompletedDate);
		s.Add("achievements " + string.Join(",", Achievement.mList.Select(a => a.mData.mCode + ":" + a.mCount + ":" + a.mShowing + ":" + a.mDone)));
		s.Add("licences " + string.Join(",", Career.mLicences.Select(l => l.mBought)));
		s.Add("tools " + string.Join(",", Career.mTools.Select(t => t.mBought)) + " sets " + Career.mToolboxSet + "," + Career.mVulcanizationSet);
		s.Add("taskdata " + string.Join(",", TaskData.mCyclic.Select(d => d.mLevel)) + " " + TaskData.mLevelCareer + "," + TaskData.mLevelMaster);
		s.Add("tasks " + string.Join(",", Task.mList.Select(t => t.mData.mCode + ":" + t.mDone + "/" + t.mCount + ":" + t.mPercent + ":" + t.mNew + ":" + t.mShowing)));
		s.Add("generate " + Order.mGenerateTimeClient + "," + Order.mGenerateTimeAuction);
		s.AddRange(Interface.mPanelOrders.mItems.Select(i => "order " + Describe(i.mOrder)));
		s.AddRange(Interface.mPanelAuctions.mItems.Select(i => "auction " + Describe(i.mOrder)));
		s.AddRange(Interface.mPanelParking.mItems.Select(i => "parking " + Describe(i.mOrder)));
		s.Add("workshop " + (Player.mCar == null ? "none" : Player.mCar.name + " " + Describe(Player.mCar.mOrder)));
		s.Add("off the car " + string.Join(",", Player.mCar.mUnits.Where(u => !u.mAttached).Select(u => u.mData.mCode)) + " in the detached panel " + Interface.mPanelDetached.mItems.Count);
		return string.Join("\n", s);
	}

	private static string Describe(Order o)
	{
		return string.Join(",", o.mType, o.mStatus, o.mCar, (Color32)o.mColor, o.mClient, o.mPlayerLevel, o.mPlayerPoints, o.mCash, o.mPrice,
			o.mCosts, o.mNew, o.mAvailableTime, o.GetConditionPercent(), string.Join(":", o.mServices.Select(d => d.mCode)),
			string.Join(":", o.mUnits.Select(u => u.mData.mCode + "/" + u.mStatus + "/" + u.mStatusType + "/" + u.mStatusBaseType + "/" + u.mDetected + "/" + u.mType)),
			string.Join(":", o.mUnitsDetached.Select(u => u.mData.mCode)));
	}

	/// <summary>
	/// Times that run on between the save and the first frame after the load.
	/// </summary>
	private static float[] Times()
	{
		List<float> t = new List<float> { Task.mTimeNew, Player.mMusic, Player.mSound };
		t.AddRange(Interface.mPanelOrders.mItems.Select(i => i.mOrder.mTime));
		t.AddRange(Interface.mPanelParking.mItems.Select(i => i.mOrder.mTime));
		if (Player.mCar != null) t.Add(Player.mCar.mOrder.mTime);
		return t.ToArray();
	}
}
