/*
 * Drives the game only through its panels and GameHost.RunFrames, and checks where an order and
 * its car end up: on the lift as Player.mCar, in the parking list, or finished and paid. Each test
 * passes a private scenario to Fresh.Run. In the save tests, a first scenario returns the save
 * string, and sometimes order descriptions, which a second run loads and compares. Most UI actions
 * are followed by a short run of frames before the asserts. Every scenario ends by requiring
 * StandIn.Exceptions to be empty, so an exception logged anywhere during the run fails it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The workshop's jobs through the game as the host joins it: a client order to the lift, its
/// service, parking and back; auctions; the daily repair.
/// </summary>
public class OrdersTests
{
	[Fact]
	public void AClientOrderGoesToTheLiftToParkingAndBackAndEnds()
	{
		Fresh.Run(OrderToLiftToParkingToLift);
	}

	private static void OrderToLiftToParkingToLift()
	{
		GameStart.ToMainAfterTutorial();
		// The NotEmpty assert makes a missing order fail here with a clear message instead of an
		// index error on the next line.
		GameHost.RunFrames(120);
		Assert.NotEmpty(Interface.mPanelOrders.mItems);

		OrderItem item = Interface.mPanelOrders.mItems[0];
		Order order = item.mOrder;
		Interface.mPanelOrders.Show();
		// Clicking the item and then confirming the start panel is what moves the order to the
		// lift.
		item.OnClick();
		Interface.mPanelStartOrder.OnYes();
		GameHost.RunFrames(2);

		Car car = Player.mCar;
		Assert.NotNull(car);
		Assert.Same(order, car.mOrder);
		Assert.Equal(OrderStatusState.Workshop, order.mStatus);
		// Once taken, the order must leave both the global list and the orders panel, so it cannot
		// be started twice.
		Assert.DoesNotContain(order, Order.mList);
		Assert.DoesNotContain(Interface.mPanelOrders.mItems, i => i.mOrder == order);
		// Each order unit must be bound to the car unit of the same name; the same check is
		// repeated after parking and after a reload.
		foreach (OrderUnit unit in order.mUnits)
		{
			Assert.Same(unit, car.GetUnitByName(unit.mData.mName).mOrderUnit);
		}

		// Starting the order turns on Order.mService and enables the car; parking later has to
		// turn the service off again.
		Player.mWorkshop.OrderStart();
		GameHost.RunFrames(2);
		Assert.True(Order.mService);
		Assert.True(car.enabled);

		// Back during the service asks to park the car.
		Interface.mPanelRight.CallOnBackEvent();
		Interface.mPanelQuestion.OnYes();
		GameHost.RunFrames(2);
		Assert.Null(Player.mCar);
		Assert.False(Order.mService);
		ParkingItem parked = Assert.Single(Interface.mPanelParking.mItems);
		Assert.Same(order, parked.mOrder);
		Assert.Equal(OrderStatusState.Parking, order.mStatus);

		Interface.mPanelParking.Show();
		parked.OnClick();
		Interface.mPanelQuestion.OnYes();
		GameHost.RunFrames(2);
		Assert.NotNull(Player.mCar);
		Assert.Same(order, Player.mCar.mOrder);
		Assert.Empty(Interface.mPanelParking.mItems);
		foreach (OrderUnit unit in order.mUnits)
		{
			Assert.Same(unit, Player.mCar.GetUnitByName(unit.mData.mName).mOrderUnit);
		}

		// Every unit repaired: the summary shows and its OK ends the order.
		Player.mWorkshop.OrderStart();
		// Cash is read before the units are repaired, so the final assert sees exactly the order's
		// pay. For example, 500 in cash and an mCash of 120 must end at 620.
		int cash = Player.mCash;
		foreach (OrderUnit unit in order.mUnits)
		{
			Player.mCar.GetUnitByName(unit.mData.mName).SetRepaired();
		}
		Player.mCar.CheckFinished();
		// The 300 frames come before onAccept so the end-order summary is up when it is accepted.
		GameHost.RunFrames(300);
		Interface.mPanelEndOrder.onAccept();
		GameHost.RunFrames(2);
		Assert.Null(Player.mCar);
		Assert.False(Order.mService);
		Assert.Equal(cash + order.mCash, Player.mCash);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void TheDailyRepairGoesToTheLiftAndOnceDoneWaitsForTheNextDay()
	{
		// The first run's return value, the save string, is passed into the second run to test the
		// state after loading.
		string save = (string)Fresh.Run(DailyRepairDone);
		Fresh.Run(DailyRepairDoneAfterLoad, save);
	}

	private static string DailyRepairDone()
	{
		string save = GameStart.ToMainAfterTutorial();
		GameHost.RunFrames(2);
		Assert.True(Shown(Interface.mPanelRightDailyRepair));

		// Buttons are found by child name ("Button", "Accept"), so renaming them in the panels
		// breaks this test.
		Interface.mPanelRightDailyRepair.transform.Find("Button").GetComponent<Button>().onClick.Invoke();
		Interface.mPanelDailyRepair.transform.Find("Accept").GetComponent<Button>().onClick.Invoke();
		GameHost.RunFrames(2);
		Order order = Player.mCar.mOrder;
		Assert.True(order.IsDailyRepair());
		Assert.True(Order.mService);
		Assert.False(Shown(Interface.mPanelRightDailyRepair));

		int coins = Player.mCoins;
		Finish();
		Assert.Null(Player.mCar);
		// Only an increase in coins is checked, not the amount.
		Assert.True(Player.mCoins > coins);
		Assert.False(DailyRepair.getInstance().isAvailable());
		Assert.False(Shown(Interface.mPanelRightDailyRepair));
		Assert.Empty(StandIn.Exceptions);
		return save;
	}

	private static void DailyRepairDoneAfterLoad(string save)
	{
		GameStart.ToMain(save);
		GameHost.RunFrames(2);
		Assert.False(DailyRepair.getInstance().isAvailable());
		Assert.False(Shown(Interface.mPanelRightDailyRepair));

		// The next day it is offered again.
		DailyRepair.getInstance().loadLastCompletedDate(System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
		GameHost.RunFrames(700);
		Assert.True(Shown(Interface.mPanelRightDailyRepair));
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void AWonAuctionGoesToTheLiftOrToParking()
	{
		Fresh.Run(AuctionsToLiftAndParking);
	}

	private static void AuctionsToLiftAndParking()
	{
		GameStart.ToMainAfterTutorial();
		// A known starting sum lets the assert below subtract exactly the won auction's mCosts.
		Player.mCash = 1000000;
		GameHost.RunFrames(120);
		Interface.mPanelAuctions.Show();

		Order first = WinAuction(Interface.mPanelAuctions.mItems[0]);
		// Yes on the congratulation question sends the won car to the lift; the second auction
		// answers No and goes to parking while the first car stays on the lift.
		Interface.mPanelQuestion.OnYes();
		GameHost.RunFrames(2);
		Assert.Same(first, Player.mCar.mOrder);
		Assert.Equal(OrderStatusState.Workshop, first.mStatus);
		Assert.True(first.mCosts > 0);
		Assert.Equal(1000000 - first.mCosts, Player.mCash);
		Assert.DoesNotContain(Interface.mPanelAuctions.mItems, i => i.mOrder == first);

		// The next auction comes when the generation countdown runs out.
		Order.mGenerateTimeAuction = 1;
		GameHost.RunFrames(120);
		Order second = WinAuction(Interface.mPanelAuctions.mItems[0]);
		Interface.mPanelQuestion.OnNo();
		GameHost.RunFrames(2);
		Assert.Same(first, Player.mCar.mOrder);
		Assert.Same(second, Assert.Single(Interface.mPanelParking.mItems).mOrder);
		Assert.DoesNotContain(Interface.mPanelAuctions.mItems, i => i.mOrder == second);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void AuctionsAreListedByTheTimeTheyStayOpen()
	{
		Fresh.Run(AuctionsByTime);
	}

	private static void AuctionsByTime()
	{
		GameStart.ToMainAfterTutorial();
		// The times are added out of order, so only a sort by mAvailableTime can give the
		// ascending list checked below. At least three are required because other auctions may
		// already be listed.
		foreach (int time in new[] { 800, 700, 750 })
		{
			Order auction = new Order().Generate(OrderState.Auction);
			auction.mAvailableTime = time;
			Interface.mPanelAuctions.Add(auction);
		}
		Transform content = Interface.mPanelAuctions.transform.Find("Items/Viewport/Content");
		int[] shown = Enumerable.Range(0, content.childCount).Select(i => content.GetChild(i).GetComponent<AuctionItem>().mOrder.mAvailableTime).ToArray();
		Assert.True(shown.Length >= 3);
		Assert.Equal(shown.OrderBy(t => t), shown);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void AParkedCarComesBackToTheLiftAndIsDeletedThere()
	{
		Fresh.Run(ParkedCarDeleted);
	}

	private static void ParkedCarDeleted()
	{
		GameStart.ToMainAfterTutorial();
		GameHost.RunFrames(120);
		Order order = Interface.mPanelOrders.mItems[0].mOrder;
		Interface.mPanelOrders.Show();
		// OrderAccept and the confirmation run with no frames in between, so the car must reach
		// parking at once for the asserts that follow.
		Interface.mPanelOrders.mItems[0].OrderAccept();
		Interface.mPanelRightSingle.CallOnClickEvent();
		Interface.mPanelQuestion.OnYes();
		Assert.Null(Player.mCar);
		Assert.Same(order, Assert.Single(Interface.mPanelParking.mItems).mOrder);

		Interface.mPanelParking.Show();
		Interface.mPanelParking.mItems[0].OrderAccept();
		Player.mWorkshop.OrderStart();
		Assert.Same(order, Player.mCar.mOrder);
		// Deleting from the lift must also end the service and leave parking empty: the car is not
		// sent back there.
		Interface.mPanelRight.transform.Find("ButtonDelete").GetComponent<Button>().onClick.Invoke();
		Interface.mPanelQuestion.OnYes();
		GameHost.RunFrames(2);
		Assert.Null(Player.mCar);
		Assert.False(Order.mService);
		Assert.Empty(Interface.mPanelParking.mItems);

		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void TheCarsOnTheLiftAndInParkingAreThereAfterARestart()
	{
		string[] saved = (string[])Fresh.Run(LiftAndParkingSaved);
		// Casting to object passes the array as a single argument, rather than letting a params
		// object[] parameter spread it into separate arguments.
		Fresh.Run(LiftAndParkingLoaded, (object)saved);
	}

	private static string[] LiftAndParkingSaved()
	{
		string save = GameStart.ToMainAfterTutorial();
		GameHost.RunFrames(120);
		Interface.mPanelOrders.Show();
		Order parked = Interface.mPanelOrders.mItems[0].mOrder;
		Interface.mPanelOrders.mItems[0].OrderAccept();
		// The emptied list gets a new order at once; taking it replaces the car on the lift.
		GameHost.RunFrames(120);
		Interface.mPanelOrders.Show();
		Order lift = Interface.mPanelOrders.mItems[0].mOrder;
		Interface.mPanelOrders.mItems[0].OrderAccept();
		Interface.mPanelQuestion.OnYes();
		Assert.Same(lift, Player.mCar.mOrder);
		Assert.Same(parked, Assert.Single(Interface.mPanelParking.mItems).mOrder);
		// Quit comes before the strings are returned; the second run rebuilds both orders from the
		// save and compares them against these descriptions.
		GameHost.Quit();
		Assert.Empty(StandIn.Exceptions);
		return new string[] { save, Describe(lift), Describe(parked) };
	}

	private static void LiftAndParkingLoaded(string[] saved)
	{
		GameStart.ToMain(saved[0]);
		GameHost.RunFrames(2);
		Assert.Equal(saved[1], Describe(Player.mCar.mOrder));
		// The reloaded car object must be named after its order's car.
		Assert.Equal(Player.mCar.mOrder.mCar.ToString(), Player.mCar.name);
		foreach (OrderUnit unit in Player.mCar.mOrder.mUnits)
		{
			Assert.Same(unit, Player.mCar.GetUnitByName(unit.mData.mName).mOrderUnit);
		}
		Assert.Equal(saved[2], Describe(Assert.Single(Interface.mPanelParking.mItems).mOrder));
		// After loading, the orders panel may only list untaken orders, so the lifted and parked
		// orders must not come back into it.
		Assert.DoesNotContain(Interface.mPanelOrders.mItems, i => i.mOrder.mStatus != OrderStatusState.None);
		Assert.Empty(StandIn.Exceptions);
	}

	private static string Describe(Order order)
	{
		// The description joins car, client, cash, status and each unit's "name:status" pair
		// separated by commas, so one string comparison checks all of them after a reload.
		return order.mCar + " " + order.mClient + " " + order.mCash + " " + order.mStatus + " "
			+ string.Join(",", order.mUnits.Select(u => u.mData.mName + ":" + u.mStatus));
	}

	/// <summary>
	/// Opens the auction and bids whenever a buyer leads, until the timer gives the car to the
	/// player and the congratulation asks where it goes.
	/// </summary>
	private static Order WinAuction(AuctionItem item)
	{
		Order order = item.mOrder;
		item.OnClick();
		Button bid = Interface.mPanelAuction.transform.Find("BidUp").GetComponent<Button>();
		// The loop runs at most 6000 frames. It stops when the auction panel's "state" goes false
		// and bids only while the bid button is interactable. The assert after the loop separates
		// a finished auction from a timeout.
		for (int i = 0; i < 6000 && Interface.mPanelAuction.mAnimator.GetBool("state"); i++)
		{
			if (bid.interactable) Interface.mPanelAuction.onBidUp();
			GameHost.RunFrames(1);
		}
		Assert.False(Interface.mPanelAuction.mAnimator.GetBool("state"));
		// A status of None means the won car is not placed yet; the caller's answer to the
		// question decides between lift and parking.
		Assert.Equal(OrderStatusState.None, order.mStatus);
		return order;
	}

	[Fact]
	public void ADailyRepairOutOfTimeIsGivenUp()
	{
		Fresh.Run(DailyRepairOutOfTime);
	}

	private static void DailyRepairOutOfTime()
	{
		GameStart.ToMainAfterTutorial();
		GameHost.RunFrames(2);
		Interface.mPanelRightDailyRepair.transform.Find("Button").GetComponent<Button>().onClick.Invoke();
		Interface.mPanelDailyRepair.transform.Find("Accept").GetComponent<Button>().onClick.Invoke();
		Assert.True(Interface.mPanelTop.mTimerActive);

		// Cutting the order's remaining time to 0.5 and running 60 frames lets it run out. The car
		// must then be gone, the top timer off, nothing parked, and the daily repair offered
		// again.
		Player.mCar.mOrder.mTime = 0.5f;
		GameHost.RunFrames(60);
		Assert.Null(Player.mCar);
		Assert.False(Order.mService);
		Assert.False(Interface.mPanelTop.mTimerActive);
		Assert.Empty(Interface.mPanelParking.mItems);
		Assert.True(DailyRepair.getInstance().isAvailable());
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// Repairs every unit of the car on the lift, as the repair games do, and takes the summary.
	/// </summary>
	private static void Finish()
	{
		foreach (OrderUnit unit in Player.mCar.mOrder.mUnits)
		{
			// SetRepaired is applied to each unit and then CheckFinished is called. This skips the
			// repair games but follows the same path to the summary.
			Player.mCar.GetUnitByName(unit.mData.mName).SetRepaired();
		}
		Player.mCar.CheckFinished();
		GameHost.RunFrames(300);
		Interface.mPanelEndOrder.onAccept();
		GameHost.RunFrames(2);
	}

	/// <summary>
	/// A side panel is shown while its animator slides it in; Hide only slides it out.
	/// </summary>
	private static bool Shown(PanelSide panel)
	{
		return panel.gameObject.activeSelf && panel.mAnimator.GetBool("state");
	}
}
