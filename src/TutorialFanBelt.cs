/// <summary>
/// Walks the player through the first fitting of the tensioner rollers. FanBeltGame.Show calls
/// Start, and the game sends "FanBeltComplete" through SetNext while mActive is true. It runs only
/// while Player.mTutorialFanBelt is false; the last step sets that flag, which Player saves, so a
/// finished tutorial never shows again.
/// </summary>
public class TutorialFanBelt
{
	private static MiniGameTutorial mTutorial = new MiniGameTutorial("TutorialFanBelt",
		new TranslateState[] { TranslateState.TutorialFanBeltInfo, TranslateState.TutorialFanBelt },
		new string[] { "InputDown", "FanBeltComplete" },
		delegate { return Player.mTutorialFanBelt; }, delegate { Player.mTutorialFanBelt = true; },
		delegate (bool canUse) { Player.mFanBelt.mCanUse = canUse; });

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
