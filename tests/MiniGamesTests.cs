using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The mini-games as the service starts them (a part in the detached panel, its Repair button) and
/// as the mini-games panel starts them, their tutorials, and the first start's guided order.
/// </summary>
public class MiniGamesTests
{
	[Fact]
	public void EachMiniGameOfTheServiceOpensWithItsTutorialAndCoinsFinishIt()
	{
		Fresh.Run(EachMiniGame);
	}

	private static void EachMiniGame()
	{
		GameStart.ToMainAfterTutorial();
		CheckMiniGame("C1_K1_Kolo", TranslateState.TutorialVulcanizationTireOut, 2, () => TutorialVulcanization.mActive);
		CheckMiniGame("C1_S_Alternator", TranslateState.TutorialRepairInfo, 1, () => TutorialRepair.mActive);
		CheckMiniGame("C1_S_Rolki", TranslateState.TutorialFanBeltInfo, 2, () => TutorialFanBelt.mActive);
		CheckMiniGame("C1_W_Komputer", TranslateState.TutorialComputerInfo, 2, () => TutorialComputer.mActive);
		CheckMiniGame("C1_W_Klimatyzacja", TranslateState.TutorialAirConditioningInfo, 2, () => TutorialAirConditioning.mActive);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// The game opens with the first step of its tutorial; paying coins on the left panel repairs
	/// the part, closes the game and stops the unfinished tutorial.
	/// </summary>
	private static void CheckMiniGame(string name, TranslateState firstStep, int price, System.Func<bool> tutorial)
	{
		Unit unit = OpenRepair(name);
		Assert.True(Player.mMiniGame);
		Assert.True(tutorial());
		Assert.Equal(Localization.Get(firstStep), TutorialText());

		int coins = Player.mCoins;
		Interface.mPanelLeftRepair.onCoins();
		Interface.mPanelQuestion.OnYes();
		GameHost.RunFrames(2);
		Assert.Equal(coins - price, Player.mCoins);
		Assert.Equal(100, unit.mOrderUnit.mStatus);
		Assert.False(Player.mMiniGame);
		Assert.False(tutorial());
		Assert.True(Player.mCar.gameObject.activeSelf);
	}

	/// <summary>
	/// A roller dropped on another roller's axle goes back; each one on its own axle stays, and the
	/// last one repairs the part. The tutorial shows the first time only.
	/// </summary>
	[Fact]
	public void TheFanBeltGameFitsEachRollerOnItsOwnAxle()
	{
		Fresh.Run(FanBelt);
	}

	private static void FanBelt()
	{
		GameStart.ToMainAfterTutorial();
		Unit unit = OpenRepair("C1_S_Rolki");
		FanBeltGame game = Player.mFanBelt;
		Assert.True(game.gameObject.activeSelf);
		Assert.Equal(Localization.Get(TranslateState.TutorialFanBeltInfo), TutorialText());
		Tap();
		Assert.Equal(Localization.Get(TranslateState.TutorialFanBelt), TutorialText());

		Transform set = game.transform.Find("RolkiaCar_1/RolkiaCar_1");
		Transform[] rollers = { set.Find("Rolki/RolkaA"), set.Find("Rolki/RolkaB"), set.Find("Rolki/RolkaC") };
		Transform[] axles = { set.Find("Os/OsA"), set.Find("Os/OsB"), set.Find("Os/OsC") };
		Vector3 home = rollers[0].position;
		DragRoller(game, rollers[0], axles[1]);
		Assert.Equal(home, rollers[0].position);
		Assert.Equal("0%", Progress());

		DragRoller(game, rollers[0], axles[0]);
		Assert.Equal(axles[0].position, rollers[0].position);
		Assert.False(rollers[0].GetComponent<Collider>().enabled);
		Assert.Equal("33%", Progress());
		DragRoller(game, rollers[1], axles[1]);
		DragRoller(game, rollers[2], axles[2]);
		Assert.True(Player.mTutorialFanBelt);
		Assert.Equal(home, rollers[0].position);
		CheckWonOnce(unit, Achievement.mRollsRepaired, game, () => TutorialFanBelt.mActive);
	}

	/// <summary>
	/// A spray wipes the bacteria of its own colour only; all six wiped repair the part. The
	/// tutorial shows the first time only.
	/// </summary>
	[Fact]
	public void TheAirConditioningGameWipesEachBacteriumWithTheSprayOfItsColour()
	{
		Fresh.Run(AirConditioningGame);
	}

	private static void AirConditioningGame()
	{
		GameStart.ToMainAfterTutorial();
		// The bacteria take random colours and drift at random: a bacterium drifting over the one
		// under the spray may take the spray's work, so the run is made the same each time.
		UnityEngine.Random.InitState(1);
		Unit unit = OpenRepair("C1_W_Klimatyzacja");
		AirConditioning game = Player.mAirConditioning;
		Assert.True(TutorialAirConditioning.mActive);
		Tap();

		Transform dirts = game.transform.Find("dirts");
		Assert.Equal(6, dirts.childCount);
		Transform first = dirts.GetChild(0);
		Spray(game, first.name == "DirtRed" ? "SprayBlue" : "SprayRed", first, 30);
		Assert.Equal(1f, first.GetComponent<Renderer>().material.color.a);
		Assert.Equal("0%", Progress());
		Assert.True(Player.mTutorialAirConditioning);

		foreach (Transform dirt in dirts)
		{
			Spray(game, dirt.name == "DirtRed" ? "SprayRed" : "SprayBlue", dirt, 600);
			if (dirt == first)
			{
				Assert.False(first.gameObject.activeSelf);
				Assert.NotEqual("0%", Progress());
			}
		}
		CheckWonOnce(unit, Achievement.mAirRepaired, game, () => TutorialAirConditioning.mActive);
	}

	/// <summary>
	/// The game won closed itself with the part repaired and counted once in its statistic; opened
	/// again for the same part, it shows no tutorial.
	/// </summary>
	private static void CheckWonOnce(Unit unit, Achievement statistic, MonoBehaviour game, Func<bool> tutorial)
	{
		Assert.False(Player.mMiniGame);
		Assert.Equal(100, unit.mOrderUnit.mStatus);
		Assert.Equal(UnitStatus.Green, unit.mOrderUnit.mStatusType);
		Assert.Equal(1, statistic.mCount);

		Player.mWorkshop.RemoveCar();
		OpenRepair(unit.mData.mName);
		Assert.True(game.gameObject.activeSelf);
		Assert.False(tutorial());
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void TheComputerTutorialRunsUntilItsGameIsDoneAndThenNeverAgain()
	{
		Fresh.Run(ComputerTutorial);
	}

	private static void ComputerTutorial()
	{
		GameStart.ToMainAfterTutorial();

		// Left before the end: the tutorial stops unfinished, and the next game starts it again.
		OpenRepair("C1_W_Komputer");
		Assert.Equal("InputDown", TutorialComputer.mContinue);
		Interface.mPanelRightSingle.transform.Find("Button").GetComponent<Button>().onClick.Invoke();
		GameHost.RunFrames(2);
		Assert.False(TutorialComputer.mActive);
		Assert.False(Player.mTutorialComputer);

		Interface.mPanelDetached.OnRepair();
		GameHost.RunFrames(2);
		Assert.True(TutorialComputer.mActive);
		Assert.False(Player.mComputer.mCanUse);
		Tap();
		Assert.Equal("ComputerComplete", TutorialComputer.mContinue);
		Assert.Equal(Localization.Get(TranslateState.TutorialComputer), TutorialText());
		Assert.True(Player.mComputer.mCanUse);

		// The meters of the blank art stand inside the sliders, so the game finishes by itself.
		for (int i = 0; i < 600 && Player.mMiniGame; i++) GameHost.RunFrames(1);
		Assert.False(Player.mMiniGame);
		Assert.Equal(UnitStatus.Green, Interface.mPanelDetached.mSelected.mUnit.mOrderUnit.mStatusType);
		Assert.True(Player.mTutorialComputer);
		Assert.False(TutorialComputer.mActive);

		Player.mWorkshop.RemoveCar();
		OpenRepair("C1_W_Komputer");
		Assert.True(Player.mMiniGame);
		Assert.False(TutorialComputer.mActive);
		Assert.True(Player.mComputer.mCanUse);
		Assert.Empty(StandIn.Exceptions);
	}

	[Fact]
	public void TheMiniGamesPanelStartsAGameAtItsPivot()
	{
		Fresh.Run(MiniGamesPanel);
	}

	private static void MiniGamesPanel()
	{
		GameStart.ToMainAfterTutorial();
		PanelMiniGames panel = GameObject.Find("CanvasInterface").transform.Find("PanelMiniGames").GetComponent<PanelMiniGames>();
		panel.Show();
		GameHost.RunFrames(1);

		Transform pivot = Player.mAirConditioning.transform;
		pivot.position = new Vector3(1f, 2f, 3f);
		panel.StartAirConditioning(pivot);
		GameHost.RunFrames(2);
		Assert.True(Player.mAirConditioning.gameObject.activeSelf);
		Assert.True(Player.mAirConditioning.enabled);
		Assert.False(Player.mComputer.gameObject.activeSelf);
		Assert.False(Player.mFanBelt.gameObject.activeSelf);
		Assert.False(Player.mWorkshop.enabled);
		Assert.Equal(pivot.position, Camera.main.transform.position);
		Assert.False(panel.gameObject.activeSelf);
		Assert.Empty(StandIn.Exceptions);
	}

	/// <summary>
	/// The first start's guided order, each step answered as the player would, through to the end
	/// of the tutorial: it is saved as done, and the next start runs no tutorial.
	/// </summary>
	[Fact]
	public void TheFirstStartsGuidedOrderRunsToTheEndAndNeverAgain()
	{
		string save = (string)Fresh.Run(GuidedOrder);
		Fresh.Run(NoTutorial, save);
	}

	private static string GuidedOrder()
	{
		string save = GameStart.ToMain();
		// The tutorial's order arrives with the first second of play.
		GameHost.RunFrames(90);
		Type states = typeof(Tutorial).GetNestedType("TutorialState", BindingFlags.NonPublic);
		int state = Tutorial.mState;
		int cash = Player.mCash;
		while (Tutorial.mActive)
		{
			string step = Enum.GetName(states, Tutorial.mState);
			GuidedStep(step);
			GameHost.RunFrames(3);
			if (step == "WaitDetach") GameHost.RunFrames(60);
			Assert.True(Tutorial.mState == state + 1, "stopped at " + step);
			state = Tutorial.mState;
		}
		Assert.Equal(Enum.GetNames(states).Length - 1, Tutorial.mState);
		Assert.True(Player.mTutorial);
		// The guided order was paid, and the tutorial's objects are gone.
		Assert.True(Player.mCash > cash);
		Assert.Null(Player.mCar);
		GameHost.RunFrames(1);
		Assert.Null(GameObject.Find("Tutorial"));
		Assert.Empty(StandIn.Exceptions);
		GameHost.Quit();
		return save;
	}

	/// <summary>
	/// What the player does at each step. Physics.Raycast finds nothing here, so a tap on the car
	/// is the public method that the tap reaches (Car.OnTouchUp: BusDoor.Selected, SelectGroup).
	/// </summary>
	private static void GuidedStep(string step)
	{
		Car car = Player.mCar;
		switch (step)
		{
			case "Orders": Interface.mPanelTop.OnOrders(); break;
			case "Order": Interface.mPanelOrders.mItems[0].OnClick(); break;
			case "Accept": Interface.mPanelStartOrder.OnYes(); break;
			case "SelectCar":
				// Workshop.SelectCar sends this token only after a raycast hits the car.
				Assert.Equal("Car_1", car.name);
				Interface.mPanelQuestion.Set(TranslateState.ServiceStart, Player.mWorkshop.OrderStart, null);
				Interface.mPanelQuestion.Show();
				Tutorial.SetNext("SelectCar");
				break;
			case "AcceptStart": Interface.mPanelQuestion.OnYes(); break;
			case "OpenDoor":
				Transform panel = car.transform.Find("Body/D/C1_D_Przednie/C1_D_Przednie1/Collider - Drzwi");
				panel.parent.parent.GetComponent<BusDoor>().Selected();
				break;
			case "SelectDashboard": SelectGroup(car, "W"); break;
			case "SelectMask": SelectGroup(car, "S"); break;
			case "SelectChassis": SelectGroup(car, "P"); break;
			case "BackDashboard":
			case "BackMask":
			case "BackChassis": Interface.mPanelRight.transform.Find("ButtonBack").GetComponent<Button>().onClick.Invoke(); break;
			case "OrderInfo": Interface.mPanelTop.OnService(); break;
			case "CloseServicePanel":
			case "BackTask":
			case "BackStatictics": Interface.mPanelBottom.BottomBack(); break;
			case "SelectWheel": SelectGroup(car, "K3"); break;
			case "WheelDetach": Interface.mPanelLeft.onDetach(); break;
			case "WaitDetach": break;
			case "WheelDetached": Interface.mPanelRight.onDetached(); break;
			case "SelectDestroyedWheel": Interface.mPanelDetached.mItems[0].OnClick(); break;
			case "ButtonReplace": Interface.mPanelDetached.OnReplace(); break;
			case "ChooseWheel": Tutorial.GetReplaceItem().GetComponent<UnitItem>().OnClick(); break;
			case "WheelRepaired": Interface.mPanelDetached.OnAttach(); break;
			case "AcceptComplete":
				// OK shows once the summary has counted up.
				GameObject ok = Interface.mPanelEndOrder.transform.Find("ButtonOk").gameObject;
				for (int i = 0; i < 300 && !ok.activeSelf; i++) GameHost.RunFrames(1);
				Interface.mPanelEndOrder.onAccept();
				break;
			case "Tasks": Interface.mPanelTop.OnTasks(); break;
			case "Statictics": Interface.mPanelStatistics.Show(); break;
			default: Assert.Equal("InputDown", Tutorial.mContinue); Tap(); break;
		}
	}

	/// <summary>
	/// A tap on a part of the group: Car.OnTouchUp selects the group of the part's collider.
	/// </summary>
	private static void SelectGroup(Car car, string group)
	{
		Unit unit = car.mUnits.First(u => u.transform.parent.name == group && (group[0] != 'K' || u.name.Contains("Kolo")));
		car.SelectGroup(unit.mCollisions[0].GetComponent<Collider>());
	}

	private static void NoTutorial(string save)
	{
		GameStart.ToMain(save);
		GameHost.RunFrames(60);
		Assert.True(Player.mTutorial);
		Assert.False(Tutorial.mActive);
		Assert.Null(GameObject.Find("Tutorial"));
		Assert.Empty(StandIn.Exceptions);
	}

	#region Helpers

	/// <summary>
	/// Puts a car with one part of it, half worn and taken off, on the lift through the order
	/// path, starts the service, picks the part in the detached panel and presses Repair.
	/// </summary>
	private static Unit OpenRepair(string name)
	{
		Order order = new Order();
		order.mType = OrderState.Client;
		order.mCar = CarState.Car_1;
		order.mCarData = CarData.Get(order.mCar);
		UnitData data = order.mCarData.GetUnit(name);
		OrderUnit unit = new OrderUnit(data);
		unit.mStatus = 50;
		unit.mStatusType = UnitStatus.Yellow;
		unit.mStatusBaseType = UnitStatus.Yellow;
		unit.mDetected = true;
		order.mUnits.Add(unit);
		order.mUnitsDetachedCode.Add(data.mCode);
		Order.mList.Add(order);
		Player.mWorkshop.SetOrder(order);
		Player.mWorkshop.OrderStart();
		GameHost.RunFrames(2);

		DetachedItem item = Interface.mPanelDetached.mItems.Single(i => i.mUnit.mData.mName == name);
		item.OnClick();
		Interface.mPanelDetached.OnRepair();
		GameHost.RunFrames(2);
		return item.mUnit;
	}

	private static string Progress()
	{
		return Interface.mPanelLeftRepair.transform.Find("Repair/Progress").GetComponent<Text>().text;
	}

	/// <summary>
	/// Picks a roller as the raycast branch of FanBeltGame.Update would (the stand-in's raycast
	/// finds nothing), drags it with one finger onto the axle (it is held 0.05 above the finger) and
	/// lets go.
	/// </summary>
	private static void DragRoller(FanBeltGame game, Transform roller, Transform axle)
	{
		Finger(TouchPhase.Began, roller.position);
		roller.GetComponent<Renderer>().material.color = Color.yellow;
		Pick(game, ("mSelectedRoll", roller), ("mBackPosition", roller.position));
		Vector3 to = axle.position - new Vector3(0f, 0.05f, 0f);
		Finger(TouchPhase.Moved, to);
		Finger(TouchPhase.Ended, to);
		Input.SetTouches();
	}

	/// <summary>
	/// Picks a spray as the raycast branch of AirConditioning.Update would and holds its tip (at
	/// the spray, which is held 1.2 above the finger) over the bacterium as it drifts, until it is
	/// wiped or the frames run out, then lets go.
	/// </summary>
	private static void Spray(AirConditioning game, string name, Transform dirt, int frames)
	{
		Transform spray = game.transform.Find(name);
		Finger(TouchPhase.Began, spray.position);
		ParticleSystem smoke = spray.Find("Smoke").GetComponent<ParticleSystem>();
		smoke.Stop();
		Pick(game, ("mSpraySelected", spray), ("mParticle", smoke), ("mBackPosition", spray.position), ("mTip", spray.Find("Rurka").GetComponent<MeshRenderer>()));
		Vector3 to = dirt.position;
		for (int i = 0; i < frames && dirt.gameObject.activeSelf; i++)
		{
			to = dirt.position - new Vector3(0f, 1.2f, 0f);
			Finger(TouchPhase.Moved, to);
		}
		Finger(TouchPhase.Ended, to);
		Input.SetTouches();
	}

	private static void Pick(object game, params (string, object)[] fields)
	{
		foreach ((string name, object value) in fields)
		{
			game.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(game, value);
		}
	}

	/// <summary>
	/// One finger at the screen point of a world position for one frame; it moves in every Moved frame.
	/// </summary>
	private static void Finger(TouchPhase phase, Vector3 world)
	{
		Vector2 position = Camera.main.WorldToScreenPoint(world);
		Input.SetTouches(new Touch { fingerId = 0, position = position, deltaPosition = phase == TouchPhase.Moved ? Vector2.one : Vector2.zero, phase = phase });
		GameHost.RunFrames(1);
	}

	private static string TutorialText()
	{
		return Interface.mPanelTutorial.transform.Find("Info").GetComponent<Text>().text;
	}

	/// <summary>
	/// A tap of one finger, down in one frame and up in the next.
	/// </summary>
	private static void Tap()
	{
		Input.SetTouches(new Touch { fingerId = 0, position = new Vector2(100, 100), phase = TouchPhase.Began });
		GameHost.RunFrames(1);
		Input.SetTouches(new Touch { fingerId = 0, position = new Vector2(100, 100), phase = TouchPhase.Ended });
		GameHost.RunFrames(1);
		Input.SetTouches();
		GameHost.RunFrames(1);
	}

	#endregion
}
