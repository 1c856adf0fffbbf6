/// <summary>
/// Walks the player through the first reset of the on-board computer. ComputerGame.Show calls
/// Start, and the game sends "ComputerComplete" through SetNext while mActive is true. It runs
/// only while Player.mTutorialComputer is false; the last step sets that flag, which Player
/// saves, so a finished tutorial never shows again.
/// </summary>
public class TutorialComputer
{
	private static MiniGameTutorial mTutorial = new MiniGameTutorial("TutorialComputer",
		new TranslateState[] { TranslateState.TutorialComputerInfo, TranslateState.TutorialComputer },
		new string[] { "InputDown", "ComputerComplete" },
		delegate { return Player.mTutorialComputer; }, delegate { Player.mTutorialComputer = true; },
		delegate (bool canUse) { Player.mComputer.mCanUse = canUse; });

	public static bool mActive { get { return mTutorial.mActive; } }
	public static string mContinue { get { return mTutorial.mContinue; } }

	public static void Start()
	{
		mTutorial.Start();
	}

	public static void SetNext(string data)
	{
		mTutorial.SetNext(data);
	}
}
