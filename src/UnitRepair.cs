/*
 * Runs a repair mini-game in which the player raises a unit's 0–100 status by rubbing or tapping a
 * close-up copy of its part. SetGroups preloads part prefabs for every CarState as inactive
 * children of Parts. Set either passes the unit to another mini-game, or moves the workshop camera
 * to CameraPivot, instantiates the part and tints it with mBrokenColor. Update then adds status on
 * raycast hits and shifts the tint toward mGoodColor. At 100, Done stores the status, and Hide
 * restores the camera, panels and car and destroys the part.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Drives the rub or tap repair mini-game for one damaged part. Awake registers the single instance
/// in mInstance and Player.mUnitRepair, so the last one to wake is the one in use.
/// </summary>
public class UnitRepair : MonoBehaviour {
    public static UnitRepair mInstance = null;

    /// <summary>
    /// While false, Update returns before reading input, which pauses the mini-game in place.
    /// </summary>
    [System.NonSerialized]
    public bool mCanUse = true;
    [System.NonSerialized]
    public Unit mUnit;
    RaycastHit mHit;
    /// <summary>
    /// 0 means rubbing (hold and move over a collider) and 1 means tapping. Set draws the value at
    /// random, because Random.Range with int arguments excludes the upper bound 2.
    /// </summary>
    int mRepairType;

    Vector3 mCameraBackPos = Vector3.zero;
    Quaternion mCameraBackRot = Quaternion.identity;
    Transform mCameraPivot;

    Transform mParts;
    GameObject mPart;
    float mTime;
    /// <summary>
    /// Progress is kept only here. The order unit's stored status is written just once, by Done, as
    /// 100.
    /// </summary>
    int mUnitStatus;
    ParticleSystem mSmoke;

    List<UnitObject> mObjects = new List<UnitObject>();
    Color mBrokenColor = new Color(60f / 255f, 40f / 255f, 30 / 255f);
    Color mGoodColor = new Color(152f / 255f, 152f / 255f, 152 / 255f);

    /// <summary>
    /// SetColor measures progress from this value, so the tint begins at mBrokenColor whatever
    /// status the unit starts with.
    /// </summary>
    int mStartStatus;

    void Awake() {
        mInstance = this;
        mCameraPivot = transform.Find("CameraPivot");
        mParts = transform.Find("Parts");
        Player.mUnitRepair = this;
        mSmoke = transform.Find("Smoke").GetComponent<ParticleSystem>();
        enabled = false;
    }
    public void SetGroups() {
        for (int i = 0; i < (int)CarState.Count; i++) {
            InitUnits((CarState)i);
        }
    }
    /// <summary>
    /// Instantiates each prefab under Resources at "Parts/" plus the state name, parents it at the
    /// local origin of Parts and leaves it inactive. Names already present under Parts are skipped,
    /// so repeated calls never add a part twice.
    /// </summary>
    void InitUnits(CarState car) {
        if (mParts == null) {
            mParts = transform.Find("Parts");
        }
        var repairs = Resources.LoadAll<GameObject>("Parts/" + car);
        foreach (var repair in repairs) {
            if (mParts.Find(repair.name)) {
                continue;
            }
            if (repair.name.Contains("_C_") || repair.name.Contains("_N_") ||
                repair.name.Contains("_W_Klimatyzacja") || repair.name.Contains("_W_Komputer") ||
                repair.name.Contains("_D_") || repair.name.Contains("Szyba") || repair.name.Contains("Kolo")) {
                continue;
            }
            var unit = Instantiate(repair);
            unit.transform.SetParent(mParts);
            unit.name = repair.name;
            unit.transform.localPosition = Vector3.zero;

            // Only direct children are checked. A "Kolizja" child without a collider gets a
            // MeshCollider and a hidden renderer, which gives raycasts an invisible surface to
            // hit.
            foreach (Transform child in unit.transform) {
                if (child.name.Contains("Kolizja")) {
                    if (child.GetComponent<Collider>() == null) {
                        child.gameObject.AddComponent<MeshCollider>();
                        child.GetComponent<MeshRenderer>().enabled = false;
                    }
                }
            }

            unit.SetActive(false);
            Debug.Log("Added " + unit.name + " to unit repair ");
        }
    }

    /// <summary>
    /// Order matters below. The camera pose is saved before the camera moves, and CreatePart must
    /// run before the part's renderers are collected into mObjects.
    /// </summary>
    public void Set(Unit unit) {
        enabled = false;

        // Wheel, computer, air-conditioning and roller parts are handed to their own mini-games,
        // and this component stays disabled.
        if (unit.mData.mName.Contains("Kolo")) {
            Player.mVulcanization.Show(unit);
            return;
        } else if (unit.mData.mName.Contains("Komputer")) {
            Player.mComputer.Show(unit);
            return;
        } else if (unit.mData.mName.Contains("Klimatyzacja")) {
            Player.mAirConditioning.Show(unit);
            return;
        } else if (unit.mData.mName.Contains("Rolki")) {
            Player.mFanBelt.Show(unit);
            return;
        }

        enabled = true;
        Interface.mPanelLeftRepair.Show();
        mRepairType = Random.Range(0, 2);
        mSmoke.gameObject.SetActive(true);
        Interface.mPanelLeftRepair.Set(mRepairType == 0 ? Content.GetIcon("RepairDrag") : Content.GetIcon("RepairTouch"));
        mUnit = unit;
        Interface.mPanelLeftRepair.UpdateProgress(unit.mOrderUnit.mStatus);
        Player.mMiniGame = true;
        Player.mWorkshop.gameObject.SetActive(true);
        Player.mWorkshop.enabled = false;
        Player.mCar.gameObject.SetActive(false);
        mCameraBackPos = Player.mWorkshop.mCamera.transform.position;
        mCameraBackRot = Player.mWorkshop.mCamera.transform.rotation;
        Player.mWorkshop.mCamera.transform.position = mCameraPivot.position;
        Player.mWorkshop.mCamera.transform.rotation = mCameraPivot.rotation;
        CreatePart(unit.mData.mPart);
        Interface.mPanelLeft.HideSilent();
        Interface.mPanelRight.HideSilent();
        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();

        Interface.mPanelRightSingle.Show();
        // The exit button calls Hide directly, and Hide does not write mUnitStatus back. Leaving
        // early therefore keeps the unit's stored status unchanged.
        Interface.mPanelRightSingle.onClick(Hide);

        TutorialRepair.Start();

        mObjects.Clear();

        mUnitStatus = mUnit.mOrderUnit.mStatus;
        mStartStatus = mUnitStatus;
        // Units whose name contains "Swiatla" are never tinted, and SetColor returns early for
        // them as well.
        if (!mUnit.name.Contains("Swiatla")) {
            AddRenderer(mPart.GetComponent<Renderer>());
            foreach (Transform child in mPart.transform) {
                if (child.tag == "Untagged") {
                    AddRenderer(child.GetComponent<Renderer>());
                }
            }
            foreach (var renderer in mObjects) {
                renderer.SetCustomColor(mBrokenColor);
            }
        }
    }
    public void AddRenderer(Renderer renderer) {
        if (renderer == null) {
            return;
        }
        mObjects.Add(new UnitObject(renderer));
    }
    /// <summary>
    /// Interpolates each channel linearly by how far status has moved from mStartStatus toward 100.
    /// For red, broken is 60/255 ≈ 0.235 and good is 152/255 ≈ 0.596. With mStartStatus 20 and
    /// status 60, r = 0.235 + 0.361 / 80 × 40 ≈ 0.416, halfway between.
    /// </summary>
    void SetColor(int status) {
        if (mUnit.name.Contains("Swiatla")) {
            return;
        }
        float dr = mGoodColor.r - mBrokenColor.r;
        float dg = mGoodColor.g - mBrokenColor.g;
        float db = mGoodColor.b - mBrokenColor.b;

        int deltaStatus = 100 - mStartStatus;
        float r = mBrokenColor.r + (dr / deltaStatus * (status - mStartStatus));
        float g = mBrokenColor.g + (dg / deltaStatus * (status - mStartStatus));
        float b = mBrokenColor.b + (db / deltaStatus * (status - mStartStatus));

        foreach (var renderer in mObjects) {
            renderer.SetCustomColor(new Color(r, g, b));
        }
    }
    /// <summary>
    /// Instantiates the part for the current car and gives its "Kolizja" children invisible
    /// MeshColliders, as InitUnits does. It then places the part under Parts with the position,
    /// rotation and scale RepairLoader returns for the name. With no current car it returns before
    /// creating anything.
    /// </summary>
    void CreatePart(string name) {
        if (Player.mCar == null) {
            return;
        }
        mPart = Instantiate(Content.GetPart(name, Player.mCar.mOrder.mCar));

        foreach (Transform child in mPart.transform) {
            if (child.name.Contains("Kolizja")) {
                if (child.GetComponent<Collider>() == null) {
                    child.gameObject.AddComponent<MeshCollider>();
                    child.GetComponent<MeshRenderer>().enabled = false;
                }
            }
        }

        mPart.transform.SetParent(mParts);
        mPart.transform.localPosition = RepairLoader.GetPosition(name);
        mPart.transform.localRotation = Quaternion.Euler(RepairLoader.GetRotationEuler(name));
        mPart.transform.localScale = RepairLoader.GetScale(name);
    }

    /// <summary>
    /// Hide clears mUnit but leaves the component enabled, so this check is what keeps Update idle
    /// afterwards.
    /// </summary>
    void Update() {
        if (mUnit == null || !mCanUse || GameInput.GetOverUI()) {
            return;
        }

        if (mRepairType == 0) {
            if (GameInput.IsDown() && GameInput.IsDeltaPosition()) {
                if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit)) {
                    mTime += Time.deltaTime;
                    // At 60 frames per second, mTime first exceeds 0.05 on the fourth frame (about
                    // 0.067 s) and then restarts at zero. That gives roughly 15 points a second,
                    // or about 6.7 s from 0 to 100.
                    if (mTime > 0.05f) {
                        mUnitStatus++;
                        mTime = 0;
                    }
                    Interface.mPanelLeftRepair.UpdateProgress(mUnitStatus);
                    mSmoke.Play();
                    mSmoke.transform.position = mHit.point;
                    Audio.Play(SoundType.Repair_1);

                    SetColor(mUnitStatus);
                } else {
                    mSmoke.Stop();
                }
            } else {
                mSmoke.Stop();
            }
        } else {
            // Each press that hits a collider adds 2, so a unit starting at 0 needs 50 taps.
            if (GameInput.GetDown()) {
                if (Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit)) {
                    if (mHit.collider == null) {
                        Debug.Log("Nie trafiasz");
                        return;
                    }
                    mUnitStatus += 2;
                    Interface.mPanelLeftRepair.UpdateProgress(mUnitStatus);
                    mSmoke.Play();
                    mSmoke.transform.position = mHit.point;
                    Audio.PlayOneTime(SoundType.Repair_2);

                    SetColor(mUnitStatus);
                } else {
                    mSmoke.Stop();
                }
            } else {
                mSmoke.Stop();
            }
        }

        // Status can pass 100 in tapping mode (99 + 2 = 101), so the tint is set for exactly 100
        // before Done closes the mini-game. The tutorial step advances after that.
        if (Mathf.Round(mUnitStatus) >= 100) {
            mSmoke.Stop();
            mSmoke.gameObject.SetActive(false);
            SetColor(100);
            Done();
            if (TutorialRepair.mActive) {
                TutorialRepair.SetNext("UnitRepaired");
            }
        }
    }

    public void Done() {
        mUnit.mOrderUnit.mStatus = 100;
        Player.SetRepaired(mUnit);
        mUnit.SetRepaired();
        Hide();
    }

    /// <summary>
    /// Undoes Set: it restores the panels, the workshop and car visibility and the saved camera
    /// pose. It reopens any panel stored in Interface.mActivePanel once, then destroys the part and
    /// clears mUnit.
    /// </summary>
    public void Hide() {
        Interface.mPanelRightSingle.Hide();
        Interface.mPanelLeftRepair.Hide();
        Interface.mPanelRight.Show();
        Player.mMiniGame = false;
        Player.mWorkshop.gameObject.SetActive(false);
        Player.mWorkshop.enabled = true;
        Player.mCar.gameObject.SetActive(true);
        Player.mWorkshop.mCamera.transform.position = mCameraBackPos;
        Player.mWorkshop.mCamera.transform.rotation = mCameraBackRot;
        if (Interface.mActivePanel) {
            Interface.mActivePanel.Show();
            Interface.mActivePanel = null;
        }
        Destroy(mPart);
        mUnit = null;
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
        Interface.mPanelTop.SetButtons(true, 2);
        Interface.ShowTextDown();
    }
}
