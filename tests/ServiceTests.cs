using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The service of a car on the lift: the wrench game, the looks of the parts, diagnosis, detach,
/// replace, repair, buying a missing part, attach and the end of the order.
/// </summary>
public class ServiceTests
{
	[Fact]
	public void OnlyTheFittingWrenchTakesABoltedPartOff()
	{
		Fresh.Run(WrenchGame);
	}

	private static void WrenchGame()
	{
		Car car = ClientCarOnLift();
		// The first part held by a bolt comes off by hand; the next one needs the wrench.
		Unit first = car.GetUnitByName("C1_K2_Kolo");
		Select(car, first);
		Interface.mPanelLeft.onDetach();
		Assert.False(first.mAttached);
		Assert.False(Player.mToolScrew.gameObject.activeSelf);

		Unit wheel = car.GetUnitByName("C1_K1_Kolo");
		Assert.Equal(WrenchState.Socket_17, wheel.mData.mWrench);
		Select(car, wheel);
		Interface.mPanelLeft.onDetach();
		Assert.True(Player.mToolScrew.gameObject.activeSelf);
		Player.mToolScrew.onToolbox();
		Assert.True(Player.mToolbox.gameObject.activeSelf);
		Player.mToolbox.onDrawer(0);

		Player.mToolbox.SelectWrench(WrenchState.Normal_8);
		Assert.True(Interface.mPanelInfo.mAnimator.GetBool("state"));
		Assert.Equal(Localization.Get(TranslateState.InfoWrenchNotCorrect), Interface.mPanelInfo.transform.Find("Info").GetComponent<UnityEngine.UI.Text>().text);
		// Until the notice is closed no other wrench is taken, so it shows once.
		Assert.False(Player.mToolbox.mCanUse);
		Interface.mPanelInfo.onClick();
		Assert.True(Player.mToolbox.mCanUse);
		Player.mToolScrew.Turn(1080f);
		Assert.True(wheel.mAttached);

		Player.mToolbox.onDrawer(1);
		Player.mToolbox.SelectWrench(WrenchState.Socket_17);
		Assert.False(Player.mToolbox.gameObject.activeSelf);
		Player.mToolScrew.Turn(700f);
		Assert.True(wheel.mAttached);
		Player.mToolScrew.Turn(380f);
		Assert.False(wheel.mAttached);
		Assert.False(Player.mToolScrew.gameObject.activeSelf);
		Assert.True(Player.mCar.gameObject.activeSelf);
		Assert.Contains(wheel, car.mOrder.mUnitsDetached);
		Assert.True(Player.mTutorialToolbox);
		GameHost.RunFrames(150);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void APartTakesTheLookOfItsStateAndAMissingOneIsBought()
	{
		Fresh.Run(Looks);
	}

	private static void Looks()
	{
		GameStart.ToMainAfterTutorial();
		Player.mCoins = 10000;
		// An auction car with a missing part, bought with coins.
		AuctionItem auction = null;
		for (int i = 0; i < 200 && auction == null; i++)
		{
			GameHost.RunFrames(60);
			auction = Interface.mPanelAuctions.mItems.FirstOrDefault(a => a.mOrder.mUnits.Any(u => u.mStatusType == UnitStatus.Miss));
		}
		Assert.NotNull(auction);
		Interface.mPanelTop.OnAuctions();
		auction.OnClick();
		Interface.mPanelAuction.onCoins();
		Interface.mPanelQuestion.OnYes();
		Player.mWorkshop.OrderStart();
		Car car = Player.mCar;
		Assert.NotNull(car);

		OrderUnit missingOrder = car.mOrder.mUnits.First(u => u.mStatusType == UnitStatus.Miss);
		Unit missing = car.GetUnitByName(missingOrder.mData.mName);
		// The part's group in view shows where the missing part belongs.
		car.SelectGroup(missing.mCollisions[0].GetComponent<Collider>());
		AssertLook(missing, o => Content.mMaterialMissing);
		Interface.mPanelRight.CallOnBackEvent();

		// A part with others in its way: selected it pulses, those in the way are marked.
		Unit mount = car.GetUnitByName(car.name.Replace("Car_", "C") + "_K1_Mocowanie");
		Unit blocker = mount.mChilds.First(c => c.mAttached && c.mOrderUnit == null && c.mChilds.Count == 0);
		Select(car, mount);
		AssertLook(mount, o => Content.mMaterialSelected);
		AssertLook(blocker, o => Content.mMaterialNeedDetach);
		// Back to the whole car: every attached part shows its own material again.
		Interface.mPanelRight.CallOnBackEvent();
		AssertLook(blocker, o => o.mMaterial);
		Unit green = car.mUnits.First(u => u.mOrderUnit == null && u.mData.mType == UnitState.Chassis && u.mObjects.Count > 0);
		AssertLook(green, o => o.mMaterial);

		// Taken off, it fades out with the detach look, then leaves the view.
		Select(car, blocker);
		Assert.True(blocker.mCanBeDetached);
		Interface.mPanelLeft.onDetach();
		AssertLook(blocker, o => Content.mMaterialDetachAttach);
		GameHost.RunFrames(150);
		Assert.False(blocker.gameObject.activeSelf);

		// The missing part bought new for cash.
		int cash = Player.mCash;
		Interface.mPanelRight.onDetached();
		Interface.mPanelDetached.Get(missing).OnClick();
		Interface.mPanelMissingChoose.onCash();
		Assert.Equal(UnitStatus.Green, missingOrder.mStatusType);
		Assert.Equal(missingOrder.mData.mPrice, cash - Player.mCash);
		Assert.Equal(missingOrder.mData.mPrice, car.mOrder.mCosts);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void AServicedCarPaysAndLevelsUp()
	{
		Fresh.Run(Service);
	}

	private static void Service()
	{
		Car car = ClientCarOnLift();
		Order order = car.mOrder;
		int coins = Player.mCoins, cash = Player.mCash;
		Player.mPointsLevelUp = Player.mPointsLevelUpStep - 1;

		// Diagnosis for a coin finds every fault.
		Interface.mPanelTop.OnService();
		Interface.mPanelService.onCoins();
		Interface.mPanelQuestion.OnYes();
		Assert.Equal(coins - 1, Player.mCoins);
		Assert.All(order.mUnits, u => Assert.True(u.mDetected));
		Interface.mPanelService.Back();

		foreach (OrderUnit ou in order.mUnits)
		{
			Unit unit = car.GetUnitByName(ou.mData.mName);
			Detach(car, unit);
			Interface.mPanelRight.onDetached();
			Interface.mPanelDetached.Get(unit).OnClick();
			if (ou.mStatusType == UnitStatus.Red)
			{
				Interface.mPanelDetached.OnReplace();
				string kind = unit.mData.mName.Substring(unit.mData.mName.LastIndexOf('_'));
				Interface.mPanelReplace.mItems.First(i => i.mUnitData.mPart == unit.mData.mPart || i.mUnitData.mName.EndsWith(kind)).OnClick();
			}
			else
			{
				// The repair game ended at once for a coin.
				Interface.mPanelDetached.OnRepair();
				Interface.mPanelLeftRepair.onCoins();
				Interface.mPanelQuestion.OnYes();
			}
			Assert.Equal(UnitStatus.Green, ou.mStatusType);
		}
		// Every group done: the service page selects none and lists no parts.
		Interface.mPanelTop.OnService();
		Assert.Empty(Interface.mPanelService.mItems);
		Interface.mPanelService.Back();
		for (int i = 0; i < 100 && order.mUnitsDetached.Count > 0; i++)
		{
			Unit next = order.mUnitsDetached.First(u => u.mCanBeAttached);
			Interface.mPanelRight.onDetached();
			Interface.mPanelDetached.Get(next).OnClick();
			Interface.mPanelDetached.OnAttach();
		}
		Assert.Empty(order.mUnitsDetached);
		Assert.True(Interface.mPanelEndOrder.mAnimator.GetBool("state"));

		GameHost.RunFrames(300);
		Interface.mPanelEndOrder.onAccept();
		Assert.Equal(cash + order.mCash, Player.mCash);
		Assert.Equal(order.mPlayerPoints, Player.mPoints);
		Assert.Equal(2, Player.mLevel);
		Assert.Equal(order.mPlayerPoints - 1, Player.mPointsLevelUp);
		Assert.Null(Player.mCar);

		// The level notice waits until every panel has gone.
		GameHost.RunFrames(20);
		Assert.True(Interface.mPanelLevel.gameObject.activeSelf);
		Assert.False(Player.mInfoLevel);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// A door's second panel slides by its offset along the door's axis as it opens, and comes
	/// back as it closes.
	/// </summary>
	[Fact]
	public void ADoorSlidesItsPanelAlongItsAxisAndBack()
	{
		Fresh.Run(Door);
	}

	private static void Door()
	{
		GameStart.ToMainAfterTutorial();
		// A door along z, made as CarBuilder makes one: two panels, two levels below the car.
		Transform body = new GameObject("Body").transform;
		body.SetParent(new GameObject("Car").transform, false);
		GameObject door = new GameObject("Door");
		door.SetActive(false);
		door.transform.SetParent(body, false);
		new GameObject("Panel1").transform.SetParent(door.transform, false);
		Transform panel = new GameObject("Panel2").transform;
		panel.SetParent(door.transform, false);
		panel.localPosition = new Vector3(0f, 0f, 0.5f);
		door.AddComponent<BusDoor>().init(new Vector3(0f, 0f, 1f), 1f);
		door.SetActive(true);
		Vector3 closed = panel.position;

		door.GetComponent<BusDoor>().Selected();
		GameHost.RunFrames(120);
		Assert.True(Vector3.Distance(closed + new Vector3(0.5f, 0f, 0.5f), panel.position) < 0.001f);
		door.GetComponent<BusDoor>().Selected();
		GameHost.RunFrames(120);
		Assert.Equal(closed, panel.position);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// A part is blocked by an attached part that it holds, and by one held under a missing part
	/// that it holds, whatever the other parts it holds.
	/// </summary>
	[Fact]
	public void APartIsBlockedByAnAttachedPartItHoldsEvenUnderAMissingOne()
	{
		Fresh.Run(Blocking);
	}

	private static void Blocking()
	{
		Unit part = NewUnit(false), attached = NewUnit(false), missing = NewUnit(true);
		part.mChilds.AddRange(new[] { attached, missing });
		part.SetCanBeDetached();
		Assert.False(part.mCanBeDetached);

		// An attached part under a missing one still blocks, even when a later missing child holds nothing.
		Unit holder = NewUnit(false), missingHolder = NewUnit(true), under = NewUnit(false), missingLeaf = NewUnit(true);
		holder.mChilds.Add(missingHolder);
		missingHolder.mChilds.AddRange(new[] { under, missingLeaf });
		holder.SetCanBeDetached();
		Assert.False(holder.mCanBeDetached);

		Unit free = NewUnit(false);
		free.mChilds.Add(missingLeaf);
		free.SetCanBeDetached();
		Assert.True(free.mCanBeDetached);
	}

	private static Unit NewUnit(bool missing)
	{
		Unit unit = new GameObject("Unit").AddComponent<Unit>();
		if (missing)
		{
			unit.mAttached = false;
			unit.mOrderUnit = new OrderUnit(null) { mStatusType = UnitStatus.Miss };
		}
		return unit;
	}

	private static Car ClientCarOnLift()
	{
		GameStart.ToMainAfterTutorial();
		GameHost.RunFrames(70);
		Interface.mPanelTop.OnOrders();
		Interface.mPanelOrders.mItems[0].OnClick();
		Interface.mPanelStartOrder.OnYes();
		Player.mWorkshop.OrderStart();
		GameHost.RunFrames(2);
		Assert.NotNull(Player.mCar);
		return Player.mCar;
	}

	/// <summary>
	/// Selects the part as a tap on it does, in its group's view.
	/// </summary>
	private static void Select(Car car, Unit unit)
	{
		car.SelectGroup(unit.mCollisions[0].GetComponent<Collider>());
		car.SelectUnit(unit);
	}

	/// <summary>
	/// Takes the part off: the parts in its way first, through the panel that names them, and a
	/// bolted part with its wrench.
	/// </summary>
	private static void Detach(Car car, Unit unit)
	{
		for (int i = 0; i < 40 && unit.mAttached; i++)
		{
			Select(car, unit);
			bool blocked = !unit.mCanBeDetached;
			Interface.mPanelLeft.onDetach();
			if (blocked)
			{
				Interface.mPanelAttachDetach.OnAccept();
			}
			else if (Player.mToolScrew.gameObject.activeSelf)
			{
				Player.mToolScrew.onToolbox();
				Player.mToolbox.SelectWrench(unit.mData.mWrench);
				Player.mToolScrew.Turn(1080f);
			}
		}
		Assert.False(unit.mAttached);
	}

	private static void AssertLook(Unit unit, System.Func<UnitObject, Material> look)
	{
		Assert.NotEmpty(unit.mObjects);
		foreach (UnitObject o in unit.mObjects)
		{
			Assert.Same(look(o), o.mObject.GetComponent<Renderer>().sharedMaterial);
		}
	}
}
