using UnityEngine;

/// <summary>
/// The tutorial of one mini-game: its steps show one after another in PanelTutorial as the
/// mini-game sends their tokens through SetNext. A step that waits for "InputDown" is an info that
/// a tap closes; while it shows, the mini-game takes no input. The tutorial runs only while its
/// Player flag is unset; the last step sets that flag, which Player saves, so a finished tutorial
/// never shows again. A mini-game left before the end stops it unfinished, and the next game
/// starts it again.
/// </summary>
public class MiniGameTutorial
{
	public delegate bool EventDone();
	public delegate void EventCanUse(bool canUse);

	public bool mActive = false;
	/// <summary>
	/// -1 while no tutorial runs; from 0 upward, the index of the step shown.
	/// </summary>
	public int mState = -1;
	/// <summary>
	/// Token the current step waits for. An empty string means the step waits for nothing.
	/// </summary>
	public string mContinue = string.Empty;

	private string mName;
	private TranslateState[] mTexts;
	private string[] mTokens;
	private EventDone mDone;
	private System.Action mSetDone;
	private EventCanUse mCanUse;
	/// <summary>
	/// Set when an info step is shown, so that the tap that opened the mini-game is not taken as
	/// the tap that closes the info.
	/// </summary>
	private bool mWaitFrame = false;
	private GameObject mWatch = null;

	/// <summary>
	/// Step i shows texts[i] and waits for tokens[i]. canUse, when given, turns the mini-game's
	/// input off during an info step and on again after it.
	/// </summary>
	public MiniGameTutorial(string name, TranslateState[] texts, string[] tokens, EventDone done, System.Action setDone, EventCanUse canUse)
	{
		mName = name;
		mTexts = texts;
		mTokens = tokens;
		mDone = done;
		mSetDone = setDone;
		mCanUse = canUse;
	}

	/// <summary>
	/// Starts the tutorial from its first step each time the mini-game opens, until it has once
	/// been finished.
	/// </summary>
	public void Start()
	{
		if (mDone() == true)
		{
			return;
		}

		if (mWatch == null)
		{
			mWatch = new GameObject(mName);
			mWatch.AddComponent<Watch>().mTutorial = this;
		}
		mActive = true;
		mState = 0;
		SetData();
	}

	/// <summary>
	/// Any token other than the one the current step waits for is ignored. The step advances at
	/// once, as a mini-game may send its token after it has already closed itself, or send two
	/// tokens in one call when it skips a stage.
	/// </summary>
	public void SetNext(string data)
	{
		if (mActive == false || data != mContinue)
		{
			return;
		}

		mState++;
		SetData();
	}

	/// <summary>
	/// Shows the text of the current step and sets the token it waits for; after the last step the
	/// tutorial is complete.
	/// </summary>
	private void SetData()
	{
		if (mState >= mTexts.Length)
		{
			CompleteTutorial();
			return;
		}

		mContinue = mTokens[mState];
		bool info = mContinue == "InputDown";
		if (mCanUse != null)
		{
			mCanUse(!info);
		}
		Interface.mPanelTutorial.SetInfo(mTexts[mState], info ? TranslateState.Continue : TranslateState.Empty);
		if (mState == 0)
		{
			Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
			Audio.PlayOneTime(SoundType.Popup);
		}
		Interface.mPanelTutorial.Show();
		mWaitFrame = info;
	}

	public void CompleteTutorial()
	{
		Interface.mPanelTutorial.Hide();
		// Marks the tutorial as done so that Start will not run it again.
		mSetDone();
		End();
	}

	/// <summary>
	/// Stops the tutorial without marking it done, when the mini-game is left before the end.
	/// </summary>
	public void Stop()
	{
		Interface.mPanelTutorial.Hide();
		End();
	}

	private void End()
	{
		mActive = false;
		mState = -1;
		mContinue = string.Empty;
		if (mCanUse != null)
		{
			mCanUse(true);
		}

		if (mWatch != null)
		{
			Object.Destroy(mWatch);
			mWatch = null;
		}
	}

	/// <summary>
	/// Follows the mini-game frame by frame: a tap closes an info step, and once the game is closed
	/// before the last step, the tutorial is stopped.
	/// </summary>
	private class Watch : MonoBehaviour
	{
		public MiniGameTutorial mTutorial;

		void Update()
		{
			if (mTutorial.mActive == false)
			{
				return;
			}

			if (Player.mMiniGame == false)
			{
				mTutorial.Stop();
				return;
			}

			if (mTutorial.mContinue == "InputDown")
			{
				if (mTutorial.mWaitFrame)
				{
					mTutorial.mWaitFrame = false;
					return;
				}

				if (GameInput.GetDown())
				{
					Audio.PlayOneTime(SoundType.Tap);
					mTutorial.SetNext("InputDown");
				}
			}
		}
	}
}
