/// <summary>
/// Walks the player through the first air-conditioning cleaning. AirConditioning.Show calls Start,
/// and the game sends "DragSpray" through SetNext while mActive is true: the tutorial ends once the
/// player drags a spray. It runs only while Player.mTutorialAirConditioning is false; the last step
/// sets that flag, which Player saves, so a finished tutorial never shows again.
/// </summary>
public class TutorialAirConditioning
{
	private static MiniGameTutorial mTutorial = new MiniGameTutorial("TutorialAirConditioning",
		new TranslateState[] { TranslateState.TutorialAirConditioningInfo, TranslateState.TutorialAirConditioning },
		new string[] { "InputDown", "DragSpray" },
		delegate { return Player.mTutorialAirConditioning; }, delegate { Player.mTutorialAirConditioning = true; },
		delegate (bool canUse) { Player.mAirConditioning.mCanUse = canUse; });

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
