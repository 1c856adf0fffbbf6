using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for the game and no more: builds the car prefabs as the editor did, holds the
/// content of the two scenes ("Loading" and "Main"), loads the first one and runs frames. The
/// program (Program.Main) and the tests start the game through this class, so both run the game
/// the same way.
/// </summary>
public static class GameHost
{
	#region Attributes

	/// <summary>
	/// Length of one frame: the game sets Application.targetFrameRate to 60.
	/// </summary>
	public const float FrameTime = 1f / 60f;

	/// <summary>
	/// The scene content names, as the game loads them.
	/// </summary>
	public const string SceneLoading = "Loading";
	public const string SceneMain = "Main";

	/// <summary>
	/// The loading screen's percentage text (Loading.ValueText), read after every frame to print
	/// the loading progress beside the screen's label (in the player's language).
	/// </summary>
	private static Text mLoadingValue = null;
	private static Text mLoadingLabel = null;
	private static string mLoadingShown = null;

	/// <summary>
	/// The part prefabs set for the car being built, each once.
	/// </summary>
	private static HashSet<string> mParts = new HashSet<string>();

	#endregion

	#region Start

	/// <summary>
	/// Starts the game from nothing: the stand-in is reset to edit mode, the save folder is set,
	/// the car prefabs are built, both scenes are registered and "Loading" is loaded (its objects
	/// wake; its Start runs in the first frame). The device is an Android phone, the game's
	/// target; a test may change Application's settings after this.
	/// </summary>
	public static void Start(string persistentDataPath)
	{
		StandIn.Reset();
		mLoadingValue = null;
		mLoadingShown = null;

		System.IO.Directory.CreateDirectory(persistentDataPath);
		Application.persistentDataPath = persistentDataPath;
		// Data reads the folder once, when the class is first used; a new start in the same
		// process reads it again, as a new program would.
		Data.mPathLoad = Application.persistentDataPath;
		Application.platform = RuntimePlatform.Android;
		Application.isMobilePlatform = true;

		BuildCars();
		CreateItemPrefabs();

		// The panels' animator controllers: the slide-out clip that "state" false plays ends with
		// an event that calls HideSilent.
		StandIn.AnimationEvent("state", false, 0.25f, "HideSilent");

		StandIn.RegisterScene(SceneLoading, CreateLoading);
		StandIn.RegisterScene(SceneMain, CreateMain);
		StandIn.LoadScene(SceneLoading);
	}

	/// <summary>
	/// Runs one frame of FrameTime seconds and prints the loading progress when it changed.
	/// </summary>
	public static void Frame()
	{
		StandIn.RunFrames(1, FrameTime);
		PrintLoading();
	}

	/// <summary>
	/// Runs count frames of FrameTime seconds.
	/// </summary>
	public static void RunFrames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			Frame();
		}
	}

	/// <summary>
	/// Runs frames until the Main scene is loaded and one frame has run in it, so Level.Start has
	/// loaded the saved game or started the tutorial. Returns false if Main was not reached
	/// within maxFrames.
	/// </summary>
	public static bool RunUntilMain(int maxFrames = 600)
	{
		for (int i = 0; i < maxFrames; i++)
		{
			bool inMain = IsMain();
			Frame();
			if (inMain)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True while the Main scene is the loaded one.
	/// </summary>
	public static bool IsMain()
	{
		return SceneManager.GetActiveScene().name == SceneMain;
	}

	/// <summary>
	/// Ends the game as the player closing it does: OnApplicationQuit goes to every script, and
	/// Level saves. Nothing is sent twice when the game already quit itself.
	/// </summary>
	public static void Quit()
	{
		if (StandIn.QuitRequested)
		{
			return;
		}
		Application.Quit();
	}

	/// <summary>
	/// The text is read even in the frame that destroyed it with the loading screen, so the last
	/// value (100%) is printed too.
	/// </summary>
	private static void PrintLoading()
	{
		if (ReferenceEquals(mLoadingValue, null))
		{
			return;
		}
		if (mLoadingValue.text != mLoadingShown)
		{
			mLoadingShown = mLoadingValue.text;
			if (!string.IsNullOrEmpty(mLoadingShown))
			{
				Console.WriteLine(mLoadingLabel.text + " " + mLoadingShown);
			}
		}
		// Once the loading screen is gone, its text is let go.
		if (mLoadingValue == null)
		{
			mLoadingValue = null;
		}
	}

	#endregion

	#region Car prefabs

	/// <summary>
	/// Makes "Prefabs/Cars/Car_1".."Car_6" as the editor made them: in edit mode, the game's own
	/// CarBuilder.Build() runs on a blank model of each car and the car it builds is kept as that
	/// prefab. What the build leaves in the game's static lists belonged to the editor session, not
	/// to the game, so it is cleared afterwards.
	/// </summary>
	private static void BuildCars()
	{
		// The car definitions, read as Build reads them.
		Content.Init();
		CarData.mList.Clear();
		CarData.Init();
		List<CarData> lCars = new List<CarData>(CarData.mList);
		mParts.Clear();

		foreach (CarData lData in lCars)
		{
			GameObject lModel = CreateModel(lData);
			lModel.AddComponent<CarBuilder>().Build();
			GameObject.DestroyImmediate(lModel);

			GameObject lCar = GameObject.FindGameObjectWithTag("Car");
			StandIn.SetAsset("Prefabs/Cars/" + lData.mTypeName, lCar);
		}

		CarData.mList.Clear();
		CarColors.mColors.Clear();
	}

	/// <summary>
	/// The blank model of a car in the form CarBuilder reads: a root named after the car, holding
	/// one group per unit group of its CarData ("_" and the group: "_K1", "_S", "_P", "_O", "_R",
	/// "_W") with one part per unit, and the door group "_D" that Car looks for (no door parts are
	/// named in CarData; see below). A unit of a wheel group "Kn" is modelled without its number
	/// ("C1_K_Kolo" in "_K1"), which CarBuilder puts back; the others keep their unit name.
	/// </summary>
	private static GameObject CreateModel(CarData data)
	{
		GameObject lModel = new GameObject(data.mTypeName);
		Dictionary<string, Transform> lGroups = new Dictionary<string, Transform>();

		foreach (UnitData lUnit in data.mUnits)
		{
			string lGroupName = "_" + lUnit.mGroup;
			Transform lGroup;
			if (!lGroups.TryGetValue(lGroupName, out lGroup))
			{
				lGroup = new GameObject(lGroupName).transform;
				lGroup.SetParent(lModel.transform, false);
				lGroups[lGroupName] = lGroup;
			}

			string lPartName = lUnit.mName;
			if (lUnit.mGroup[0] == 'K')
			{
				string[] lValues = lUnit.mName.Split('_');
				lPartName = lValues[0] + "_K_" + lValues[2];
			}
			GameObject lPart = new GameObject(lPartName);
			lPart.transform.SetParent(lGroup, false);
			SetPartPrefab(data.mTypeName, lPartName);
		}

		// The door group "_D" holds the front door that BusDoor and the tutorial name ("C1_D_Przednie"):
		// a folding door of two panels (BusDoor turns its children 0 and 1), "D_" parts that
		// CarBuilder keeps as neutrals. A tap on a panel's collider " - Drzwi" opens the door
		// (Car.OnTouchUp takes the BusDoor two levels above the collider).
		Transform lDoors = new GameObject("_D").transform;
		lDoors.SetParent(lModel.transform, false);
		string lDoorName = data.mUnits[0].mName.Split('_')[0] + "_D_Przednie";
		Transform lDoor = new GameObject(lDoorName).transform;
		lDoor.SetParent(lDoors, false);
		for (int i = 1; i <= 2; i++)
		{
			new GameObject(lDoorName + i).transform.SetParent(lDoor, false);
			SetPartPrefab(data.mTypeName, lDoorName + i, "Collider - Drzwi");
		}
		return lModel;
	}

	/// <summary>
	/// The blank art of a part, Resources "Parts/(car)/(part)", that CarBuilder copies into the
	/// car: a placeholder whose one child "Collider" (a door panel's: "Collider - Drzwi") is the
	/// collision object that every part's art has (CarBuilder keeps the children named "Collider"
	/// as the unit's collisions, and Car and Unit use the first one).
	/// </summary>
	private static void SetPartPrefab(string car, string part, string collider = "Collider")
	{
		string lPath = "Parts/" + car + "/" + part;
		if (!mParts.Add(lPath))
		{
			return;
		}
		GameObject lPart = StandIn.Placeholder(part);
		lPart.transform.Find(collider).gameObject.AddComponent<MeshCollider>();
		StandIn.SetAsset(lPath, lPart);
	}

	#endregion

	#region Item prefabs

	/// <summary>
	/// The list item prefabs of Prefabs/UI carry their item script, which the panels take from
	/// each copy they make (PoolManager.Create..., Instantiate). As in Unity, the script of a copy
	/// wakes when the copy is made, before the panel parents it and calls Set. The art of the
	/// items is blank, so their children are supplied when the script finds them.
	/// </summary>
	private static void CreateItemPrefabs()
	{
		SetItemPrefab<OrderItem>("OrderItem");
		SetItemPrefab<AuctionItem>("AuctionItem");
		SetItemPrefab<TaskItem>("TaskItem");
		SetItemPrefab<ParkingItem>("ParkingItem");
		SetItemPrefab<ServiceItem>("ServiceItem");
		SetItemPrefab<LevelItem>("LevelItem");
		SetItemPrefab<UnitItem>("UnitItem");
		SetItemPrefab<DetachedItem>("DetachedItem");
		SetItemPrefab<ShopItem>("ShopItem");
		SetItemPrefab<ShopGroupItem>("ShopGroupItem");
		SetItemPrefab<StatisticsItem>("StatisticsItem");
	}

	private static void SetItemPrefab<T>(string name) where T : Component
	{
		GameObject lPrefab = StandIn.Placeholder(name);
		lPrefab.AddComponent<T>();
		StandIn.SetAsset("Prefabs/UI/" + name, lPrefab);
	}

	#endregion

	#region Scenes

	/// <summary>
	/// The loading screen: the Loading component and its canvas, whose "Panel/Loading" text the
	/// component finds itself. Its percentage text is set here, as the scene set it.
	/// </summary>
	private static void CreateLoading()
	{
		GameObject lCanvas = StandIn.Placeholder("Canvas");
		Text lValue = lCanvas.transform.Find("Panel/Value").GetComponent<Text>();
		mLoadingLabel = lCanvas.transform.Find("Panel/Loading").GetComponent<Text>();

		Loading lLoading = StandIn.Placeholder("Loading").AddComponent<Loading>();
		lLoading.ValueText = lValue;
		mLoadingValue = lValue;
		mLoadingShown = null;
	}

	/// <summary>
	/// The Main scene: one root per start component of the game and per object that the code
	/// finds by name. Their children and the interface panels are supplied on demand when the code
	/// finds them, except the children that a component walks without finding them by name
	/// (Vulcanization's pivots and wheels, AirConditioning's bacteria, FanBeltGame's roller sets)
	/// and those it finds by their bounds, which are made here. Level comes first, so its Awake
	/// sets up the game's data before the others wake.
	/// </summary>
	private static void CreateMain()
	{
		StandIn.Placeholder("Level").AddComponent<Level>();

		GameObject lCamera = StandIn.Placeholder("Main Camera");
		lCamera.tag = "MainCamera";
		lCamera.AddComponent<Camera>();

		StandIn.Placeholder("EventSystem").AddComponent<EventSystem>();

		// The options and workshop panels look up their pages as PanelMain, which a placeholder
		// would supply as a plain PanelMain: these pages are put in with their own classes, as
		// the scene holds them. Every other panel is supplied when Interface finds it.
		GameObject lCanvas = StandIn.Placeholder("CanvasInterface");
		AddPanel<PanelOptionsMain>(lCanvas, "PanelOptions/PanelOptionsMain");
		AddPanel<PanelGameSettings>(lCanvas, "PanelOptions/PanelGameSettings");
		AddPanel<PanelCredits>(lCanvas, "PanelOptions/PanelCredits");
		AddPanel<PanelMoreGames>(lCanvas, "PanelOptions/PanelMoreGames");
		AddPanel<PanelWorkshopMain>(lCanvas, "PanelWorkshop/PanelWorkshopMain");
		AddPanel<PanelTools>(lCanvas, "PanelWorkshop/PanelTools");
		AddPanel<PanelLicense>(lCanvas, "PanelWorkshop/PanelLicense");
		AddPanel<PanelShop>(lCanvas, "PanelWorkshop/PanelShop");
		AddPanel<PanelParts>(lCanvas, "PanelWorkshop/PanelParts");
		// The mini-games panel, which no script finds: its buttons start a mini-game at a pivot.
		AddPanel<PanelMiniGames>(lCanvas, "PanelMiniGames");
		// The tutorial points its arrow at the label of the order panel's OK button, found by index.
		lCanvas.transform.Find("PanelStartOrder/ButtonOk/Text");
		// The coin pages walk their children for the coin package buttons (CoinItem, one per
		// coin Payment), which the scene holds under each page.
		AddCoinItems(lCanvas, "PanelOptions/PanelCoins");
		AddCoinItems(lCanvas, "PanelCoinsInstant");
		// The tool and licence pages walk their children for their items, which the scene holds in
		// the order of Career.mTools and Career.mLicences: three sets of each of the two tool types
		// and one licence per car (the lists themselves are made when Level wakes).
		AddItems<ToolItem>(lCanvas, "PanelWorkshop/PanelTools", 6);
		AddItems<LicenceItem>(lCanvas, "PanelWorkshop/PanelLicense/Items/Panel", (int)CarState.Count);
		lCanvas.AddComponent<Interface>();

		StandIn.Placeholder("Workshop").AddComponent<Workshop>();
		StandIn.Placeholder("Toolbox").AddComponent<Toolbox>();
		StandIn.Placeholder("ToolScrew").AddComponent<ToolScrew>();

		// Vulcanization picks its pivots and wheel views out of its children, and each view's wheel
		// model ("Kolo" and the car) out of the view's children.
		GameObject lVulcanization = StandIn.Placeholder("Vulcanization");
		foreach (string lChild in new string[] { "PivotUp", "PivotSide", "WheelUp", "WheelSide" })
		{
			lVulcanization.transform.Find(lChild);
		}
		for (int i = 0; i < (int)CarState.Count; i++)
		{
			lVulcanization.transform.Find("WheelUp/Kolo" + (CarState)i);
			lVulcanization.transform.Find("WheelSide/Kolo" + (CarState)i);
		}
		lVulcanization.AddComponent<Vulcanization>();

		StandIn.Placeholder("UnitRepair").AddComponent<UnitRepair>();
		// The repair view places each part by the records that RepairLoader reads in its Start.
		StandIn.Placeholder("RepairLoader").AddComponent<RepairLoader>();
		StandIn.Placeholder("ComputerGame").AddComponent<ComputerGame>();

		// AirConditioning walks the bacteria under "dirts" by index: six (the target 4.8 in Clean is
		// six at 0.8), each with blank art, a body that drifts without gravity and a box, spread
		// over the area that UpdateMove keeps them in, in front of the camera pivot. The two
		// sprays, which a tap picks, stand at the same depth.
		GameObject lAir = StandIn.Placeholder("AirConditioning");
		Transform lDirts = lAir.transform.Find("dirts");
		lDirts.localPosition = new Vector3(0f, 0f, 5f);
		for (int i = 0; i < 6; i++)
		{
			GameObject lDirt = AddBox(lDirts.Find("Dirt" + (i + 1)), new Vector3(-2.5f + (i % 3) * 1.5f, i < 3 ? -1f : 1f, 0f), 1f);
			lDirt.AddComponent<Rigidbody>().useGravity = false;
		}
		lAir.transform.Find("SprayRed").localPosition = new Vector3(3f, -2f, 5f);
		lAir.transform.Find("SprayBlue").localPosition = new Vector3(5f, -2f, 5f);
		lAir.AddComponent<AirConditioning>();

		// FanBeltGame picks the roller set of the car ("Rolkia" and the car) out of its children
		// and walks, by index, the rollers ("Rolki") and the axles ("Os") of the set's inner object
		// of the same name: three of each, a roller fitting the axle whose name ends in the same
		// letter, the axles apart from the rollers' homes, in front of the camera pivot (the
		// game's view is 0.5 high).
		GameObject lFanBelt = StandIn.Placeholder("FanBeltGame");
		for (int i = 0; i < (int)CarState.Count; i++)
		{
			string lSet = "Rolkia" + (CarState)i;
			Transform lInner = lFanBelt.transform.Find(lSet + "/" + lSet);
			lInner.localPosition = new Vector3(0f, 0f, 1f);
			for (int r = 0; r < 3; r++)
			{
				AddBox(lInner.Find("Rolki/Rolka" + "ABC"[r]), new Vector3(-0.2f, 0.1f * (r - 1), 0f), 0.06f);
				AddBox(lInner.Find("Os/Os" + "ABC"[r]), new Vector3(0.2f, -0.1f * (r - 1), 0f), 0.06f);
			}
		}
		lFanBelt.AddComponent<FanBeltGame>();

		StandIn.Placeholder("CarPivot");
		StandIn.Placeholder("VulcanizationLight").GetComponent<Light>();
		StandIn.Placeholder("Sound").GetComponent<AudioSource>();
		// The music source plays the scene's background clips (blank art) through MusicController.
		GameObject lMusic = StandIn.Placeholder("Music");
		lMusic.GetComponent<AudioSource>();
		lMusic.AddComponent<MusicController>().audioClips = new List<AudioClip> { Resources.Load<AudioClip>("Music") };
		StandIn.Placeholder("Pool");
	}

	/// <summary>
	/// A scene object that the game finds by its bounds: blank art and a box of the given size.
	/// </summary>
	private static GameObject AddBox(Transform place, Vector3 position, float size)
	{
		place.localPosition = position;
		place.localScale = Vector3.one * size;
		place.gameObject.AddComponent<MeshRenderer>();
		place.gameObject.AddComponent<BoxCollider>();
		return place.gameObject;
	}

	private static void AddCoinItems(GameObject canvas, string path)
	{
		Transform lPage = canvas.transform.Find(path);
		for (int i = (int)PaymentState.Coins_1; i <= (int)PaymentState.Coins_6; i++)
		{
			GameObject lItem = StandIn.Placeholder("Coins_" + (i + 1));
			lItem.transform.SetParent(lPage, false);
			lItem.AddComponent<CoinItem>().Type = (PaymentState)i;
		}
	}

	private static void AddItems<T>(GameObject canvas, string path, int count) where T : Component
	{
		Transform lPage = canvas.transform.Find(path);
		for (int i = 0; i < count; i++)
		{
			GameObject lItem = StandIn.Placeholder(typeof(T).Name + "_" + (i + 1));
			lItem.transform.SetParent(lPage, false);
			lItem.AddComponent<T>();
		}
	}

	private static void AddPanel<T>(GameObject canvas, string path) where T : Component
	{
		canvas.transform.Find(path).gameObject.AddComponent<T>();
	}

	#endregion
}
