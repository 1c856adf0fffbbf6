using UnityEngine;

/// <summary>
/// Walks the player through the first part repair. UnitRepair.Set calls Start, and the game sends
/// "UnitRepaired" through SetNext while mActive is true. It runs only while Player.mTutorialRepair
/// is false; the last step sets that flag, which Player saves, so a finished tutorial never shows
/// again.
/// </summary>
public class TutorialRepair
{
    public static bool mActive = false;

    /// <summary>
    /// -1 while no tutorial runs. From 0 upward the value is cast straight to TutorialState.
    /// </summary>
    public static int mState = -1;
    /// <summary>
    /// Token the current step waits for: "InputDown" for a tap on an info step, or the one the
    /// mini-game sends. An empty string means the step waits for nothing.
    /// </summary>
    public static string mContinue = string.Empty;
    private static TutorialState mNextState;
    /// <summary>
    /// Set when an info step is shown, so that the tap that opened the mini-game is not taken as
    /// the tap that closes the info.
    /// </summary>
    private static bool mWaitFrame = false;
    private static GameObject mWatch = null;

    private enum TutorialState
    {
        RepairInfo,
        Repair,
        CompleteTutorial
    }

    /// <summary>
    /// Starts the tutorial from its first step each time the mini-game opens, until it has once
    /// been finished.
    /// </summary>
    public static void Start()
    {
        if (Player.mTutorialRepair == true)
        {
            return;
        }

        if (mWatch == null)
        {
            mWatch = new GameObject("TutorialRepair");
            mWatch.AddComponent<Watch>();
        }
        mActive = true;
        mState = 0;
        mNextState = (TutorialState)mState;
        SetData();
    }

    /// <summary>
    /// Any token other than the one the current step waits for is ignored. The step advances at
    /// once, as the mini-game sends its token after it has already closed itself.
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
    /// Shows the text of mNextState and sets the token it waits for. While an info step waits for
    /// a tap, the mini-game takes no input, so the tap only closes the info.
    /// </summary>
    private static void SetData()
    {
        mContinue = string.Empty;

        // REPAIR INFO
        if (mNextState == TutorialState.RepairInfo)
        {
            Player.mUnitRepair.mCanUse = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialRepairInfo, TranslateState.Continue);
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.Show();
            Audio.PlayOneTime(SoundType.Popup);
            mWaitFrame = true;
            mContinue = "InputDown";
            return;
        }

        // REPAIR
        if (mNextState == TutorialState.Repair)
        {
            Player.mUnitRepair.mCanUse = true;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialRepair, TranslateState.Empty);
            Interface.mPanelTutorial.Show();
            mContinue = "UnitRepaired";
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
        Player.mTutorialRepair = true;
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
        Player.mUnitRepair.mCanUse = true;

        if (mWatch != null)
        {
            Object.Destroy(mWatch);
            mWatch = null;
        }
    }

    /// <summary>
    /// Follows the mini-game frame by frame: a tap closes an info step, and once the game is closed
    /// before the last step, the tutorial is stopped and the next repair starts it again.
    /// </summary>
    private class Watch : MonoBehaviour
    {
        void Update()
        {
            if (mActive == false)
            {
                return;
            }

            if (Player.mMiniGame == false)
            {
                Stop();
                return;
            }

            if (mContinue == "InputDown")
            {
                if (mWaitFrame)
                {
                    mWaitFrame = false;
                    return;
                }

                if (GameInput.GetDown())
                {
                    Audio.PlayOneTime(SoundType.Tap);
                    SetNext("InputDown");
                }
            }
        }
    }
}
