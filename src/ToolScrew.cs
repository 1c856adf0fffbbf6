using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wrench game. Car.Detach opens it for a part held by a bolt (Unit.mDetachByWrench). The
/// player goes from the bolt to the tool cabinet (Toolbox) and takes a wrench there. A wrench that
/// fits the part's WrenchState is mounted on the bolt and turned left until the bolt is out, which
/// detaches the part; any other wrench shows InfoWrenchNotCorrect and leaves the part on. While
/// Player.mTutorialToolbox is unset the toolbox tutorial texts lead the way.
/// </summary>
public class ToolScrew : MonoBehaviour
{
	Unit mUnit;
	/// <summary>
	/// The wrench mounted on the bolt; None until a fitting one is taken from the cabinet.
	/// </summary>
	WrenchState mWrench = WrenchState.None;
	/// <summary>
	/// Set while the wrong wrench notice is up, so it is shown once for each wrong wrench.
	/// </summary>
	bool mInfoWrenchNotCorrect = false;

	bool mRotating;
	float mAngle;
	/// <summary>
	/// The total left turn that brings the bolt out. Reset sets it from Career.mToolboxSet: three
	/// turns (1080) with set 1, two with set 2 and one with set 3.
	/// </summary>
	float mScrewAngle = 1080f;
	/// <summary>
	/// How far the bolt comes out of its hole, along its own back axis, once fully undone.
	/// </summary>
	static float mScrewOut = 0.05f;
	Vector3 mCenter;
	Vector2 mBegin;
	Vector2 mEnd;

	Vector3 mCameraBackPos = Vector3.zero;
	Quaternion mCameraBackRot = Quaternion.identity;

	Transform mCameraPivot;
	Transform mScrew;
	Transform mWrenchSlot;
	Vector3 mScrewPosition;
	Quaternion mScrewRotation;

	List<Transform> mWrenches = new List<Transform>();
	List<WrenchState> mWrenchStates = new List<WrenchState>();

	/// <summary>
	/// Steps of the toolbox tutorial: Info (text 505) waits for a tap, Key (506) for the way to the
	/// cabinet, Choose (507) for the fitting wrench, Screw (508) for the first turn.
	/// </summary>
	enum TutorialStep
	{
		None,
		Info,
		Key,
		Choose,
		Screw
	}
	TutorialStep mTutorial = TutorialStep.None;

	void Awake()
	{
		Player.mToolScrew = this;

		mCameraPivot = transform.Find("CameraPivot");
		mScrew = transform.Find("Screw");
		mScrewPosition = mScrew.localPosition;
		mScrewRotation = mScrew.localRotation;

		// The wrench models sit on the bolt's head, so they turn and come out with it; each is
		// named after its WrenchState.
		mWrenchSlot = mScrew.Find("Wrench");
		foreach (WrenchState state in Enum.GetValues(typeof(WrenchState)))
		{
			if (state == WrenchState.None)
			{
				continue;
			}
			Transform wrench = mWrenchSlot.Find(state.ToString());
			if (wrench != null)
			{
				mWrenches.Add(wrench);
				mWrenchStates.Add(state);
			}
		}

		// The object stays hidden until Show activates it. Awake has already registered it with
		// Player.
		enabled = false;
		gameObject.SetActive(false);
	}

	public void Show(Unit unit)
	{
		if (Player.mCar == null)
		{
			return;
		}

		mUnit = unit;

		// Activated before the left panel is set, so that PanelLeftRepair takes this game for its
		// coins shortcut.
		gameObject.SetActive(true);
		Reset();

		Player.mMiniGame = true;
		Player.mWorkshop.enabled = false;
		Player.mCar.gameObject.SetActive(false);

		// The workshop camera pose is saved before it moves to the bolt, so Hide can put it back.
		mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
		mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;

		Interface.mPanelLeft.HideSilent();
		Interface.mPanelRight.HideSilent();

		Interface.mPanelLeftRepair.Set(Content.GetIcon("RotateLeft"));
		Interface.mPanelLeftRepair.UpdateProgress(0f);
		Interface.mPanelLeftRepair.Show();

		Interface.mPanelTop.SetButtons(false, 2);
		Interface.HideTextDown();

		Interface.mPanelRightSingle.Show();

		ShowScrew();

		// The toolbox tutorial is kept out of the main tutorial, which uses the same hint box.
		if (!Player.mTutorialToolbox && !Tutorial.mActive)
		{
			SetTutorial(TutorialStep.Info);
		}
	}

	/// <summary>
	/// Puts the camera in front of the bolt and gives the input back to it. Show calls it, and so
	/// does the cabinet when it closes, with or without a wrench.
	/// </summary>
	public void ShowScrew()
	{
		enabled = true;
		mRotating = false;

		Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
		Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;

		// The single right-hand button leaves the wrench game with the part still on.
		Interface.mPanelRightSingle.onClick(Hide);

		if (mTutorial == TutorialStep.Choose)
		{
			SetTutorial(mWrench == WrenchState.None ? TutorialStep.Key : TutorialStep.Screw);
		}
	}

	/// <summary>
	/// Goes to the tool cabinet for a wrench; a tap on the bolt without a wrench does the same. Once
	/// a fitting wrench is mounted there is nothing more to take.
	/// </summary>
	public void onToolbox()
	{
		if (mUnit == null || mWrench != WrenchState.None)
		{
			return;
		}

		enabled = false;
		mRotating = false;

		Player.mToolbox.Show();

		if (mTutorial != TutorialStep.None)
		{
			SetTutorial(TutorialStep.Choose);
		}
		Audio.PlayOneTime(SoundType.Tap);
	}

	/// <summary>
	/// Called by the cabinet with the wrench the player took. A fitting wrench is mounted and the
	/// camera goes back to the bolt. Any other shows the wrong wrench notice once and the cabinet
	/// stays open, locked until the notice is closed (ShowedInfoWrenchNotCorrect).
	/// </summary>
	public void SetWrench(WrenchState wrench)
	{
		if (mUnit == null)
		{
			return;
		}

		if (wrench != mUnit.mData.mWrench)
		{
			if (mInfoWrenchNotCorrect)
			{
				return;
			}
			mInfoWrenchNotCorrect = true;
			Player.mToolbox.mCanUse = false;

			Audio.PlayOneTime(SoundType.Incorrect);
			Interface.mPanelInfo.Set(TranslateState.InfoWrenchNotCorrect);
			Interface.mPanelInfo.SetToolScrew();
			Interface.mPanelInfo.Show();
			return;
		}

		mWrench = wrench;
		SetWrenchModel(wrench);

		Player.mToolbox.Close();
		ShowScrew();
	}

	/// <summary>
	/// PanelInfo calls this when the wrong wrench notice is closed; the cabinet can be used again.
	/// </summary>
	public void ShowedInfoWrenchNotCorrect()
	{
		mInfoWrenchNotCorrect = false;
		Player.mToolbox.mCanUse = true;
	}

	void SetWrenchModel(WrenchState wrench)
	{
		for (int i = 0; i < mWrenches.Count; i++)
		{
			mWrenches[i].gameObject.SetActive(mWrenchStates[i] == wrench);
		}
	}

	void Reset()
	{
		mWrench = WrenchState.None;
		mInfoWrenchNotCorrect = false;
		mRotating = false;
		mAngle = 0f;
		mScrewAngle = Career.mToolboxSet == 3 ? 360f : (Career.mToolboxSet == 2 ? 720f : 1080f);
		mScrew.localPosition = mScrewPosition;
		mScrew.localRotation = mScrewRotation;
		SetWrenchModel(WrenchState.None);
	}

	void Update()
	{
		if (mUnit == null)
		{
			return;
		}

		// The first hint waits for a tap anywhere; the bolt cannot be used until then.
		if (mTutorial == TutorialStep.Info)
		{
			if (GameInput.GetDown())
			{
				Audio.PlayOneTime(SoundType.Tap);
				SetTutorial(TutorialStep.Key);
			}
			return;
		}

		if (GameInput.GetOverUI())
		{
			return;
		}

		if (mWrench == WrenchState.None)
		{
			// Without a wrench a tap on the bolt leads to the cabinet.
			if (GameInput.GetDown())
			{
				RaycastHit hit;
				if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out hit) && hit.collider != null && hit.collider.transform.IsChildOf(mScrew))
				{
					onToolbox();
				}
			}
			return;
		}

		if (mTutorial == TutorialStep.Screw && GameInput.GetDown())
		{
			EndTutorial();
		}

		if (GameInput.IsDown() && GameInput.IsDeltaPosition())
		{
			if (!mRotating)
			{
				// The drag turns the wrench around the bolt's centre on screen, wherever it starts.
				mCenter = Camera.main.WorldToScreenPoint(mScrew.position);
				mBegin.x = GameInput.GetPosition().x - mCenter.x;
				mBegin.y = GameInput.GetPosition().y - mCenter.y;
				mRotating = true;
			}
			else
			{
				mEnd.x = GameInput.GetPosition().x - mCenter.x;
				mEnd.y = GameInput.GetPosition().y - mCenter.y;
				// Turning left is a counter-clockwise sweep (z of the cross product not below 0);
				// sweeps the other way are ignored, so the bolt never goes back in.
				if (Vector3.Cross(mBegin, mEnd).z >= 0f)
				{
					Turn(Vector2.Angle(mBegin, mEnd));
				}
				// The angle is measured between frames, so the end of this frame's vector becomes
				// the start of the next one.
				mBegin = mEnd;
			}
		}
		else
		{
			mRotating = false;
		}
	}

	/// <summary>
	/// Turns the mounted wrench left by angle degrees; the drag input calls it every frame. The
	/// bolt turns with it and comes out in step, and when the whole mScrewAngle is done the part
	/// is detached. Without a fitting wrench nothing turns.
	/// </summary>
	public void Turn(float angle)
	{
		if (mUnit == null || mWrench == WrenchState.None || angle <= 0f)
		{
			return;
		}

		mAngle = Mathf.Min(mAngle + angle, mScrewAngle);

		mScrew.Rotate(Vector3.forward, angle);
		mScrew.localPosition = mScrewPosition + mScrewRotation * Vector3.back * (mScrewOut * mAngle / mScrewAngle);

		Interface.mPanelLeftRepair.UpdateProgress(mAngle, mScrewAngle);

		if (mAngle >= mScrewAngle)
		{
			Done();
		}
	}

	/// <summary>
	/// Takes the part off. The bolt game ends when the bolt is out, or at once through the coins
	/// shortcut of PanelLeftRepair, whatever wrench is on. Hide runs first, so the car is shown
	/// again before the part leaves it.
	/// </summary>
	public void Done()
	{
		Unit unit = mUnit;
		if (unit == null)
		{
			return;
		}

		Player.mTutorialToolbox = true;

		Hide();

		unit.Detach();
	}

	/// <summary>
	/// Undoes what Show did and leaves the part as it is. It also serves as the single right-hand
	/// button's handler, so the wrench game can be left without taking the part off.
	/// </summary>
	public void Hide()
	{
		Player.mToolbox.Close();
		EndTutorial();
		Reset();

		enabled = false;
		gameObject.SetActive(false);

		Player.mMiniGame = false;
		Player.mWorkshop.enabled = true;
		Player.mCar.gameObject.SetActive(true);
		Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
		Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;

		if (Interface.mActivePanel)
		{
			Interface.mActivePanel.Show();
			Interface.mActivePanel = null;
		}

		mUnit = null;

		Interface.mPanelLeftRepair.Hide();
		Interface.mPanelRight.Show();
		// The part is still selected on the car, so its panel with the detach button comes back.
		if (Player.mCar.mSelectedUnit != null)
		{
			Interface.mPanelLeft.Show();
		}
		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
		Interface.mPanelTop.SetButtons(true, 2);
		Interface.ShowTextDown();
		Interface.mPanelRightSingle.Hide();
	}

	void SetTutorial(TutorialStep step)
	{
		mTutorial = step;

		switch (step)
		{
			case TutorialStep.Info:
			{
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolBoxInfo, TranslateState.Continue);
				Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
				Interface.mPanelTutorial.Show();
				Audio.PlayOneTime(SoundType.Popup);
				break;
			}

			case TutorialStep.Key:
			{
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolBoxKey, TranslateState.Empty);
				break;
			}

			case TutorialStep.Choose:
			{
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolBoxChoose, TranslateState.Empty);
				break;
			}

			case TutorialStep.Screw:
			{
				Interface.mPanelTutorial.SetInfo(TranslateState.TutorialToolScrew, TranslateState.Continue);
				break;
			}
		}
	}

	/// <summary>
	/// Hides the hint box only when this tutorial showed it, so the main tutorial's hint is left
	/// alone.
	/// </summary>
	void EndTutorial()
	{
		if (mTutorial == TutorialStep.None)
		{
			return;
		}
		mTutorial = TutorialStep.None;
		Interface.mPanelTutorial.Hide();
	}
}
