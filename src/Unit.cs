/*
 * Manages one removable car part in a Unity scene: whether it is attached or detached, its
 * slide-out and slide-in animation, and the colors that show it is selected or what state it is
 * in. Parts form a graph through mParents and mChilds. A part can be attached only when all of its
 * parents are attached, and can be detached only when no attached part blocks it from below.
 * Update does work only while the component is enabled. Awake disables it, and Select or
 * SetAttachDetach enable it again. UnitData turns an underscore-separated name into a group, a
 * part type and a points value, and Set(UnitData) must run before any method that reads mData.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Unit : MonoBehaviour
{
	// references
	[NonSerialized]
	public OrderUnit mOrderUnit = null;
	[NonSerialized]
	public UnitData mData = null;

	// connections list
	[HideInInspector]
	public List<Unit> mChilds = new List<Unit>();
	/// <summary>
	/// mChilds are the parts that must come off before this one; mParents are the parts that must
	/// be back on before this one can be attached.
	/// </summary>
	[HideInInspector]
	public List<Unit> mParents = new List<Unit>();

	// colliders
	[HideInInspector]
	public List<GameObject> mCollisions;

	// positioning
	[HideInInspector]
	public Vector3 mBasePosition = Vector3.zero;
	/// <summary>
	/// Euler angles in degrees, paired with mBasePosition, that SetBaseValues restores as the local
	/// pose.
	/// </summary>
	[HideInInspector]
	public Vector3 mBaseRotation = Vector3.zero;

	// states
	[NonSerialized]
	public bool mAttached = true;
	[NonSerialized]
	public bool mSelected = false;
	[NonSerialized]
	public bool mCanBeAttached = false;
	[NonSerialized]
	public bool mCanBeDetached = false;
	/// <summary>
	/// True while the attach or detach animation runs; Update checks it before mSelected, so the
	/// animation overrides the selection pulse.
	/// </summary>
	[NonSerialized]
	public bool mDetachingAttaching = false;
	/// <summary>
	/// Set or cleared by SetDetachedByWrench from the shared Player counter, and cleared again on
	/// detach or when the part ends up detached.
	/// </summary>
	[NonSerialized]
	public bool mDetachByWrench = false;

	// animation time
	private static float mDetachDuration = 1.75f;
	/// <summary>
	/// Normalized animation progress that runs from 0 up to at least 1; Lerp clamps any overshoot.
	/// </summary>
	private float mDetachTime = 0.0f;

	// positioning
	private Vector3 mPosition;
	/// <summary>
	/// Local pose after detaching, offset from mPosition along one axis; it is computed once in
	/// Set(UnitData).
	/// </summary>
	private Vector3 mDetachedPosition;

	// animation detach attach
	private Vector3 mPositionFrom;
	/// <summary>
	/// Start and end of the current animation; SetAttachDetach swaps them depending on direction.
	/// </summary>
	private Vector3 mPositionTo;

	// renderers
	public List<UnitObject> mObjects = new List<UnitObject>();

	// selected animation
	private float mColorTime = 0.0f;
	/// <summary>
	/// Seconds for one leg of the selection pulse; when the leg ends, mColorState flips and from
	/// and to are swapped.
	/// </summary>
	private float mColorFade = 1.0f;
	private bool mColorState = false;
	private Color mColorFrom = Color.white;
	private Color mColorTo = Color.white;
	private Color mColorGlassFrom = Color.white;
	private Color mColorGlassTo = Color.white;

	// colors
	public static Color mColorGreenLighter = new Color32(100, 200, 50, 255);
	/// <summary>
	/// Lighter and darker pair for each status; selection pulses between the two, and the lighter
	/// one tints the attach and detach animation.
	/// </summary>
	public static Color mColorGreenDarker = new Color32(50, 150, 0, 255);
	public static Color mColorYellowLighter = new Color32(200, 220, 100, 255);
	public static Color mColorYellowDarker = new Color32(150, 150, 0, 255);
	public static Color mColorRedLighter = new Color32(200, 100, 100, 255);
	public static Color mColorRedDarker = new Color32(150, 0, 0, 255);
	public static Color mColorMissLighter = new Color32(0, 71, 190, 255);
	public static Color mColorMissDarker = new Color32(0, 30, 190, 255);

	private void Awake()
	{
		// Starts disabled, so Update costs nothing until the part is selected or animated.
		enabled = false;
		AddRenderer(GetComponent<Renderer>());
		// Only direct children tagged "Untagged" add their renderers; grandchildren and tagged
		// children are not tinted.
		foreach (Transform child in transform)
		{
			if (child.tag == "Untagged")
			{
				AddRenderer(child.GetComponent<Renderer>());
			}
		}
	}

	private void Update()
	{
        if (mDetachingAttaching)
        {
			// These are shared static materials, so the tint shows on whatever objects currently
			// use them.
			Content.mMaterialDetachAttach.color = Color.Lerp(mColorFrom, mColorTo, mDetachTime);
			Content.mMaterialDetachAttachGlass.color = Color.Lerp(mColorGlassFrom, mColorGlassTo, mDetachTime);
			transform.localPosition = Vector3.Lerp(mPositionFrom, mPositionTo, mDetachTime);
			// Progress grows by deltaTime/1.75 per frame; at 60 fps that is about 0.0095, so
			// roughly 105 frames. One more frame at 1 or above runs the branch that ends the
			// animation.
			if (mDetachTime < 1.0f)
			{
				mDetachTime += Time.deltaTime / mDetachDuration;
			}
			else
            {
				mDetachingAttaching = false;
				// mAttached is set to the target state before the animation starts, so it chooses
				// how the animation finishes.
				if (mAttached)
                {
					SetAttached();
				}
                else
                {
					SetDetached();
                }
            }
        }
		else if (mSelected)
        {
			Content.mMaterialSelected.color = Color.Lerp(mColorFrom, mColorTo, mColorTime);
			Content.mMaterialSelectedGlass.color = Color.Lerp(mColorGlassFrom, mColorGlassTo, mColorTime);
			if (mColorTime < 1.0f)
			{
				mColorTime += Time.deltaTime / mColorFade;
			}
			else
			{
				// Restarting with the flipped state swaps lighter and darker, which makes the
				// color ping-pong once per second.
				SetColorSelection(!mColorState);
			}
		}
    }

	/// <summary>
	/// Resets every flag for reuse and reactivates the object. Position is left as it is.
	/// </summary>
	public void Set()
	{
		gameObject.SetActive(true);
		mSelected = false;
		mCanBeAttached = false;
		mCanBeDetached = false;
		mAttached = true;
		mDetachingAttaching = false;
		mDetachByWrench = false;
		SetObjectsBase();
	}
	/// <summary>
	/// The offset is 0.085 along the part's own right, up or forward vector. For example,
	/// localPosition (0,0.5,0) with right (1,0,0) and "-X" gives (-0.085,0.5,0). Any other string
	/// leaves mDetachedPosition unchanged.
	/// </summary>
	public void Set(UnitData data)
	{
		mData = data;
		float detachForce = 0.085f;
		switch (mData.mDetachDir)
		{
			case "X":
				mDetachedPosition = transform.localPosition + (transform.right * detachForce);
				break;
			case "-X":
				mDetachedPosition = transform.localPosition - (transform.right * detachForce);
				break;
			case "Y":
				mDetachedPosition = transform.localPosition + (transform.up * detachForce);
				break;
			case "-Y":
				mDetachedPosition = transform.localPosition - (transform.up * detachForce);
				break;
			case "Z":
				mDetachedPosition = transform.localPosition + (transform.forward * detachForce);
				break;
			case "-Z":
				mDetachedPosition = transform.localPosition - (transform.forward * detachForce);
				break;
		}
		// The current local position becomes the attached pose, so this must run while the part
		// sits in place.
		mPosition = transform.localPosition;
	}

	/// <summary>
	/// Attached parts are reset to their base look first. SetCanBeDetached then paints blocking
	/// children, so reversing the order would erase those highlights.
	/// </summary>
	public void Select()
	{
		mSelected = true;
		enabled = true;

		// restore default look for every attached unit
		foreach (Unit unit in Player.mCar.mUnits)
		{
			if (unit.mAttached)
				unit.SetObjectsBase();
		}

		SetCanBeDetached();
		SetSelection();

		// Selecting a part that is not green marks it as detected.
		if (mOrderUnit != null && mOrderUnit.mStatusType != UnitStatus.Green)
        {
			mOrderUnit.mDetected = true;
		}

		Interface.mPanelLeft.SetPercent((mOrderUnit != null) ? mOrderUnit.mStatus : 100);
    }
	/// <summary>
	/// While the part is animating it stays enabled, so the animation can finish and settle its
	/// final state.
	/// </summary>
	public void Deselect()
	{
		mSelected = false;
		if (!mDetachingAttaching)
        {
			enabled = false;
			SetObjectsBase();
		}

		foreach (Unit unit in Player.mCar.mUnits)
        {
            if (unit.mAttached)
				unit.SetObjectsBase();
        }
	}

	/// <summary>
	/// Reads mData, so Set(UnitData) must have run first. A missing part starts detached with the
	/// missing look. Its colliders are turned off unless it is a wheel.
	/// </summary>
	public void Set(OrderUnit unit)
    {
		mOrderUnit = unit;
		if (mOrderUnit.mStatusType == UnitStatus.Miss)
		{
			SetDetachedInfo();
			SetObjectMissing();
			Player.mCar.mOrder.AddDetached(this);
			if (mData.mType != UnitState.Wheel)
				SetCollider(false);
		}
		else
		{
			SetObjectsBase();
		}
	}
	/// <summary>
	/// Keeps the numeric status and the status type in step; with no order entry it does nothing.
	/// </summary>
	public void SetStatus(int status)
    {
        if (mOrderUnit != null)
        {
			mOrderUnit.mStatus = status;
			mOrderUnit.mStatusType = GetStatusType(status);
        }
	}

	public void SetAttached()
    {
		// Stays enabled only when selected, so the pulse keeps running after the attach animation
		// ends.
		enabled = mSelected;
		transform.localPosition = mPosition;
		SetVisibility(true);
		SetCollider(true);
		if (mSelected)
			SetSelection();
		else
			SetObjectsBase();
	}
	public void SetDetached()
    {
		enabled = false;
		// Deactivating the GameObject also stops Update.
		SetVisibility(false);
		mDetachByWrench = false;
    }
	public void SetDetachedByWrench()
    {
		// Skipped parts do not touch the shared counter.
		if (mData.mWrench == WrenchState.None || mDetachByWrench)
			return;
		// The integer Range returns 12 to 17. After a flag, that value plus one further calls
		// decrement the counter down to -1, so 13 to 18 unflagged calls separate two flagged ones.
		if (Player.mDetachByWrench < 0)
		{
			Player.mDetachByWrench = UnityEngine.Random.Range(12, 18);
			mDetachByWrench = true;
		}
		else
		{
			Player.mDetachByWrench--;
			mDetachByWrench = false;
		}
    }
	/// <summary>
	/// Checks the direct parents first, then searches deeper through each parent in turn. It reads
	/// mCanBeAttached as stored and does not recompute it. Returns null when no such parent is
	/// found.
	/// </summary>
	public Unit GetFirstNeedAttached()
    {
        foreach (Unit parent in mParents)
        {
			if (!parent.mAttached && parent.mCanBeAttached)
				return parent;
        }

		Unit found = null;
		foreach (Unit parent in mParents)
        {
			found = parent.GetFirstNeedAttached();
			if (found != null)
				return found;
		}

		return null;
    }
	/// <summary>
	/// True only when every parent is attached; a part with no parents is always attachable.
	/// </summary>
	public void SetCanBeAttached()
    {
        mCanBeAttached = true;
        foreach (Unit parent in mParents)
        {
            if (!parent.mAttached)
            {
				mCanBeAttached = false;
				break;
            }
        }
    }

	public Unit GetFirstNeedDetached()
    {
        foreach (Unit child in mChilds)
        {
			// Recomputing here also repaints the child's attached children as needing detach, as a
			// side effect of the search.
			child.SetCanBeDetached();
			if (child.mAttached && child.mCanBeDetached)
				return child;
		}

		Unit found = null;
        foreach (Unit child in mChilds)
        {
			found = child.GetFirstNeedDetached();
			if (found != null)
				return found;
        }

		return null;
    }

	/// <summary>
	/// Marks every descendant detached in data only, with no animation or hiding. The attached
	/// check keeps a part reached by two paths from being added twice.
	/// </summary>
	public void DetachMissingConnected()
    {
        foreach (Unit child in mChilds)
        {
			if (child.mAttached)
            {
				child.mAttached = false;
				Player.mCar.mOrder.AddDetached(child);
            }
			child.DetachMissingConnected();
		}
	}

	/// <summary>
	/// Any attached child blocks detaching and gets marked as needing detach, recursively. A
	/// missing child blocks it too when an attached unit lies in its own subtree.
	/// </summary>
	public void SetCanBeDetached()
    {
		mCanBeDetached = true;
		foreach (Unit child in mChilds)
		{
            if (child.mAttached)
            {
				// The attached child is painted as needing detach, and its own subtree is checked
				// the same way.
				child.SetObjectsNeedDetach();
				child.SetCanBeDetached();
				mCanBeDetached = false;
			}
            if (child.mOrderUnit != null && child.mOrderUnit.mStatusType == UnitStatus.Miss)
            {
				// For example, if child B is missing and B's child C is attached, this part cannot
				// be detached.
				if (ChildrenNeedDetach(child)) mCanBeDetached = false;
			}
		}
	}
	/// <summary>
	/// Missing children are passed through to their own children; returns true if an attached unit
	/// is reached under any of them.
	/// </summary>
	private bool ChildrenNeedDetach(Unit u)
	{
		// Scans every child without stopping early. A child that is neither missing nor attached
		// ends that branch.
		bool value = false;
		foreach (Unit child in u.mChilds)
		{
			if (child.mOrderUnit != null && child.mOrderUnit.mStatusType == UnitStatus.Miss)
				value = u.ChildrenNeedDetach(child) || value;
			else if (child.mAttached)
				value = true;
		}
		return value;
	}

	public void Detach()
    {
        if (mData.mType != UnitState.Light && mData.mType != UnitState.Window)
        {
			// Parts other than lights and windows need at least one collider here to select their
			// group.
			Player.mCar.SelectGroup(mCollisions[0].GetComponent<Collider>());
		}
        else if (Player.mCar.mSelectedGroup != null)
        {
			Player.mCar.ShowBody();
		}
		// Starts the outgoing animation. SetDetachedInfo then sets mAttached to false, so Update
		// finishes with SetDetached.
		SetAttachDetach(false);
		SetCollider(false);
		mSelected = false;
        mDetachByWrench = false;
		SetDetachedInfo();
		Player.mCar.DeselectUnit();
		Player.mCar.mOrder.AddDetached(this);
		Interface.mPanelDetached.Add(this);
		Interface.mPanelLeft.Hide();
		if (mOrderUnit != null)
        {
			mOrderUnit.mDetected = true;
		}
		// sound
		Audio.PlayOneTime(SoundType.Detach);
	}
	/// <summary>
	/// While this part is off, none of its children can be attached.
	/// </summary>
	public void SetDetachedInfo()
    {
		mAttached = false;
		SetCanBeAttached();
		SetDetachedChilds();
	}
	public void SetDetachedChilds()
    {
		foreach (Unit child in mChilds)
		{
			child.mCanBeAttached = false;
		}
	}
	public void Attach()
	{
		if (mData.mType != UnitState.Light && mData.mType != UnitState.Window)
		{
			Player.mCar.SelectGroup(mCollisions[0].GetComponent<Collider>());
		}
		else if (Player.mCar.mSelectedGroup != null)
		{
			Player.mCar.ShowBody();
		}
		enabled = true;
		mAttached = true;
		SetAttachDetach(true);
		SetVisibility(true);
		Player.mCar.DeselectUnit();
		// Removed directly from the order's list, the mirror of AddDetached in Detach.
		Player.mCar.mOrder.mUnitsDetached.Remove(this);
		Interface.mPanelDetached.Remove(this);
		// With this parent back on, each child re-checks whether all its parents are attached.
		foreach (Unit child in mChilds)
		{
			child.SetCanBeAttached();
		}
		// Runs after the state and lists are updated, so the finish check sees this part as
		// attached.
		Player.mCar.CheckFinished();
		// sound
		Audio.PlayOneTime(SoundType.Attach);
	}
	/// <summary>
	/// Snaps into place with no animation, sound, panel update or recheck of children.
	/// </summary>
	public void AttachWithoutCheck()
	{
		mAttached = true;
		SetAttached();
		Player.mCar.mOrder.mUnitsDetached.Remove(this);
	}
	public void SetAttachDetach(bool attach)
	{
		enabled = true;
		mDetachTime = 0.0f;
		mDetachingAttaching = true;
		mPositionFrom = (attach) ? mDetachedPosition : mPosition;
		mPositionTo = (attach) ? mPosition : mDetachedPosition;
		Color color = Color.white;
		// A missing status matches no case and keeps the white tint.
		if (mOrderUnit != null)
        {
            switch (mOrderUnit.mStatusType)
            {
				case UnitStatus.Red:
					color = mColorRedLighter;
					break;
				case UnitStatus.Yellow:
					color = mColorYellowLighter;
					break;
				case UnitStatus.Green:
					color = mColorGreenLighter;
					break;
            }
        }
		else
        {
			color = mColorGreenLighter;
        }
		mColorFrom = color;
		mColorTo = mColorFrom;
		// Attaching fades in from alpha 0 to full and detaching fades out. Glass stays between 0
		// and 0.5.
		if (attach)
			mColorFrom.a = 0.0f;
		else
			mColorTo.a = 0.0f;
		mColorGlassFrom = color;
		mColorGlassTo = mColorGlassFrom;
		if (attach)
        {
			mColorGlassFrom.a = 0.0f;
			mColorGlassTo.a = 0.5f;
        }
		else
		{
			mColorGlassFrom.a = 0.5f;
			mColorGlassTo.a = 0.0f;
		}

		SetObjectsDetachAttach();
	}

	public void AddRenderer(Renderer renderer)
    {
		if (renderer == null)
			return;
		mObjects.Add(new UnitObject(renderer));
	}

	public void SetPosition()
    {
		gameObject.transform.localPosition = (mAttached) ? mPosition : mDetachedPosition;
	}

	public void SetVisibility(bool active)
    {
		gameObject.SetActive(active);
	}

	public void SetCollider(bool state)
    {
		// With no colliders listed there is nothing to toggle.
		if (mCollisions.Count == 0)
			return;
		SetActiveAllCollisions(state);
	}

	private void SetSelection()
    {
		SetObjectsSelected();
		SetColorSelection(false);
	}
	/// <summary>
	/// false pulses from lighter to darker, and true from darker to lighter. Glass uses the same
	/// colors at a fixed alpha of 0.5.
	/// </summary>
	private void SetColorSelection(bool state)
    {
		mColorTime = 0.0f;
		mColorState = state;
        if (mOrderUnit != null)
        {
            switch (mOrderUnit.mStatusType)
            {
				case UnitStatus.Red:
					mColorFrom = (mColorState) ? mColorRedDarker : mColorRedLighter;
					mColorTo = (mColorState) ? mColorRedLighter : mColorRedDarker;
					break;
				case UnitStatus.Yellow:
					mColorFrom = (mColorState) ? mColorYellowDarker : mColorYellowLighter;
					mColorTo = (mColorState) ? mColorYellowLighter : mColorYellowDarker;
					break;
				case UnitStatus.Green:
					mColorFrom = (mColorState) ? mColorGreenDarker : mColorGreenLighter;
					mColorTo = (mColorState) ? mColorGreenLighter : mColorGreenDarker;
					break;
            }
		}
        else
        {
			mColorFrom = (mColorState) ? mColorGreenDarker : mColorGreenLighter;
			mColorTo = (mColorState) ? mColorGreenLighter : mColorGreenDarker;
		}
		mColorGlassFrom = mColorFrom;
		mColorGlassFrom.a = 0.5f;
		mColorGlassTo = mColorTo;
		mColorGlassTo.a = 0.5f;
	}

	public void SetObjectsBase()
    {
        foreach (UnitObject unitObject in mObjects)
        {
			unitObject.SetBase();
			// Reflection is turned on whenever quality is above 0.
			unitObject.SetReflection(Player.mQuality != 0, this);

			if (mData.mType == UnitState.Window)
            {
				unitObject.mObject.GetComponent<Renderer>().material = Content.GetCarWindowMaterial(Player.mCar.mOrder.mCar, false);
			}

			// Only parts that are not green change here. A wheel leaves objects named with "Opona"
			// untouched. A window gets the alternate car material, a light stays as it is, and
			// every other object gets the destroyed look.
			if (mOrderUnit != null && mOrderUnit.mStatusType != UnitStatus.Green)
            {
				if (mData.mType == UnitState.Wheel)
                {
					if (unitObject.mObject.name.Contains("Opona"))
						continue;
				}
                else if (mData.mType == UnitState.Window)
                {
					unitObject.mObject.GetComponent<Renderer>().material = Content.GetCarWindowMaterial(Player.mCar.mOrder.mCar, true);
					continue;
				}
                else if (mData.mType == UnitState.Light)
                {
					continue;
                }
				unitObject.SetDestroyed();
			}
		}
    }
	public void SetObjectsSelected()
    {
		foreach (UnitObject unitObject in mObjects)
		{
			unitObject.SetSelected();
		}
	}
	public void SetObjectsDetachAttach()
    {
        foreach (UnitObject unitObject in mObjects)
        {
			unitObject.SetDetachAttach();
		}
	}
	public void SetObjectsNeedDetach()
    {
		foreach (UnitObject unitObject in mObjects)
		{
			unitObject.SetNeedDetach();
		}
	}
	public void SetObjectMissing()
    {
		foreach (UnitObject unitObject in mObjects)
		{
			unitObject.SetMissing();
		}
	}
	public void SetObjectDetached()
    {
		foreach (UnitObject unitObject in mObjects)
		{
			unitObject.SetDetached();
		}
	}
	public void SetObjectDiagnosed(Color color)
    {
		foreach (UnitObject unitObject in mObjects)
		{
			unitObject.SetDiagnosed(color);
		}
	}

	/// <summary>
	/// Sets the part to green and 100. Parts named with "Kolo" or "Tarcza" stay visible with the
	/// detached look, and all others are hidden.
	/// </summary>
	public void SetRepaired()
    {
		if (mOrderUnit == null)
			return;
		mOrderUnit.mStatusType = UnitStatus.Green;
		mOrderUnit.mStatus = 100;
		SetCollider(true);
		if (mData.mName.Contains("Kolo") || mData.mName.Contains("Tarcza"))
        {
			SetObjectDetached();
			SetVisibility(true);
		}
        else
        {
			SetVisibility(false);
        }
	}
	public void SetNotRepaired()
	{
		mOrderUnit.mStatusType = UnitStatus.Yellow;
		// The integer Range lies in [Order.mRed, Order.mYellow), which GetStatusType maps to
		// Yellow. mOrderUnit must not be null here.
		mOrderUnit.mStatus = UnityEngine.Random.Range(Order.mRed, Order.mYellow);
		if (mData.mName.Contains("Kolo") || mData.mName.Contains("Tarcza"))
		{
			SetObjectDetached();
			SetVisibility(true);
		}
		else
		{
			SetVisibility(false);
		}
	}

	public void ChangeTo(UnitData data)
    {
		// The prefab path is "Parts/<car>/<part>". A temporary instance supplies its mesh and root
		// material and is then destroyed.
		GameObject prefab = (GameObject)Resources.Load("Parts/" + Player.mCar.mOrder.mCar + "/" + data.mPart);
		GameObject element = Instantiate(prefab);
		GetComponent<MeshFilter>().mesh = element.GetComponent<MeshFilter>().mesh;
		// Every tracked object gets the root renderer's material, but only this object's own mesh
		// is replaced.
		foreach (UnitObject unitObject in mObjects)
        {
			unitObject.mMaterial = element.GetComponent<MeshRenderer>().material;
        }
		name = data.mName;
		mData = data;
		Destroy(element.gameObject);
	}

	public static UnitStatus GetStatusType(int value)
    {
		// The exact missing value is checked first, so it wins even if it is also below the red
		// threshold.
		if (value == Order.mMissing)
			return UnitStatus.Miss;
		if (value < Order.mRed)
			return UnitStatus.Red;
		if (value < Order.mYellow)
			return UnitStatus.Yellow;
		return UnitStatus.Green;
    }

	/// <summary>
	/// Restores the look, colliders and stored pose, then drops the order link.
	/// </summary>
	public void SetBaseValues()
    {
		SetObjectsBase();
		SetCollider(true);
		transform.localPosition = mBasePosition;
		transform.localRotation = Quaternion.Euler(mBaseRotation);
		mOrderUnit = null;
	}

	public void SetActiveAllCollisions(bool value)
    {
        foreach (GameObject child in mCollisions)
        {
			child.GetComponent<Collider>().enabled = value;
        }
    }
}

public class UnitData
{
    public string mName = null;
    public string mGroup = null;
    public string mPart = null;
    public string mPartGroup = null;
	public string mRepairGroup = null;
	public string mCode = string.Empty;
    public string mIcon = null;
    public string mServices = null;
    public UnitState mType = UnitState.None;
    public int mLevel = 0;
    public int mPrice = 0;
    public int mPoints = 0;
    public TranslateState mUnitName = TranslateState.None;
    public WrenchState mWrench;
    public bool mNotVeryOften = false;
    public string mDetachDir = null;
    public string[] mDetached = null;
    /// <summary>
    /// Same as the other constructor, with no wrench.
    /// </summary>
    public UnitData(string name, string detachDir, string detached, string services, int level, int price, string code, TranslateState unitName, string icon)
    {
		Set(name, detachDir, detached, services, level, price, WrenchState.None, code, unitName, icon);
    }
	public UnitData(string name, string detachDir, string detached, string services, int level, int price, WrenchState wrench, string code, TranslateState unitName, string icon)
	{
        Set(name, detachDir, detached, services, level, price, wrench, code, unitName, icon);
    }
	private void Set(string name, string detachDir, string detached, string services, int level, int price, WrenchState wrench, string code, TranslateState unitName, string icon)
	{
        string[] values = null;
        // A ":" suffix becomes the repair group. For example, "A_Bcd_Ef:G" gives mRepairGroup "G",
        // mGroup "Bcd" and mName "A_Bcd_Ef".
        if (name.IndexOf(':') != -1)
        {
            values = name.Split(':');
            name = values[0];
            mRepairGroup = values[1];
        }
		// Needs at least three underscore-separated parts; anything after the third is dropped.
		values = name.Split('_');
		mGroup = values[1];
		name = values[2];
		mName = values[0] + "_" + mGroup + "_" + name;
		mPart = values[0] + "_" + mGroup + "_" + name;
		mPartGroup = values[0] + "_" + mGroup + "_" + name;
        // Matches only against the third part of the name.
        mNotVeryOften = name.IndexOf("Klocek") != -1 || name.IndexOf("Tarcza") != -1;
		mDetachDir = detachDir;
		// Pipe-separated with empty entries removed, so "a||b|" gives ["a","b"].
		mDetached = detached.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
		mServices = services;
		mLevel = level;
		mPrice = price;
		mWrench = wrench;
		mCode = code;
		mUnitName = unitName;
		mIcon = icon;
		// The first letter of the group picks the type and points. 'C' and unknown letters keep
		// type None and 0 points, and unknown letters are also logged.
		switch (mGroup[0])
		{
			case 'P':
				mType = UnitState.Chassis;
				mPoints = 4;
				break;
			case 'S':
				mType = UnitState.Engine;
				mPoints = 6;
				break;
			case 'K':
				mType = UnitState.Wheel;
				mPoints = (mName.Contains("Kolo")) ? 6 : 2;
				break;
			case 'O':
				mType = UnitState.Window;
				mPoints = 8;
				break;
			case 'R':
				mType = UnitState.Light;
				mPoints = 8;
				break;
			case 'W':
				mType = UnitState.Dashboard;
				mPoints = 10;
				break;
			case 'C':
				mType = UnitState.None;
				break;
			default:
				Debug.Log("Unknown group: " + name);
				break;
		}
		Content.IsUnitUI(mIcon);

	}
}
