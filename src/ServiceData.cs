/*
 * Builds the catalog of workshop services, grouped by unit type, each with an order code, a
 * translation key and a one-character tag. Init fills the six static lists; each new entry works
 * out, for every car type, the lowest unit level that offers the service, by looking for its tag
 * in the unit service strings from CarData. CarData must therefore be loaded before Init, or every
 * level stays 0. Get finds an entry by its code across all lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class ServiceData
{
	public TranslateState mTranslate;

	/// <summary>
	/// mTag is matched case-sensitively against a unit's service string; mCode is the key that Get
	/// looks up.
	/// </summary>
	public UnitState mType = UnitState.None;
	public char mTag = '0';
	public string mCode = string.Empty;

	public static List<ServiceData> mEngine = new List<ServiceData> ();
	public static List<ServiceData> mWheel = new List<ServiceData> ();
	public static List<ServiceData> mChassis = new List<ServiceData> ();
	public static List<ServiceData> mWindow = new List<ServiceData> ();
	public static List<ServiceData> mLight = new List<ServiceData> ();
	public static List<ServiceData> mDashboard = new List<ServiceData> ();

	/// <summary>
	/// One entry per car type, indexed by (int)CarState; 0 means no unit of that car offers this
	/// service.
	/// </summary>
	public int[] mLevel = new int[(int)CarState.Count];
	
	public ServiceData (UnitState type, TranslateState translate, string code, char tag)
	{
		Set (type, translate, code, tag);
	}

	public void Set (UnitState type, TranslateState translate, string code, char tag)
	{
		mType = type;
		mTranslate = translate;
		mCode = code;
		mTag = tag;
		
		// Levels are computed once here, so later changes to CarData are not reflected until Set
		// runs again.
		for (int i = 0; i < (int)CarState.Count; i++) {
			mLevel [i] = GetUnitMinLevel ((CarState)i);
		}
	}
	
	private int GetUnitMinLevel (CarState car)
	{
		CarData data = CarData.Get (car);
		
		if (data == null)
			return 0;
		
		// 0 stands for "none found yet": for units at levels 5 and 3 whose service strings contain
		// 'A', the tag 'A' gives 3; a unit at level 0 is overwritten by the next match.
		int level = 0;
		
		foreach (UnitData unit in data.mUnits) {
			if (unit.mServices.IndexOf (mTag) != -1) {
				if ((level == 0) || (unit.mLevel < level))
					level = unit.mLevel;
			}
		}
		
		return level;
	}

	public static void Init ()
	{
		// Tags and codes are distinct across all lists, so a tag identifies one service inside a
		// unit service string and a code identifies one entry for Get.
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine1, "S1", 'A'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine2, "S2", 'B'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine3, "S3", 'C'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine4, "S4", 'D'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine5, "S5", 'E'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine6, "S6", 'F'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine7, "S7", 'G'));
		mEngine.Add (new ServiceData (UnitState.Engine, TranslateState.OrderInfoEngine8, "S8", 'H'));

		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel1, "K1", 'I'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel2, "K2", 'J'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel3, "K3", 'K'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel4, "K4", 'L'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel5, "K5", 'M'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel6, "K6", 'N'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel7, "K7", 'O'));
		mWheel.Add (new ServiceData (UnitState.Wheel, TranslateState.OrderInfoWheel8, "K8", 'P'));
		
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis1, "P1", 'R'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis2, "P2", 'S'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis3, "P3", 'T'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis4, "P4", 'U'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis5, "P5", 'W'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis6, "P6", 'X'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis7, "P7", 'Y'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis8, "P8", 'Z'));
		mChassis.Add (new ServiceData (UnitState.Chassis, TranslateState.OrderInfoChassis9, "P9", 'g'));

		mWindow.Add (new ServiceData (UnitState.Window, TranslateState.OrderInfoWindow1, "O1", 'a'));
		mWindow.Add (new ServiceData (UnitState.Window, TranslateState.OrderInfoWindow2, "O2", 'b'));
		mWindow.Add (new ServiceData (UnitState.Window, TranslateState.OrderInfoWindow3, "O3", 'c'));
		mWindow.Add (new ServiceData (UnitState.Window, TranslateState.OrderInfoWindow4, "O4", 'd'));

		mLight.Add (new ServiceData (UnitState.Light, TranslateState.OrderInfoLight1, "R1", 'e'));
		mLight.Add (new ServiceData (UnitState.Light, TranslateState.OrderInfoLight2, "R2", 'f'));

		mDashboard.Add (new ServiceData (UnitState.Dashboard, TranslateState.OrderInfoDashboard1, "W1", 'i'));
		mDashboard.Add (new ServiceData (UnitState.Dashboard, TranslateState.OrderInfoDashboard2, "W2", 'j'));
		mDashboard.Add (new ServiceData (UnitState.Dashboard, TranslateState.OrderInfoDashboard3, "W3", 'k'));
		mDashboard.Add (new ServiceData (UnitState.Dashboard, TranslateState.OrderInfoDashboard4, "W4", 'l'));
	}
	
	public static ServiceData Get (string code)
	{
		// Searches the lists in a fixed order and returns the first match; an unknown code returns
		// null, so callers must check the result.
		foreach (ServiceData service in mEngine) {
			if (service.mCode == code)
				return service;
		}
		
		foreach (ServiceData service in mWheel) {
			if (service.mCode == code)
				return service;
		}
		
		foreach (ServiceData service in mChassis) {
			if (service.mCode == code)
				return service;
		}
		
		foreach (ServiceData service in mWindow) {
			if (service.mCode == code)
				return service;
		}
		
		foreach (ServiceData service in mLight) {
			if (service.mCode == code)
				return service;
		}
		
		foreach (ServiceData service in mDashboard) {
			if (service.mCode == code)
				return service;
		}
		
		return null;
	}
}
