/*
 * Checks the game's core rules against the running code, with each xUnit fact handing a private
 * body to Fresh.Run. The save check writes a file, decodes the raw text and loads it back. The
 * order check generates 300 orders, recomputes their points, cash, time and price from the units,
 * then plays one auction through the panel frame by frame. The level check feeds points through
 * Player.SetPoints and follows levels and task percents. Field, Shown and BidUp read the auction
 * panel's private fields, texts and button.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules the jobs rest on: save format, figures, prices, levels, task progress.
/// </summary>
public class RulesTests
{
	[Fact]
	public void DataReadsBackWhatItWroteUnderItsKey() { Fresh.Run(DataFormat); }

	private static void DataFormat()
	{
		// Saves go to a new folder, so the file read back and the missing none.dat concern only
		// this run.
		Data.mPathLoad = GameStart.NewSaveFolder();
		Data.Prepare();
		Data.AddGroup("G");
		Data.AddData("Name", "Zażółć 日本😀", 7);
		Data.AddData("Nums", new[] { 1, -2, 3 });
		Data.AddData("Pair", "", true);
		Data.AddData("Bad", "x");
		Data.AddData("");
		Data.AddGroup("");
		Data.Save("t.dat");
		string raw = File.ReadAllText(Path.Combine(Data.mPathLoad, "t.dat"));
		// The first character is a key from 100 to 199, and every later character is XOR'd with
		// it. XOR-ing again gives the plain text: '|' starts a group, '^' an item and ':' a field,
		// and true is stored as 1.
		Assert.InRange(raw[0], (char)100, (char)199);
		Assert.Equal("|G^Name:Zażółć 日本😀:7^Nums:1:-2:3^Pair::1^Bad:x^||X", new string(raw.Skip(1).Select(c => (char)(c ^ raw[0])).ToArray()));

		Assert.True(Data.Load("t.dat"));
		Assert.Equal(new[] { "G", "X" }, Data.mGroups.Select(g => g.mName));
		var items = Data.mGroups[0].mItems;
		Assert.Equal(new[] { "Name", "Nums", "Pair", "Bad" }, items.Select(i => i.GetName()));
		var values = new List<string>();
		items[0].GetValues(values);
		items[1].GetValues(values);
		Assert.Equal(new[] { "Zażółć 日本😀", "7", "1", "-2", "3" }, values);
		// An empty field is dropped: the flag moves to index 0.
		Assert.True(items[2].GetCount() == 1 && items[2].GetBool(0));
		// Past the end: defaults; def only when missing, 0 when unparsable.
		Assert.Equal(new object[] { "", 0, 0f, false }, new object[] { items[2].GetString(1), items[2].GetInt(1), items[2].GetFloat(1), items[2].GetBool(1) });
		// Pair holds one field, so GetInt(1, 9) falls back to 9. GetInt(0, 9) reads the stored 1.
		// Bad's "x" cannot parse, so it gives 0, not 9.
		Assert.Equal(new[] { 9, 1, 0 }, new[] { items[2].GetInt(1, 9), items[2].GetInt(0, 9), items[3].GetInt(0, 9) });
		// A failed load returns false and leaves no groups from the earlier load.
		Assert.False(Data.Load("none.dat"));
		Assert.Empty(Data.mGroups);
	}

	[Fact]
	public void HelperFiguresFollowTheirComments() { Fresh.Run(HelperFigures); }

	private static void HelperFigures()
	{
		// 125.9 seconds shows as 2:05, with the fraction dropped, and 3725 seconds is 1 h 2 min 5
		// s.
		Assert.Equal(new[] { "2:05", "59:59", "1:02:05" }, new[] { Helper.ToTime(125.9f), Helper.ToHoursTime(3599), Helper.ToHoursTime(3725) });
		// Percents round (1/3 gives 33, 2/3 gives 67), are capped at 100, and are 0 when the total
		// is 0.
		Assert.Equal(new[] { 0, 100, 33, 67, 100 }, new[] { Helper.ToPercent(0, 0), Helper.ToPercent(7, 5), Helper.ToPercent(1, 3), Helper.ToPercent(2f, 3f), Helper.ToPercent(7f, 5f) });
		Assert.Equal(new[] { "0", "1.000", "123.456", "1.234.567.890" }, new[] { 0, 1000, 123456, 1234567890 }.Select(Helper.ToNumber));
		// ToCoins divides by 100 and drops the rest, so 199 gives 1. ToCash puts the minus before
		// the dollar sign.
		Assert.Equal(new[] { "-$1.234", "1", "1.234" }, new[] { Helper.ToCash(-1234), Helper.ToCoins(199), Helper.ToCoins(123456) });
		// Cents round up to whole coins, so 101 gives 2. RoundMultipleInt drops to the lower
		// multiple, so 27 gives 20. The NoZero form does the same for 35 but gives 10, not 0, for
		// 7.
		Assert.Equal(new[] { 1, 2, 20, 30, 10 }, new[] { Helper.ToCoinsValCeil(100), Helper.ToCoinsValCeil(101),
			Helper.RoundMultipleInt(27, 10), Helper.RoundMultipleIntNoZero(35, 10), Helper.RoundMultipleIntNoZero(7, 10) });
	}

	[Fact]
	public void OrdersArePricedFromTheirUnitsAndAuctionsBid() { Fresh.Run(OrderPrices); }

	private static void OrderPrices()
	{
		GameStart.ToMainAfterTutorial();
		Player.mLevel = 40;
		Career.mLicences.ForEach(l => l.mBought = true);
		int missing = 0;
		for (int n = 0; n < 300; n++)
		{
			// Even n builds a client order, odd n an auction.
			bool client = n % 2 == 0;
			var o = new Order().Generate(client ? OrderState.Client : OrderState.Auction);
			// Each order is taken off the shared Order.mList at once, so the 300 test orders don't
			// stay there.
			Order.mList.Remove(o);
			Assert.InRange(o.mAvailableTime, 600, 899);
			Assert.Equal(o.mUnits.Max(u => u.mData.mLevel), o.mPlayerLevel);
			int points = 0, cash = 0, lost = 0;
			float time = 0f;
			foreach (OrderUnit u in o.mUnits)
			{
				UnitData d = u.mData;
				if (d.mType == UnitState.Window) Assert.Equal(UnitStatus.Red, u.mStatusType);
				if (d.mType == UnitState.Dashboard) Assert.Equal(UnitStatus.Yellow, u.mStatusType);
				bool yellow = u.mStatusType == UnitStatus.Yellow, miss = u.mStatusType == UnitStatus.Miss;
				// Client orders: points x2 for red, x3 for yellow, no missing part; bonus time.
				Assert.InRange(u.mStatus, miss ? 0 : yellow ? 34 : 1, miss ? 0 : yellow ? 66 : 33);
				Assert.False(client && miss);
				points += d.mPoints * (!client ? 1 : yellow ? 3 : 2);
				// A unit priced 250 adds 275 when missing, 50 when yellow and 25 when red, using
				// integer division.
				cash += miss ? d.mPrice + d.mPrice / 10 : yellow ? d.mPrice / 5 : d.mPrice / 10;
				lost += miss ? d.mPrice : 0;
				missing += miss ? 1 : 0;
				// A yellow unit with 2 detached parts adds 30 + 15 + 30 = 75. Auctions must keep
				// time 0.
				time += 30f + 7.5f * d.mDetached.Length + (yellow ? 30f : 0f);
			}
			Assert.Equal(new object[] { points, cash, client ? time : 0f }, new object[] { o.mPlayerPoints, o.mCash, o.mTime });
			int worth = o.mCarData.mPrice - lost;
			Assert.Equal(0, o.mPrice % 10);
			// If the car is worth 1000 after missing units, an auction price lies from 790 to 1100
			// in steps of 10. Client orders carry 0.
			Assert.InRange(o.mPrice, client ? 0 : (int)(worth * 0.8f) - 10, client ? 0 : worth * 1.1f);
		}
		Assert.True(missing > 0);

		// An auction: buyers open at half plus a raise, the player bids half a raise more while
		// not leading and with more cash; the last bid at the end wins.
		Player.mCash = 1000000;
		var auction = new Order().Generate(OrderState.Auction);
		Interface.mPanelAuctions.Add(auction);
		Interface.mPanelAuctions.Show();
		// Clicking the list item opens the panel on this auction.
		Interface.mPanelAuctions.mItems.Single(i => i.mOrder == auction).OnClick();
		int p = auction.mPrice, raise = Field("mBitUpClientPrice"), bid = Field("mBitUpPlayerPrice");
		Assert.InRange(bid, raise / 2 - 10, raise / 2 + 10);
		// With price 1000 and raise 100, the opening is 500, floored to a multiple of 10, plus
		// 100, which gives 600.
		int price = Helper.RoundMultipleIntNoZero((int)(p * 0.5f), 10) + raise;
		Assert.Equal(new[] { Helper.ToCash(price), Helper.ToCash(price + bid) }, new[] { Shown("PriceActual/Cash"), Shown("BidUp/Price") });
		Assert.True(BidUp().interactable);
		Interface.mPanelAuction.onBidUp();
		// mWhoBitUp 0 marks the player as leading after the bid, and the button is then off.
		Assert.Equal(new object[] { 0, Helper.ToCash(price + bid) }, new object[] { Field("mWhoBitUp"), Shown("PriceActual/Cash") });
		Assert.False(BidUp().interactable);
		// Cash covers one buyer raise plus one more player bid. The final check demands it is
		// unchanged after the auction ends.
		int left = Player.mCash = price + bid + raise + bid;
		// This waits up to 300 frames for a buyer to outbid. Then the button is on only while cash
		// exceeds mPlayerPrice.
		for (int i = 0; i < 300 && Field("mWhoBitUp") == 0; i++) GameHost.RunFrames(1);
		Assert.NotEqual(0, Field("mWhoBitUp"));
		Assert.Equal(Player.mCash > Field("mPlayerPrice"), BidUp().interactable);
		// This runs until the animator's "state" flag clears, at most 6000 frames.
		for (int i = 0; i < 6000 && Interface.mPanelAuction.mAnimator.GetBool("state"); i++) GameHost.RunFrames(1);
		Assert.DoesNotContain(Interface.mPanelAuctions.mItems, i => i.mOrder == auction);
		Assert.Equal(left, Player.mCash);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// A renamed field makes GetField return null, so GetValue throws.
	/// </summary>
	private static int Field(string name) { return (int)typeof(PanelAuction).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Interface.mPanelAuction); }

	private static string Shown(string path) { return Interface.mPanelAuction.transform.Find(path).GetComponent<Text>().text; }

	private static Button BidUp() { return Interface.mPanelAuction.transform.Find("BidUp").GetComponent<Button>(); }

	/// <summary>
	/// A car built again on the same model replaces the earlier build, and every car knows each of
	/// its units by the unit's own code, as orders save and load them.
	/// </summary>
	[Fact]
	public void ACarIsBuiltOnceAndKnowsEachUnitByItsOwnCode() { Fresh.Run(CarsAndCodes); }

	private static void CarsAndCodes()
	{
		// Building twice must leave one object tagged Car, and every unit must be found again by
		// its mCode.
		CarBuilder builder = new GameObject("Car_1").AddComponent<CarBuilder>();
		builder.Build();
		builder.Build();
		Assert.Single(GameObject.FindGameObjectsWithTag("Car"));
		foreach (CarData car in CarData.mList)
		{
			foreach (UnitData unit in car.mUnits)
			{
				Assert.Same(unit, car.GetUnitCode(unit.mCode));
			}
		}
	}

	[Fact]
	public void LevelsNeedAGrowingStepAndTasksCountTo100Once() { Fresh.Run(LevelsAndTasks); }

	private static void LevelsAndTasks()
	{
		GameStart.ToMainAfterTutorial();
		Player.mLevel = 1;
		Player.mPoints = Player.mPointsLevelUp = 0;
		Player.mPointsLevelUpStep = 50;
		Player.mInfoLevel = Player.mInfoTask = false;
		// The master task follows the level. The task coded C13 follows points against the step of
		// 50.
		Task level = Task.Add(TaskData.GetMaster()), points = Task.Add(TaskData.Get("C13"));

		Player.SetPoints(49);
		Assert.Equal(new object[] { 1, 0, 98, "49/50" }, new object[] { Player.mLevel, level.mPercent, points.mPercent, points.GetStatistics() });
		Assert.False(Player.mInfoLevel || Player.mInfoTask);

		// Reaching 50 gives level 2, resets the counter and raises the step by 50 to 100. The
		// level task completes with empty statistics, and both notices rise.
		Player.SetPoints(1);
		Assert.Equal(new object[] { 2, 0, 100, 100, "" }, new object[] { Player.mLevel, Player.mPointsLevelUp, Player.mPointsLevelUpStep, level.mPercent, level.GetStatistics() });
		Assert.True(Player.mInfoLevel && level.mShowing && points.mShowing && Player.mInfoTask);

		// Past 100 it stays at 100 and the notice is raised once.
		Player.mInfoTask = false;
		// The counter goes to 250 against a step of 100. One level-up leaves 150, and the step
		// grows to 150.
		Player.SetPoints(250);
		Assert.Equal(new object[] { 100, "300/50", false }, new object[] { points.mPercent, points.GetStatistics(), Player.mInfoTask });

		// One level a call: 150 over the new step waits for the next call.
		Assert.Equal(new[] { 3, 150, 150, 300 }, new[] { Player.mLevel, Player.mPointsLevelUp, Player.mPointsLevelUpStep, Player.mPoints });
		// Adding 0 spends the held 150, giving level 4, counter 0 and step 200.
		Player.SetPoints(0);
		Assert.Equal(new[] { 4, 0, 200 }, new[] { Player.mLevel, Player.mPointsLevelUp, Player.mPointsLevelUpStep });
		Assert.Empty(StandIn.Exceptions);
	}
}
