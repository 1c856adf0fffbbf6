using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tool cabinet of the wrench game. ToolScrew opens it when the player goes for a wrench. Only
/// the cabinet of the toolbox set in use is shown: the child named by that set's ToolData code
/// (T1, T2, T3, Career.mToolboxSet). A tap on a drawer slides it out or back in, and a tap on a
/// wrench in an open drawer hands that wrench to ToolScrew, which decides whether it fits. The
/// upper drawer (Drawer1) holds the ring wrenches (Normal_...), the middle one (Drawer2) the
/// sockets (Socket_...); each wrench is a child named after its WrenchState.
/// </summary>
public class Toolbox : MonoBehaviour
{
	/// <summary>
	/// Cleared by ToolScrew while the wrong wrench notice is up, so no other wrench is taken
	/// before the notice is closed.
	/// </summary>
	[NonSerialized]
	public bool mCanUse = true;

	Transform mCameraPivot;
	Transform mCabinet;

	List<Transform> mDrawers = new List<Transform>();
	List<Vector3> mDrawerPositions = new List<Vector3>();
	List<bool> mDrawerOpen = new List<bool>();

	List<Transform> mWrenches = new List<Transform>();
	List<WrenchState> mWrenchStates = new List<WrenchState>();
	List<int> mWrenchDrawers = new List<int>();

	/// <summary>
	/// How far an open drawer stands out of the cabinet, along the cabinet's forward axis, and how
	/// fast it slides (units per second), so a drawer opens in 0.25 s.
	/// </summary>
	static float mDrawerOut = 0.3f;
	static float mDrawerSpeed = 1.2f;
	static int mDrawerCount = 3;

	void Awake()
	{
		Player.mToolbox = this;

		mCameraPivot = transform.Find("CameraPivot");

		// The cabinet stays hidden until ToolScrew opens it. Awake has already registered it with
		// Player.
		enabled = false;
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Shows the cabinet of the current toolbox set with its drawers closed and moves the workshop
	/// camera in front of it. ToolScrew has saved the camera pose before, and takes the camera back
	/// when the cabinet closes.
	/// </summary>
	public void Show()
	{
		gameObject.SetActive(true);
		SetCabinet();

		mCanUse = true;
		enabled = true;

		Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
		Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;

		// The single right-hand button now leads back to the bolt, not out of the wrench game.
		Interface.mPanelRightSingle.onClick(Hide);
	}

	/// <summary>
	/// Picks the cabinet child of the toolbox set in use and hides the others. Drawers and wrenches
	/// are gathered again only when the set has changed since the last Show.
	/// </summary>
	void SetCabinet()
	{
		Tool tool = Career.GetTool(ToolType.Toolbox, Career.mToolboxSet - 1);
		Transform cabinet = transform.Find(tool.mData.mCode);

		foreach (Transform child in transform)
		{
			if (child != mCameraPivot)
			{
				child.gameObject.SetActive(child == cabinet);
			}
		}
		cabinet.gameObject.SetActive(true);

		if (cabinet == mCabinet)
		{
			return;
		}
		mCabinet = cabinet;

		mDrawers.Clear();
		mDrawerPositions.Clear();
		mDrawerOpen.Clear();
		for (int i = 0; i < mDrawerCount; i++)
		{
			Transform drawer = mCabinet.Find("Drawer" + (i + 1));
			mDrawers.Add(drawer);
			mDrawerPositions.Add(drawer.localPosition);
			mDrawerOpen.Add(false);
		}

		mWrenches.Clear();
		mWrenchStates.Clear();
		mWrenchDrawers.Clear();
		foreach (WrenchState state in Enum.GetValues(typeof(WrenchState)))
		{
			if (state == WrenchState.None)
			{
				continue;
			}
			// Ring wrenches lie in the upper drawer and sockets in the middle one.
			int drawer = state.ToString().StartsWith("Normal") ? 0 : 1;
			Transform wrench = mDrawers[drawer].Find(state.ToString());
			if (wrench != null)
			{
				mWrenches.Add(wrench);
				mWrenchStates.Add(state);
				mWrenchDrawers.Add(drawer);
			}
		}
	}

	void Update()
	{
		// The drawers slide towards their open or closed place every frame.
		for (int i = 0; i < mDrawers.Count; i++)
		{
			Vector3 target = mDrawerPositions[i];
			if (mDrawerOpen[i])
			{
				target += Vector3.forward * mDrawerOut;
			}
			mDrawers[i].localPosition = Vector3.MoveTowards(mDrawers[i].localPosition, target, mDrawerSpeed * Time.deltaTime);
		}

		if (!mCanUse || GameInput.GetOverUI())
		{
			return;
		}

		if (GameInput.GetDown())
		{
			RaycastHit hit;
			if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out hit) && hit.collider != null)
			{
				Pick(hit.collider.transform);
			}
		}
	}

	/// <summary>
	/// A wrench is looked for before its drawer, because a wrench lies inside one. A wrench in a
	/// closed drawer cannot be taken; the tap opens the drawer instead.
	/// </summary>
	void Pick(Transform picked)
	{
		for (int i = 0; i < mWrenches.Count; i++)
		{
			if (picked.IsChildOf(mWrenches[i]))
			{
				if (mDrawerOpen[mWrenchDrawers[i]])
				{
					SelectWrench(mWrenchStates[i]);
				}
				else
				{
					onDrawer(mWrenchDrawers[i]);
				}
				return;
			}
		}

		for (int i = 0; i < mDrawers.Count; i++)
		{
			if (picked.IsChildOf(mDrawers[i]))
			{
				onDrawer(i);
				return;
			}
		}
	}

	/// <summary>
	/// Opens the drawer (0 upper, 1 middle, 2 lower), or closes it when it is open. This is what a
	/// tap on the drawer does.
	/// </summary>
	public void onDrawer(int drawer)
	{
		if (!mCanUse)
		{
			return;
		}
		mDrawerOpen[drawer] = !mDrawerOpen[drawer];
		Audio.PlayOneTime(SoundType.Tap);
	}

	/// <summary>
	/// Takes the wrench out of the cabinet, as a tap on it in an open drawer does. ToolScrew mounts
	/// it when it fits the bolt and closes the cabinet; otherwise the cabinet stays open.
	/// </summary>
	public void SelectWrench(WrenchState wrench)
	{
		if (!mCanUse)
		{
			return;
		}
		Audio.PlayOneTime(SoundType.Tap);
		Player.mToolScrew.SetWrench(wrench);
	}

	/// <summary>
	/// Leaves the cabinet without a wrench and goes back to the bolt. It is the single right-hand
	/// button's handler while the cabinet is open.
	/// </summary>
	public void Hide()
	{
		Close();
		Player.mToolScrew.ShowScrew();
		Audio.PlayOneTime(SoundType.Tap);
	}

	/// <summary>
	/// Shuts the drawers at once and hides the cabinet; the camera is left to ToolScrew.
	/// </summary>
	public void Close()
	{
		for (int i = 0; i < mDrawers.Count; i++)
		{
			mDrawerOpen[i] = false;
			mDrawers[i].localPosition = mDrawerPositions[i];
		}
		enabled = false;
		gameObject.SetActive(false);
	}
}
