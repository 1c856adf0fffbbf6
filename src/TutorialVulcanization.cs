/// <summary>
/// Walks the player through the first vulcanization. Vulcanization.Show calls Start, and the game
/// sends each finished stage through SetNext while mActive is true. It runs only while
/// Player.mTutorialVulcanization is false; the last step sets that flag, which Player saves, so a
/// finished tutorial never shows again.
/// </summary>
public class TutorialVulcanization
{
	private static MiniGameTutorial mTutorial = new MiniGameTutorial("TutorialVulcanization",
		new TranslateState[] { TranslateState.TutorialVulcanizationTireOut, TranslateState.TutorialVulcanizationTireIn, TranslateState.TutorialVulcanizationAir, TranslateState.TutorialVulcanizationBalancing },
		new string[] { "TireAttach", "TireAttached", "AirCorrect", "VulcanizationComplete" },
		delegate { return Player.mTutorialVulcanization; }, delegate { Player.mTutorialVulcanization = true; },
		null);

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
