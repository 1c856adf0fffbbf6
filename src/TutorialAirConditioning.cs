using UnityEngine;

/// <summary>
/// Walks the player through the first air-conditioning cleaning. AirConditioning.Show calls Start,
/// and the game sends "DragSpray" through SetNext while mActive is true: the tutorial ends once the
/// player drags a spray. It runs only while Player.mTutorialAirConditioning is false; the last step
/// sets that flag, which Player saves, so a finished tutorial never shows again.
/// </summary>
public class TutorialAirConditioning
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
        AirConditioningInfo,
        AirConditioning,
        CompleteTutorial
    }

    /// <summary>
    /// Starts the tutorial from its first step each time the mini-game opens, until it has once
    /// been finished.
    /// </summary>
    public static void Start()
    {
        if (Player.mTutorialAirConditioning == true)
        {
            return;
        }

        if (mWatch == null)
        {
            mWatch = new GameObject("TutorialAirConditioning");
            mWatch.AddComponent<Watch>();
        }
        mActive = true;
        mState = 0;
        mNextState = (TutorialState)mState;
        SetData();
    }

    /// <summary>
    /// Any token other than the one the current step waits for is ignored. The step advances at
    /// once; the mini-game sends its token on every frame of a drag, and only the first one counts.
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

        // AIRCONDITIONING INFO
        if (mNextState == TutorialState.AirConditioningInfo)
        {
            Player.mAirConditioning.mCanUse = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialAirConditioningInfo, TranslateState.Continue);
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.Show();
            Audio.PlayOneTime(SoundType.Popup);
            mWaitFrame = true;
            mContinue = "InputDown";
            return;
        }

        // AIRCONDITIONING
        if (mNextState == TutorialState.AirConditioning)
        {
            Player.mAirConditioning.mCanUse = true;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialAirConditioning, TranslateState.Empty);
            Interface.mPanelTutorial.Show();
            mContinue = "DragSpray";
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
        Player.mTutorialAirConditioning = true;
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
        Player.mAirConditioning.mCanUse = true;

        if (mWatch != null)
        {
            Object.Destroy(mWatch);
            mWatch = null;
        }
    }

    /// <summary>
    /// Follows the mini-game frame by frame: a tap closes an info step, and once the game is closed
    /// before the last step, the tutorial is stopped and the next cleaning starts it again.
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
