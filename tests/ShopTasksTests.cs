using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTasksTests
{
	[Fact]
	public void ShopListsPartsAndSellsLicencesAndTools()
	{
		Fresh.Run(Shop);
	}

	private static void Shop()
	{
		GameStart.ToMainAfterTutorial();
		PanelWorkshop lWorkshop = Interface.mPanelWorkshop;

		// Parts by group: one row per car; a row's engine button fills the parts page.
		lWorkshop.Show();
		lWorkshop.SelectChildPanel(lWorkshop.mPanelShop);
		GameHost.RunFrames(1);
		Assert.Equal(CarData.mList.Count, Interface.mPanelShop.mItems.Count);
		Interface.mPanelShop.mItems[0].transform.Find("ButtonShopEngine").GetComponent<Button>().onClick.Invoke();
		ShopItem[] lParts = Interface.mPanelParts.GetComponentsInChildren<ShopItem>();
		Assert.NotEmpty(lParts);
		Assert.All(lParts, p => Assert.Equal(UnitState.Engine, p.mPart.mType));
		Assert.All(lParts, p => Assert.False(string.IsNullOrEmpty(p.mName.text)));

		// Back returns the page's items; a page left by Home lists each part once when opened again.
		Interface.mPanelBottom.BottomBack();
		Assert.Empty((System.Collections.IList)typeof(PanelParts).GetField("mItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Interface.mPanelParts));
		Interface.mPanelShop.mItems[0].transform.Find("ButtonShopEngine").GetComponent<Button>().onClick.Invoke();
		Interface.mPanelBottom.Home();
		GameHost.RunFrames(60);
		lWorkshop.Show();
		lWorkshop.SelectChildPanel(lWorkshop.mPanelShop);
		Interface.mPanelShop.mItems[0].transform.Find("ButtonShopEngine").GetComponent<Button>().onClick.Invoke();
		Assert.Equal(lParts.Length, Interface.mPanelParts.GetComponentsInChildren<ShopItem>().Length);

		// A licence above the player's level is only shown; at its level it is sold for cash.
		lWorkshop.SelectChildPanel(lWorkshop.mPanelLicense);
		LicenceItem lLicence = lWorkshop.mPanelLicense.GetComponentsInChildren<LicenceItem>()[1];
		Assert.Same(Career.mLicences[1], lLicence.mLicence);
		lLicence.OnClick();
		Assert.False(BuyButton().activeSelf);
		Player.mLevel = 5;
		int lCash = Player.mCash;
		lLicence.OnClick();
		Assert.True(BuyButton().activeSelf);
		Interface.mPanelBuy.OnBuyCash();
		Assert.True(Career.CheckLicenceBought(CarState.Car_2));
		Assert.Equal(lCash - 10000, Player.mCash);

		// A tool set is sold at its level and put in the workshop as the set in use; the first
		// set is taken back after the question.
		lWorkshop.SelectChildPanel(lWorkshop.mPanelTools);
		ToolItem[] lTools = lWorkshop.mPanelTools.GetComponentsInChildren<ToolItem>();
		Assert.Equal(Career.mTools, lTools.Select(t => t.mTool));
		Player.mLevel = 8;
		lTools[1].OnClick();
		Interface.mPanelBuy.OnBuyCash();
		Assert.True(Career.GetTool(ToolType.Toolbox, 1).mBought);
		Assert.Equal(2, Career.mToolboxSet);
		Assert.Equal(lCash - 13500, Player.mCash);
		GameHost.RunFrames(1);
		Assert.Equal(new[] { "T2" }, ToolboxShown());
		Assert.Equal(Color.green, lTools[1].mButton.image.color);
		lTools[0].OnClick();
		Interface.mPanelQuestion.OnYes();
		Assert.Equal(1, Career.mToolboxSet);
		GameHost.RunFrames(1);
		Assert.Equal(new[] { "T1" }, ToolboxShown());
		Assert.Equal(Color.white, lTools[1].mButton.image.color);

		// Level 9 opens parts of the second car only: its tile and those parts are listed.
		Interface.mPanelBottom.Home();
		GameHost.RunFrames(60);
		Player.SetPoints(Player.mPointsLevelUpStep - Player.mPointsLevelUp);
		GameHost.RunFrames(20);
		Assert.True(Interface.mPanelLevel.gameObject.activeSelf);
		Assert.Equal(1 + CarData.Get(CarState.Car_2).mParts.Count(u => u.mLevel == 9), Interface.mPanelLevel.mItems.Count);
		Assert.Equal("ColorCar_2", Interface.mPanelLevel.mItems[0].transform.Find("Icon").GetComponent<Image>().sprite.name);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void TasksCountTheirProgressAndAFinishedOnePays()
	{
		Fresh.Run(Tasks);
	}

	private static void Tasks()
	{
		GameStart.ToMainAfterTutorial();

		// The offer timer runs out three times: the second cyclic task, the level task and the
		// first career task come, each with its row.
		for (int i = 0; i < 3; i++)
		{
			Task.mTimeNew = 0f;
			GameHost.RunFrames(1);
		}
		Assert.Equal(new[] { TaskState.Cyclic, TaskState.Cyclic, TaskState.Master, TaskState.Career }, Task.mList.Select(t => t.mData.mType));
		Assert.Equal(Task.mList, Interface.mPanelTasks.mItems.Select(i => i.mTask));

		// A countable task shows its count and percent; the level and career tasks show none.
		// (The offer may already hold the same task: it is the one that counts then.)
		Task lTask = Task.mList.FirstOrDefault(t => t.mData == TaskData.Get("C14")) ?? Task.Add(TaskData.Get("C14"));
		for (int i = 0; i < 4; i++)
		{
			Player.SetVulcanized();
		}
		Interface.mPanelTasks.Show();
		TaskItem lItem = Interface.mPanelTasks.mItems.Single(i => i.mTask == lTask);
		Assert.Equal("4/10", Text(lItem, "Progress"));
		Assert.Equal("40%", Text(lItem, "Percent"));
		Assert.True(lItem.transform.Find("Progress").gameObject.activeSelf);
		Assert.Contains("10", Text(lItem, "Info"));
		foreach (TaskItem lOther in Interface.mPanelTasks.mItems.Where(i => i.mTask.mData.mType != TaskState.Cyclic))
		{
			Assert.False(lOther.transform.Find("Progress").gameObject.activeSelf);
			Assert.False(lOther.transform.Find("Percent").gameObject.activeSelf);
		}
		Interface.mPanelTasks.Back();
		GameHost.RunFrames(20);

		// Done: the next frame shows it finished, and closing that pays its coins.
		for (int i = 0; i < 6; i++)
		{
			Player.SetVulcanized();
		}
		Assert.Equal(100, lTask.mPercent);
		int lCoins = Player.mCoins;
		GameHost.RunFrames(1);
		Assert.True(Interface.mPanelEndTask.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.TaskCyclic16, 10), Text(Interface.mPanelEndTask, "Info"));
		Interface.mPanelEndTask.onClick();
		Assert.Equal(lCoins + 5, Player.mCoins);
		Assert.Equal(1, Achievement.mTasks.mCount);
		Assert.DoesNotContain(lTask, Task.mList);
		Assert.DoesNotContain(lItem, Interface.mPanelTasks.mItems);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void StatisticsListEveryAchievementAndAReachedOneIsShown()
	{
		Fresh.Run(Statistics);
	}

	private static void Statistics()
	{
		GameStart.ToMainAfterTutorial();

		// The fan belt repairs count toward their achievement like the other mini-games.
		for (int i = 0; i < 50; i++)
		{
			Player.SetRollsRepair();
		}
		GameHost.RunFrames(1);
		Assert.True(Interface.mPanelEndStatistics.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.AchRollsRepaired, 50), Text(Interface.mPanelEndStatistics, "Info"));
		Interface.mPanelEndStatistics.onClick();
		GameHost.RunFrames(20);

		Interface.mPanelStatistics.Show();
		GameHost.RunFrames(1);
		Assert.Equal(Achievement.mList, Interface.mPanelStatistics.mItems.Select(i => i.mStatistics));
		StatisticsItem lItem = Interface.mPanelStatistics.mItems.Single(i => i.mStatistics == Achievement.mRollsRepaired);
		Assert.Equal("100%", Text(lItem, "Percent"));
		lItem.onClick();
		PanelStatisticsInfo lInfo = Interface.mPanelStatistics.mPanelStaticticsInfo;
		Assert.True(lInfo.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.StatsRollsRepaired), lInfo.mInfo.text);
		Assert.Equal("50", lInfo.mTotalCount.text);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void RankConnectsOnlyWhenTheServiceAnswersAndDisconnects()
	{
		Fresh.Run(Rank);
	}

	private static void Rank()
	{
		GameStart.ToMainAfterTutorial();
		Interface.mPanelOptions.Show();

		// Asked in the device's wording; yes asks the service, which does not answer by itself.
		Interface.mPanelOptionsMain.OnRank();
		Assert.Equal(Localization.Get(TranslateState.QuestionGooglePlayEnable), Text(Interface.mPanelQuestion, "Question"));
		Interface.mPanelQuestion.OnYes();
		Assert.Equal(RankConnectionState.Connecting, UnityNative.mRankConnection);
		Assert.Equal(Content.mColorYellow, Interface.mPanelOptionsMain.mRank.color);
		GameHost.RunFrames(60);
		Assert.False(UnityNative.IsRankConnected());

		// The service answers: the choice is kept and the rank page opens.
		UnityNative lNative = GameObject.Find("UnityNative").GetComponent<UnityNative>();
		Answer(lNative, "Connected");
		Answer(lNative, "AchievementsLoaded");
		Assert.True(Player.mRank);
		Assert.Equal(Content.mColorGreen, Interface.mPanelGameSettings.mRank.color);
		Interface.mPanelOptionsMain.OnRank();
		Assert.Same(Interface.mPanelRank, PanelMain.mPanelChildSelected);

		Interface.mPanelRank.OnDisconnect();
		Assert.Equal(Localization.Get(TranslateState.QuestionGooglePlayDisable), Text(Interface.mPanelQuestion, "Question"));
		Interface.mPanelQuestion.OnYes();
		Assert.False(Player.mRank);
		Assert.Equal(Content.mColorRed, Interface.mPanelOptionsMain.mRank.color);
		Assert.Same(Interface.mPanelOptions.mPanelMain, PanelMain.mPanelChildSelected);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// The rank service's message to the game's receiver.
	/// </summary>
	private static void Answer(UnityNative native, string data)
	{
		typeof(UnityNative).GetMethod("onRank", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(native, new object[] { data });
	}

	private static string Text(Component item, string path)
	{
		return item.transform.Find(path).GetComponent<Text>().text;
	}

	/// <summary>
	/// The names of the toolbox models standing in the workshop.
	/// </summary>
	private static string[] ToolboxShown()
	{
		Transform lPlace = Player.mWorkshop.transform.Find("Tools/Toolbox");
		return Enumerable.Range(0, lPlace.childCount).Select(i => lPlace.GetChild(i).name).ToArray();
	}

	private static GameObject BuyButton()
	{
		return Interface.mPanelBuy.transform.Find("ButtonCash").gameObject;
	}
}
