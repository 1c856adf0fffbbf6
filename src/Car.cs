/*
 * Runs the workshop view of one car, where the camera orbits a pivot and taps pick body groups and
 * units. Each frame, Update first eases the camera in UpdateCamera and then turns pointer input
 * into an orbit, a pinch or scroll zoom, or, for a short tap, a raycast selection. SetOrder must
 * run first to bind an Order and apply its unit data. StartOrder then enables the component, which
 * Awake disabled, saves the camera and shows the whole body. SelectGroup isolates one group and
 * zooms in on it, and ShowBody restores the full body and the saved camera. The camera is held as
 * a direction from mPivot plus a distance mZoom, and both ease toward target positions.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Car : MonoBehaviour
{
	/// <summary>
	/// Looked up by child name in Awake; the last four are children of mBody.
	/// </summary>
	private GameObject mBody;
	private GameObject mEngine;
	private GameObject mChassis;
	private GameObject mDashboard;
	private GameObject mDoors;

	[HideInInspector]
	public List<Unit> mUnits = new List<Unit>();
	[HideInInspector]
	public List<GameObject> mConstructions = new List<GameObject>();
	[HideInInspector]
	public List<GameObject> mNeutrals = new List<GameObject>();
	[HideInInspector]
	public List<GameObject> mMaterialsNeutral = new List<GameObject>();

	/// <summary>
	/// mTouch is true from press to release. mRotating sums pointer travel in pixels, and a release
	/// under mRotatingSelect counts as a tap. For example, moves of 4 and 3 pixels give 7, which is
	/// under 10, so the release selects.
	/// </summary>
	private bool mTouch;
	private float mRotating = 0f;    
	private float mRotatingSelect = 10f;

	private Vector3 mPosition = Vector3.zero;
	private RaycastHit mHit = new RaycastHit();

	private float mRotationSpeed = 180f;
	/// <summary>
	/// These are limits on the camera's x Euler angle: 85 is steep from above and 275 (-85) steep
	/// from below, so pitch stays within 85 degrees of level.
	/// </summary>
	private float mMaxAngleVert = 85f;
	private float mMinAngleVert = 275f;
	private float mPivotLerpSpeed = 8f;

	/// <summary>
	/// Pivot rest point while the whole body is shown.
	/// </summary>
	private Vector3 mBodyPivotPos = new Vector3(0f, 1.6f, 0f);
	public Transform mSelectedGroup;
	/// <summary>
	/// The group's local position before SelectGroup moves it to zero; DeselectGroup puts it back.
	/// </summary>
	private Vector3 mSelectedGroupPosition = Vector3.zero;
	[NonSerialized]
	public Unit mSelectedUnit;

	/// <summary>
	/// mZoom is the camera's distance from the pivot. mMaxZoom is the smallest allowed distance and
	/// mMinZoom the largest, and they are used in that order as Clamp bounds. mCameraZoom is the
	/// body distance saved for ShowBody.
	/// </summary>
	private float mCameraZoom = 1f;
	private float mZoom = 1f;
	private float mMaxZoom = 0.2f;
	private float mMinZoom = 6f;
	private float mTargetZoom = 1f;
	private float mZoomSpeed  = 110f;

	public bool mInputEnabled = true;

	private Transform mPivot;
	private Transform mCamera;
	/// <summary>
	/// UpdateCamera eases toward these targets. The saved position and rotation restore the body
	/// view. While mZoomingToGroup is set, Update eases mZoom to mTargetZoom, until a touch or a
	/// scroll cancels it.
	/// </summary>
	private Vector3 mPivotTargetPos;
	private Vector3 mCameraTargetPos;
	private Vector3 mCameraPosition;
	private Quaternion mCameraRotation;
	private bool mZoomingToGroup;

	/// <summary>
	/// Objects tagged CollisionBody, captured in StartOrder and reactivated in SetBaseValues.
	/// </summary>
	private List<GameObject> mCollisionBody;
	[NonSerialized]
	public bool mCameraDistanceAuto;

	[NonSerialized]
	public Order mOrder;

	/// <summary>
	/// The component stays disabled until StartOrder, so Update does nothing before an order is
	/// started. The pivot is the root object at "/CarPivot".
	/// </summary>
	public void Awake()
	{
		mBody = transform.Find("Body").gameObject;
		mEngine = mBody.transform.Find("S").gameObject;
		mChassis = mBody.transform.Find("P").gameObject;
		mDashboard = mBody.transform.Find("W").gameObject;
		mDoors = mBody.transform.Find("D").gameObject;
		enabled = false;
		mPivot = GameObject.Find("/CarPivot").transform;
		mPivot.position = mBodyPivotPos;
		mPivotTargetPos = mBodyPivotPos;
		mCamera = Camera.main.transform;
	}

	private void Update()
	{
		// Runs before the UI and input check, so easing goes on while the pointer is over UI or
		// input is off.
		UpdateCamera();

		if (mZoomingToGroup)
		{
			if (mTouch) mZoomingToGroup = false;

			mZoom = Mathf.Lerp(mZoom, mTargetZoom, Time.deltaTime * 5f);
		}

		if (GameInput.GetOverUI() || !mInputEnabled) return;

		if (!mTouch && GameInput.GetDown())
		{
			OnTouchDown();
		}
		else if (mTouch && GameInput.GetUp())
		{
			OnTouchUp();
		}

		if (mTouch)
		{
			UpdateTouching();
		}

		// Scroll applies only in the editor or off mobile. Scrolling up lowers mZoom; one notch at
		// 60 fps moves the camera 5/60 ≈ 0.083 closer.
		if (Application.isEditor || !Application.isMobilePlatform)
		{
			if (Input.mouseScrollDelta.y != 0) mZoomingToGroup = false;

			mZoom -= Input.mouseScrollDelta.y * Time.deltaTime * 5f;
			mZoom = Mathf.Clamp(mZoom, mMaxZoom, mMinZoom);
		}

		if (Input.GetKeyDown(KeyCode.F8))
		{
			Camera.main.ResetProjectionMatrix();
		}
	}

	/// <summary>
	/// Clears the travel and stores the start point that UpdateTouching measures from.
	/// </summary>
	private void OnTouchDown()
	{
		mTouch = true;
		mRotating = 0f;
		mPosition = GameInput.GetPosition();
	}

	private void OnTouchUp()
	{
		mTouch = false;

		// Only a tap selects. The text after " - " in the collider name picks the case; a name
		// without the separator gives an empty key and falls to SelectUnit.
		if (mRotating < mRotatingSelect)
		{
			if (Physics.Raycast(Camera.main.ScreenPointToRay(mPosition), out mHit)) // wciśnięto obiekt
			{
				if (mHit.collider != null)
				{
					int lIndex = mHit.collider.name.IndexOf(" - ");

					string lPartKey = lIndex != -1 ? mHit.collider.name.Substring(lIndex + 3) : string.Empty;
					switch (lPartKey)
					{
						case "Drzwi":
							// The BusDoor sits on the collider's grandparent.
							GameObject lGameObject = mHit.collider.transform.parent.parent.gameObject;
							lGameObject.GetComponent<BusDoor>().Selected();
							break;
						case "Silnik":
							SelectGroup(mEngine.transform);
							break;
						case "Podwozie":
							SelectGroup(mChassis.transform);
							break;
						case "Kolo":
							// The first tap on a wheel selects its group and snaps the pivot to
							// the hit object. Once a group is selected, taps pick the wheel unit
							// instead.
							if (mSelectedGroup == null)
							{
								SelectGroup(mHit.collider);
								SetPivotPos(mHit.transform, true);
							}
							else
							{
								SelectUnit(mHit.collider);
							}
							break;
						case "Wnetrze":
							SelectGroup(mDashboard.transform);
							break;
						default:
							SelectUnit(mHit.collider);
							break;
					}
				}
			}
			else if (mSelectedUnit != null)
			{
				// A tap on empty space clears the unit but keeps the group.
				DeselectUnit();
			}
		}
	}

	/// <summary>
	/// In the two-finger branch, lCurrent is the previous spacing and lDistance the current one.
	/// Pinching in makes lZoom positive, which moves the camera away. For example, a spacing going
	/// from 400 to 300 pixels on a 1000-pixel screen gives 0.1, times dt·110, about 0.18 farther at
	/// 60 fps. Setting mRotating to the threshold keeps the release from counting as a tap.
	/// </summary>
	private void UpdateTouching()
	{
		Vector3 lPosition = GameInput.GetPosition();

		if (Application.isMobilePlatform && Input.touchCount == 2) // DWA PALCE - OBRACANIE I ZOOMOWANIE
		{
			Touch lTouchZero = Input.GetTouch(0); // PIERWSZY PALEC
			Touch lTouchOne = Input.GetTouch(1); // DRUGI PALEC

			Vector2 lTouchZeroPrevious = lTouchZero.position - GameInput.FixedTouchDelta(lTouchZero);
			Vector2 lTouchOnePrevious = lTouchOne.position - GameInput.FixedTouchDelta(lTouchOne);

			float lCurrent = (lTouchZeroPrevious - lTouchOnePrevious).magnitude;
			float lDistance = (lTouchZero.position - lTouchOne.position).magnitude;

			float lZoom = (lCurrent - lDistance) / Screen.height;

			mZoom += lZoom * Time.deltaTime * mZoomSpeed;
			mZoom = Mathf.Clamp(mZoom, mMaxZoom, mMinZoom);

			mRotating = mRotatingSelect;
		}
		else
		{
			// Travel is counted as the sum of the x and y moves, so it grows whether the drag is
			// straight or diagonal.
			mRotating += Mathf.Abs(lPosition.x - mPosition.x) + Mathf.Abs(lPosition.y - mPosition.y);

			// Deltas are divided by the screen size and scaled by mRotationSpeed, so a delta equal
			// to the screen width yaws 180 degrees before lDistanceToPivot is applied.
			float lRotateY = GameInput.GetDeltaPos(mPosition).x / Screen.width;
			float lRotateX = GameInput.GetDeltaPos(mPosition).y / Screen.height;

			Vector3 lDirection = new Vector3(mPivot.position.x, mCamera.position.y, mPivot.position.z);
			float lCameraPivotDistance = Vector3.Distance(mPivot.position, mCamera.position);
			float lDirectionDistance = Vector3.Distance(lDirection, mCamera.position);
			// This ratio is the cosine of the camera's pitch, so yaw slows near the top or bottom;
			// at 60 degrees of pitch it is 0.5.
			float lDistanceToPivot = lDirectionDistance / lCameraPivotDistance;

			mCamera.RotateAround(mPivot.position, mPivot.up, lRotateY * mRotationSpeed * lDistanceToPivot);

			// Predicts the new pitch and applies it only if it stays on its own side of the
			// limits.
			float lMultiValue = mCamera.localEulerAngles.x + (-lRotateX * mRotationSpeed);

			if (mCamera.eulerAngles.x < 180f && lMultiValue < mMaxAngleVert)
			{
				mCamera.RotateAround(mPivot.position, mPivot.right, lRotateX * mRotationSpeed);
			}
			else if (mCamera.eulerAngles.x > 180f && lMultiValue > mMinAngleVert)
			{
				mCamera.RotateAround(mPivot.position, mPivot.right, lRotateX * mRotationSpeed);
			}
		}

		// Storing the current point makes the next frame's delta incremental. Setting the camera
		// target to where the camera stands stops UpdateCamera pulling it back.
		mPosition = lPosition;
		mCameraTargetPos = mCamera.position;
	}

	/// <summary>
	/// The pivot and camera ease toward their targets at 8·dt, and the camera is then put exactly
	/// mZoom from the pivot along its current direction. Orbiting sets the direction and zoom sets
	/// the distance. Because LookAt uses world up, mPivot.right stays horizontal for the pitch
	/// axis.
	/// </summary>
	public void UpdateCamera()
	{
		mPivot.position = Vector3.Lerp(mPivot.position, mPivotTargetPos, Time.deltaTime * mPivotLerpSpeed);
		mCamera.position = Vector3.Lerp(mCamera.position, mCameraTargetPos, Time.deltaTime * mPivotLerpSpeed);
		mCamera.position = new Ray(mPivot.position, mCamera.position - mPivot.position).GetPoint(mZoom);
		mCamera.LookAt(mPivot);
		mPivot.LookAt(mCamera);
	}

	/// <summary>
	/// Does nothing without a selected group. The camera target moves by the same offset as the
	/// pivot, so the view angle holds while the centre shifts. With hard set, the pivot jumps and
	/// the camera still eases.
	/// </summary>
	private void SetPivotPos(Transform selection, bool hard)
	{
		if (mSelectedGroup == null || selection == null) return;

		mCameraTargetPos = mCamera.position + (selection.position - mPivot.position);
		mPivotTargetPos = selection.position;

		if (hard) mPivot.position = selection.position;
	}

	/// <summary>
	/// Names containing "K" or "W" get closer limits. For example, "W" gives a range of 0.6 to 1.5,
	/// starts at 1.5 and eases to 1.0.
	/// </summary>
	private void SetGroupCameraZoom(string groupName)
	{
		mMaxZoom = 0.8f;
		mMinZoom = 1.5f;
		mTargetZoom = 1.1f;
		if (groupName.Contains("K") || groupName.Contains("W")) // KÓŁ LUB WNĘTRZE
		{
			mMaxZoom = 0.6f;
			mMinZoom = 1.5f;
			mTargetZoom = 1.0f;
		}
		mZoom = mMinZoom;
		mZoomingToGroup = true;
	}

	/// <summary>
	/// The body range is 6 to 7, and the saved distance is kept only inside it: 6.5 stays, while
	/// 1.1 becomes 7.
	/// </summary>
	public void SetBodyCameraZoom()
	{
		mMaxZoom = 6f;
		mMinZoom = 7f;
		mZoom = mCameraZoom < mMaxZoom || mCameraZoom > mMinZoom ? mMinZoom : mCameraZoom;
		mCameraTargetPos = mCamera.position;

		mZoomingToGroup = false;
	}

	/// <summary>
	/// Steps run in this order: base data comes from CarData by this object's name, listed units
	/// are hidden, the order's units are laid over the base, and then detached codes are resolved.
	/// </summary>
	public void SetOrder(Order order)
	{
		mOrder = order;
		mOrder.mStatus = OrderStatusState.Workshop;
		mSelectedUnit = null;
		mSelectedGroup = null;

		CarData lData = CarData.Get(name);
		foreach (Unit lUnit in mUnits)
		{
			lUnit.Set(lData.GetUnit(lUnit.name));
		}

		foreach (Unit lUnit in mUnits)
		{
			lUnit.Set();

			if (lUnit.mData.mName.Contains("Klimatyzacja") ||
				lUnit.mData.mName.Contains("Komputer") ||
				lUnit.mData.mName.Contains("Amortyzator") ||
				lUnit.mData.mName.Contains("DrazekKierowniczy") ||
				lUnit.mData.mName.Contains("GlowicaOsi") ||
				lUnit.mData.mName.Contains("Klocek") ||
				lUnit.mData.mName.Contains("Mocowanie") ||
				lUnit.mData.mName.Contains("Szczeki") ||
				lUnit.mData.mName.Contains("Tarcza") ||
				lUnit.mData.mName.Contains("Wachacz"))
			{
				lUnit.gameObject.SetActive(false);
			}
		}

		foreach (OrderUnit lOrderUnit in mOrder.mUnits)
		{
			Unit lUnit = GetUnitByName(lOrderUnit.mData.mName);
			lUnit.Set(lOrderUnit);
		}

		// Codes become Unit references with no duplicates. The code list is then cleared, so a
		// later call adds nothing twice.
		foreach (string lUnitCode in mOrder.mUnitsDetachedCode)
		{
			Unit lUnit = GetUnitByCode(lUnitCode);
			if (mOrder.mUnitsDetached.IndexOf(lUnit) == -1) mOrder.mUnitsDetached.Add(lUnit);
		}
		mOrder.mUnitsDetachedCode.Clear();

		foreach (Unit lUnit in mOrder.mUnitsDetached)
		{
			Interface.mPanelDetached.Add(lUnit);
			lUnit.SetDetachedInfo();

			// Detached wheels stay visible in their detached look at the base position; other
			// detached units are hidden.
			if (lUnit.mData.mName.Contains("Kolo"))
			{
				lUnit.SetVisibility(true);
				lUnit.SetCollider(true);
				lUnit.SetObjectDetached();
				lUnit.transform.localPosition = lUnit.mBasePosition;
			}
			else
			{
				lUnit.SetVisibility(false);
			}
		}

		mEngine.SetActive(false);
		mChassis.SetActive(false);

		Interface.mPanelRightSingle.onClick(BackToParking);
		Interface.mPanelRightSingle.Show();

		// Reflective shading is used when the quality setting is non-zero.
		SetCarMaterial(Player.mQuality != 0);

	}

	private void BackToParking()
	{
		Audio.PlayOneTime(SoundType.Tap);
		Interface.mPanelRightSingle.ToParking();
	}

	/// <summary>
	/// Uses mOrder, so SetOrder comes first. The current pivot distance is saved and kept only if
	/// SetBodyCameraZoom finds it between 6 and 7.
	/// </summary>
	public void StartOrder()
	{
		Player.mCar = this;
		enabled = true;
		Order.mService = true;
		mInputEnabled = true;
		mCameraPosition = mCamera.position;
		mCameraRotation = mCamera.rotation;
		mCameraZoom = Vector3.Distance(mPivot.position, mCamera.position);
		SetBodyCameraZoom();

		mCollisionBody = new List<GameObject>(GameObject.FindGameObjectsWithTag("CollisionBody"));

		Interface.mPanelService.Set(mOrder);
		// A daily repair gets no back action; other orders ask whether to return the car to
		// parking.
		if (mOrder.IsDailyRepair())
		{
			Interface.mPanelRight.onBack(null);
		}
		else
		{
			Interface.mPanelRight.onBack(BackEndOrder);
		}
		Interface.mPanelRight.Show();
		Interface.mPanelRightSingle.Hide();

		if (mOrder.IsDailyRepair())
		{
			Interface.mPanelTop.ShowBonusTimer();
		}

		ShowBody();
		CheckFinished();
	}

	private void BackEndOrder()
	{
		EndOrder();
		Audio.PlayOneTime(SoundType.Tap);
	}

	/// <summary>
	/// onYes moves the order to the parking panel and removes the car. onNo is empty, so declining
	/// leaves the car in service.
	/// </summary>
	public void EndOrder()
	{
		Interface.mPanelQuestion.Set(TranslateState.CarToParking, onYes, onNo);
		Interface.mPanelQuestion.Show();
	}

	private void onYes()
	{
		Interface.mPanelParking.Add(Player.mCar.mOrder);
		Player.mWorkshop.RemoveCar();
		Player.mWorkshop.Show();
	}

	private void onNo()
	{

	}

	/// <summary>
	/// The group is the collider's grandparent.
	/// </summary>
	public bool SelectGroup(Collider collider)
	{
		return SelectGroup(collider.transform.parent.parent);
	}

	/// <summary>
	/// Returns false when the tutorial expects another group or this group is already selected. The
	/// old group is restored before the new one moves to local zero and becomes the only active
	/// body child.
	/// </summary>
	private bool SelectGroup(Transform group)
	{
		if (Tutorial.mActive)
		{
			if (group.name != Tutorial.mGroup) return false;

			Tutorial.PanelRight(true, false, false);
			Tutorial.SetNext("SelectGroup");
		}

		if (mSelectedGroup == group) return false;
		DeselectUnit();
		DeselectGroup();

		mSelectedGroup = group;
		mSelectedGroupPosition = group.transform.localPosition;
		mSelectedGroup.transform.localPosition = Vector3.zero;

		SetPivotPos(mSelectedGroup, true);
		
		foreach (Transform lBodyGroup in mBody.transform)
		{
			lBodyGroup.gameObject.SetActive(false);
		}
		mSelectedGroup.gameObject.SetActive(true);

		foreach (Transform lUnit in group.transform)
		{
			Unit lUnitComponent = lUnit.GetComponent<Unit>();
			lUnit.gameObject.SetActive(true);
			if (lUnitComponent)
			{
				// Missing units show as missing without a collider, and missing wheels are hidden
				// outright. Units whose base status is missing and that are not attached are
				// hidden.
				if (lUnitComponent.mOrderUnit != null && lUnitComponent.mOrderUnit.mStatusType == UnitStatus.Miss)
				{
					lUnitComponent.SetObjectMissing();
					lUnitComponent.SetCollider(false);
					if (lUnit.name.Contains("Kolo"))
					{
						lUnitComponent.SetVisibility(false);
						continue;
					}
				} else if (lUnitComponent.mOrderUnit != null && lUnitComponent.mOrderUnit.mStatusBaseType == UnitStatus.Miss && !lUnitComponent.mAttached)
				{
					lUnitComponent.SetVisibility(false);
				}

				// Each wheel that is not detached is selected in turn; SelectUnit drops the
				// previous one, so the last wins.
				if (lUnitComponent.mData.mType == UnitState.Wheel && lUnit.name.Contains("Kolo"))
				{
					if (mOrder.mUnitsDetached.IndexOf(lUnitComponent) <= -1) SelectUnit(lUnitComponent);
				}
			}
		}

		foreach (Unit lUnit in mOrder.mUnitsDetached)
		{
			lUnit.SetVisibility(false);
		}

		// These values are saved after the pivot move. When switching straight between groups, the
		// saved zoom is a group distance, which SetBodyCameraZoom later replaces with 7.
		mCameraPosition = mCamera.position;
		mCameraRotation = mCamera.rotation;
		mCameraZoom = mZoom;

		SetGroupCameraZoom(group.name);

		Interface.mPanelRight.onBack(BackShowBody);

		return true;
	}

	/// <summary>
	/// Needs mOrder, and resets the back action by the same rule as StartOrder.
	/// </summary>
	private void DeselectGroup()
	{
		if (mSelectedGroup != null)
		{
			mSelectedGroup.transform.localPosition = mSelectedGroupPosition;
			mSelectedGroup = null;
		}
		if (mOrder.IsDailyRepair())
		{
			Interface.mPanelRight.onBack(null);
		}
		else
		{
			Interface.mPanelRight.onBack(BackEndOrder);
		}
	}

	/// <summary>
	/// The Unit lives on the collider's parent. The pivot glides rather than jumps, and moves only
	/// when a group is selected.
	/// </summary>
	public void SelectUnit(Collider collider)
	{
		Unit lUnit = collider.transform.parent.gameObject.GetComponent<Unit>();
		if (lUnit == null) return;

		SetPivotPos(lUnit.transform, false);
		SelectUnit(lUnit);
	}

	/// <summary>
	/// The tutorial allows only names containing "Kolo". It shows the left panel only for units
	/// with Red status; outside the tutorial the panel is always shown.
	/// </summary>
	public void SelectUnit(Unit unit)
	{
		if (Tutorial.mActive && !unit.mData.mName.Contains("Kolo")) return;

		if (mSelectedUnit != null)
		{
			 DeselectUnit();
		}

		mSelectedUnit = unit;
		mSelectedUnit.Select();

		Interface.mPanelRight.onBack(BackShowBody);
		Interface.SetTextDown(unit.mData.mUnitName, false);
		Interface.ShowTextDown();

		if (!Tutorial.mActive)
		{
			Interface.mPanelLeft.Show();
		}
		else if (mSelectedUnit.mOrderUnit != null && mSelectedUnit.mOrderUnit.mStatusType == UnitStatus.Red)
		{
			Interface.mPanelLeft.Show();
		}
		if (Tutorial.mActive) Tutorial.SetNext("SelectWheel");
	}

	public void DeselectUnit()
	{
		// Returns at once when nothing is selected, so callers invoke it unconditionally.
		if (mSelectedUnit == null) return;

		Interface.SetTextDown(mSelectedUnit.mData.mUnitName, true);
		Interface.HideTextDown();

		Interface.mPanelLeft.Hide();
		mSelectedUnit.Deselect();
		mSelectedUnit = null;
	}

	public void Detach()
	{
		if (mSelectedUnit == null) return;

		mSelectedUnit.SetDetachedByWrench();

		// Lights and windows switch the back action to EndOrder directly, without the tap sound of
		// BackEndOrder.
		if (mSelectedUnit.mData.mType == UnitState.Light || mSelectedUnit.mData.mType == UnitState.Window)
		{
			if (mOrder.IsDailyRepair())
				Interface.mPanelRight.onBack(null);
			else
				Interface.mPanelRight.onBack(EndOrder);
		}

		// Checked after SetDetachedByWrench: if set, the screw tool handles the detach, and
		// otherwise it happens at once.
		if (mSelectedUnit.mDetachByWrench)
		{
			Player.mToolScrew.Show(mSelectedUnit);
		} else
		{
			mSelectedUnit.Detach();
		}

		Interface.HideTextDown();
		if (Tutorial.mActive) Tutorial.SetNext("DetachWheel");
	}

	private void BackShowBody()
	{
		Audio.PlayOneTime(SoundType.Tap);
		ShowBody();
	}

	public void ShowBody()
	{
		if (Tutorial.mActive) Tutorial.PanelRight(false, false, false);
		// Clearing mTouch ends any drag in progress.
		mTouch = false;
		DeselectUnit();
		DeselectGroup();

		foreach (Transform lGroup in mBody.transform)
		{
			lGroup.gameObject.SetActive(true);
		}

		foreach (GameObject lNeutral in mNeutrals) lNeutral.SetActive(true);
		foreach (GameObject lConstruction in mConstructions) lConstruction.SetActive(false);

		foreach (Unit lUnit in mUnits)
		{
			if (lUnit.mAttached)
			{
				lUnit.SetAttached();
			}
			else
			{
				lUnit.SetDetached();
			}

			// A unit is active if its first collision is not tagged "Collision", or if its name
			// contains one of the listed strings. mCollisions must have an entry.
			lUnit.gameObject.SetActive(lUnit.mCollisions[0].tag != "Collision" || lUnit.mData.mName.Contains("Kolo") ||
				lUnit.mData.mName.Contains("Fotel") || lUnit.mData.mName.Contains("_O_") || lUnit.mData.mName.Contains("_R_"));

			if(lUnit.mData.mName.Contains("Kolo")) lUnit.SetActiveAllCollisions(true);

			if (lUnit.mOrderUnit != null && lUnit.mOrderUnit.mStatusType == UnitStatus.Miss)
			{
				lUnit.SetObjectMissing();
				// Showing the body marks missing units as detected; AnyDetected still ignores
				// them.
				lUnit.mOrderUnit.mDetected = true;
			}
			else
				lUnit.SetObjectsBase();
		}

		foreach (Unit lUnit in mOrder.mUnitsDetached)
		{
			if (lUnit.mData.mName.Contains("Kolo") || lUnit.mData.mName.Contains("Tarcza"))
			{
				lUnit.SetVisibility(true);
				lUnit.SetObjectDetached();
				lUnit.transform.localPosition = lUnit.mBasePosition;
			}
			else
			{
				lUnit.SetVisibility(false);
			}
		}

		// The camera returns to the pose saved at the last group selection or StartOrder, and the
		// pivot and its target jump back to the body point.
		mCamera.position = mCameraPosition;
		mCamera.rotation = mCameraRotation;
		SetBodyCameraZoom();

		mEngine.SetActive(false);
		mChassis.SetActive(false);

		Interface.mPanelLeft.Hide();
		mPivotTargetPos = mBodyPivotPos;
		mPivot.position = mBodyPivotPos;
	}

	public void CheckFinished()
	{
		if (mOrder.CheckFinished())
		{
			Interface.mPanelEndOrder.Set();
			Interface.mPanelEndOrder.Show();
			ShowBody();
			// Places the camera at once instead of on the next Update.
			UpdateCamera();
		}
	}

	/// <summary>
	/// Resets input and selection, reactivates the bodies captured in StartOrder, and resets each
	/// door and unit; every child of mDoors needs a BusDoor.
	/// </summary>
	public void SetBaseValues()
	{
		mTouch = false;
		mRotating = 0f;            
		mRotatingSelect = 10f;

		mPosition = Vector3.zero;
		mSelectedGroup = null;
		mSelectedGroupPosition = Vector3.zero;
		mSelectedUnit = null;

		if (mCollisionBody != null)
		{
			foreach (GameObject lBody in mCollisionBody)
			{
				lBody.SetActive(true);
			}
		}

		foreach (Transform lDoor in mDoors.transform)
		{
			lDoor.GetComponent<BusDoor>().SetBaseValues();

		}

		foreach (Unit lUnit in mUnits)
		{
			lUnit.SetBaseValues();
		}
	}

	public void SetCarMaterial(bool reflection)
	{
		foreach (Unit lUnit in mUnits)
		{
			foreach (UnitObject lObject in lUnit.mObjects)
			{
				lObject.SetReflection(reflection, lUnit);
			}
		}

		foreach (GameObject lNeutral in mMaterialsNeutral)
		{
			Renderer lRenderer = lNeutral.GetComponent<Renderer>();
			// Materials with "Reklamy" in their name are skipped. Reading Renderer.material gives
			// each renderer its own material copy.
			if (lRenderer.material.name.Contains("Reklamy")) continue;
			lRenderer.material.shader = reflection ? Shader.Find("Legacy Shaders/Reflective/Specular") : Shader.Find("Legacy Shaders/Diffuse");
			lRenderer.material.SetTexture("_Cube", Content.mReflection);
			lRenderer.material.SetColor("_ReflectColor", new Color32(90, 90, 90, 255));
			lRenderer.material.SetColor("_Color", new Color32(100, 100, 100, 255));
			lRenderer.material.SetColor("_SpecColor", Color.white);
			lRenderer.material.SetFloat("_Shininess", 0.2f);

			// Names containing "Lakier" get a weaker reflection and the order's colour.
			if (lNeutral.name.Contains("Lakier"))
			{
				lRenderer.material.SetColor("_ReflectColor", new Color32(40, 40, 40, 255));

				lRenderer.material.SetColor("_Color", mOrder.mColor);
			}
		}
	}

	/// <summary>
	/// True if any order unit is detected and not missing.
	/// </summary>
	public bool AnyDetected()
	{
		foreach (OrderUnit lOrderUnit in mOrder.mUnits)
		{
			if (lOrderUnit.mDetected && lOrderUnit.mStatusType != UnitStatus.Miss) return true;
		}
		return false;
	}

	/// <summary>
	/// Both lookups return the first match and null if there is none.
	/// </summary>
	public Unit GetUnitByName(string name)
	{
		foreach (Unit lUnit in mUnits)
		{
			if (lUnit.mData.mName == name) return lUnit;
		}
		return null;
	}

	public Unit GetUnitByCode(string code)
	{
		foreach (Unit lUnit in mUnits)
		{
			if (lUnit.mData.mCode == code) return lUnit;
		}
		return null;
	}

	/// <summary>
	/// A separate view: engine, chassis and wheel units and the constructions are shown, while the
	/// dashboard, doors, windows, lights and neutrals are hidden. ShowBody reverses the neutrals
	/// and constructions.
	/// </summary>
	public void ShowUnitsEngineWheelChassis()
	{
		mBody.SetActive(true);
		mEngine.SetActive(true);
		mChassis.SetActive(true);
		mDashboard.SetActive(false);
		mDoors.SetActive(false);

		foreach (Unit lUnit in mUnits)
		{
			if (lUnit.mData.mType == UnitState.Engine) lUnit.gameObject.SetActive(true);
			if (lUnit.mData.mType == UnitState.Chassis) lUnit.gameObject.SetActive(true);
			if (lUnit.mData.mType == UnitState.Wheel) lUnit.gameObject.SetActive(true);
			if (lUnit.mData.mType == UnitState.Window) lUnit.gameObject.SetActive(false);
			if (lUnit.mData.mType == UnitState.Light) lUnit.gameObject.SetActive(false);
		}
		foreach (GameObject lNeutral in mNeutrals) lNeutral.SetActive(false);
		foreach (GameObject lConstruction in mConstructions) lConstruction.SetActive(true);
	}
}
