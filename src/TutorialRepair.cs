/// <summary>
/// Walks the player through the first part repair. UnitRepair.Set calls Start, and the game sends
/// "UnitRepaired" through SetNext while mActive is true. It runs only while Player.mTutorialRepair
/// is false; the last step sets that flag, which Player saves, so a finished tutorial never shows
/// again.
/// </summary>
public class TutorialRepair
{
	private static MiniGameTutorial mTutorial = new MiniGameTutorial("TutorialRepair",
		new TranslateState[] { TranslateState.TutorialRepairInfo, TranslateState.TutorialRepair },
		new string[] { "InputDown", "UnitRepaired" },
		delegate { return Player.mTutorialRepair; }, delegate { Player.mTutorialRepair = true; },
		delegate (bool canUse) { Player.mUnitRepair.mCanUse = canUse; });

	public static bool mActive { get { return mTutorial.mActive; } }

	public static void Start()
	{
		mTutorial.Start();
	}

	public static void SetNext(string data)
	{
		mTutorial.SetNext(data);
	}
}
