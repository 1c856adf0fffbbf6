using UnityEngine;

/// <summary>
/// Walks the player through the first vulcanization. Vulcanization.Show calls Start, and the game
/// sends each finished stage through SetNext while mActive is true. It runs only while
/// Player.mTutorialVulcanization is false; the last step sets that flag, which Player saves, so a
/// finished tutorial never shows again.
/// </summary>
public class TutorialVulcanization
{
    public static bool mActive = false;

    /// <summary>
    /// -1 while no tutorial runs. From 0 upward the value is cast straight to TutorialState.
    /// </summary>
    public static int mState = -1;
    /// <summary>
    /// Token the current step waits for, one of those that Vulcanization sends. An empty string
    /// means the step waits for nothing.
    /// </summary>
    public static string mContinue = string.Empty;
    private static TutorialState mNextState;
    private static GameObject mWatch = null;

    /// <summary>
    /// The order of the stages of the mini-game: tyre off, new tyre on, air, balancing.
    /// </summary>
    private enum TutorialState
    {
        TireOut,
        TireIn,
        Air,
        Balancing,
        CompleteTutorial
    }

    /// <summary>
    /// Starts the tutorial from its first step each time the mini-game opens, until it has once
    /// been finished.
    /// </summary>
    public static void Start()
    {
        if (Player.mTutorialVulcanization == true)
        {
            return;
        }

        if (mWatch == null)
        {
            mWatch = new GameObject("TutorialVulcanization");
            mWatch.AddComponent<Watch>();
        }
        mActive = true;
        mState = 0;
        mNextState = (TutorialState)mState;
        SetData();
    }

    /// <summary>
    /// Any token other than the one the current step waits for is ignored. The step advances at
    /// once, so tokens that the game sends one after another in a single call (air done and, with
    /// the set that skips balancing, the end) are each taken.
    /// </summary>
    public static void SetNext(string data)
    {
        if (mActive == false || data != mContinue)
        {
            return;
        }

        mState++;
        mNextState = (TutorialState)mState;
        SetData();
    }

    /// <summary>
    /// Shows the text of mNextState and sets the token it waits for.
    /// </summary>
    private static void SetData()
    {
        mContinue = string.Empty;

        // TIRE OUT
        if (mNextState == TutorialState.TireOut)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationTireOut, TranslateState.Empty);
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.Show();
            Audio.PlayOneTime(SoundType.Popup);
            mContinue = "TireAttach";
            return;
        }

        // TIRE IN
        if (mNextState == TutorialState.TireIn)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationTireIn, TranslateState.Empty);
            Interface.mPanelTutorial.Show();
            mContinue = "TireAttached";
            return;
        }

        // AIR
        if (mNextState == TutorialState.Air)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationAir, TranslateState.Empty);
            Interface.mPanelTutorial.Show();
            mContinue = "AirCorrect";
            return;
        }

        // BALANCING
        if (mNextState == TutorialState.Balancing)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialVulcanizationBalancing, TranslateState.Empty);
            Interface.mPanelTutorial.Show();
            mContinue = "VulcanizationComplete";
            return;
        }

        if (mNextState == TutorialState.CompleteTutorial)
        {
            CompleteTutorial();
        }
    }

    public static void CompleteTutorial()
    {
        Interface.mPanelTutorial.Hide();
        // Marks the tutorial as done so that Start will not run it again.
        Player.mTutorialVulcanization = true;
        End();
    }

    /// <summary>
    /// Stops the tutorial without marking it done, when the mini-game is left before the end.
    /// </summary>
    public static void Stop()
    {
        Interface.mPanelTutorial.Hide();
        End();
    }

    private static void End()
    {
        mActive = false;
        mState = -1;
        mContinue = string.Empty;

        if (mWatch != null)
        {
            Object.Destroy(mWatch);
            mWatch = null;
        }
    }

    /// <summary>
    /// Follows the mini-game frame by frame: once the game is closed before the last step, the
    /// tutorial is stopped, and the next vulcanization starts it again.
    /// </summary>
    private class Watch : MonoBehaviour
    {
        void Update()
        {
            if (mActive && Player.mMiniGame == false)
            {
                Stop();
            }
        }
    }
}
