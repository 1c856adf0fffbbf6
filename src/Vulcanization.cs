/*
 * Runs a wheel mini-game as a sequence of steps held in mState. Show activates the wheel model
 * matching the current car, saves the camera pose, moves the camera to PivotUp and calls Reset,
 * which puts every counter back to step 0. Update moves through the steps in order. Step 0 takes
 * clockwise drags up to 360°, steps 1 and 2 fade the tire out and back, and step 3 takes
 * counter-clockwise drags up to 360°. Step 4 waits for AirDone, step 5 moves the camera to
 * PivotSide, and step 6 spins the side wheel with downward flicks until mBalancingAngle. Done
 * marks the unit repaired, and Hide restores the camera, car and panels.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Vulcanization : MonoBehaviour {
    public bool mCanUse = true;
    Unit mUnit;
    /// <summary>
    /// True from the first frame of a hold that hits a collider until release. mBegin and mCenter
    /// are set only at that moment.
    /// </summary>
    bool mRotating;
    RaycastHit mHit = new RaycastHit();
    float mAngle;
    float mAngleProcess;
    /// <summary>
    /// Side-wheel spin speed in degrees per second during step 6. It is capped at 400 and falls by
    /// 40 each second.
    /// </summary>
    float mRotation;
    float mRotationProcess;
    public static float mRotationSpeed = 1f;
    float mTime;
    int mState;
    float mBalancingAngle = 1800f;
    Vector3 mCenter;
    Vector2 mBegin;
    Vector2 mEnd;
    Vector3 mCameraPosition;
    Quaternion mCameraRotation;
    Vector2 mPrevPos = Vector2.zero;

    Transform PivotUp;
    Transform PivotSide;
    Transform WheelUp;
    Transform WheelSide;
    Transform Tire;
    Light mLight;
    public static Color mColorFrom = new Color(1f, 1f, 1f, 1f);
    public static Color mColorTo = new Color(1f, 1f, 1f, 0f);
    Vector3 mTirePosition = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// Caches the four named children, looking at direct children only. It puts WheelSide, this
    /// object and every direct child whose name contains "Wulkanizacja" on the "Unlit" layer. The
    /// component stays disabled until Show.
    /// </summary>
    void Awake() {
        Player.mVulcanization = this;
        enabled = false;
        foreach (Transform child in gameObject.transform) {
            switch (child.name) {
                case "PivotUp": PivotUp = child; break;
                case "PivotSide": PivotSide = child; break;
                case "WheelUp": WheelUp = child; break;
                case "WheelSide": WheelSide = child; break;
            }
        }
        WheelSide.gameObject.layer = LayerMask.NameToLayer("Unlit");
        transform.gameObject.layer = LayerMask.NameToLayer("Unlit");
        foreach (Transform wheel in transform) {
            if (wheel.name.Contains("Wulkanizacja")) {
                wheel.gameObject.layer = LayerMask.NameToLayer("Unlit");
            }
        }
    }

    public void Show(Unit unit) {
        if (Player.mCar == null) {
            return;
        }
        mUnit = unit;
        if (mLight == null) {
            mLight = GameObject.Find("/VulcanizationLight").GetComponent<Light>();
        }
        Transform wheel = WheelUp.Find("Kolo" + Player.mCar.mOrder.mCar.ToString());
        Tire = wheel.Find("Tire");
        mTirePosition = Tire.transform.localPosition;
        // Only the child of WheelUp and of WheelSide with the chosen name stays active. The top
        // copy gets the transparent shader so the fades of steps 1 and 2 can show, and the side
        // copy gets the opaque one.
        foreach (Transform child in WheelUp) {
            if (child.name == wheel.name) {
                child.gameObject.SetActive(true);
                SetTireShader(child.Find("Tire").GetComponent<Renderer>(), true);
            } else {
                child.gameObject.SetActive(false);
            }
        }
        foreach (Transform child in WheelSide) {
            if (child.name == wheel.name) {
                child.gameObject.SetActive(true);
                SetTireShader(child.Find("Tire").GetComponent<Renderer>(), false);
            } else {
                child.gameObject.SetActive(false);
            }
        }
        enabled = true;
        Player.mMiniGame = true;
        Player.mWorkshop.enabled = false;
        Player.mWorkshop.gameObject.SetActive(true);
        Player.mCar.gameObject.SetActive(false);
        mCameraPosition = Camera.main.transform.position;
        Camera.main.transform.position = PivotUp.position;
        mCameraRotation = Camera.main.transform.rotation;
        Camera.main.transform.rotation = PivotUp.rotation;
        WheelUp.gameObject.SetActive(true);
        WheelSide.gameObject.SetActive(false);
        Reset();
        Interface.mPanelLeft.HideSilent();
        Interface.mPanelRight.HideSilent();
        Interface.mPanelLeftRepair.Set(Content.GetIcon("RotateLeft"));
        Interface.mPanelLeftRepair.UpdateProgress(0);
        Interface.mPanelLeftRepair.Show();
        Interface.mPanelTop.SetButtons(false, 2);
        Interface.HideTextDown();
        TutorialVulcanization.Start();
        Interface.mPanelRightSingle.Show();
        Interface.mPanelRightSingle.onClick(Hide);
    }
    void SetTireShader(Renderer tire, bool transparent) {
        tire.material.shader = transparent ? Shader.Find("Legacy Shaders/Transparent/Diffuse") : Shader.Find("Legacy Shaders/Diffuse");
    }
    void Reset() {
        mRotating = false;
        mAngle = 0f;
        mAngleProcess = 0f;
        mRotation = 0f;
        mRotationProcess = 0f;
        // Requires 1800 degrees (five turns) when mVulcanizationSet is 1, otherwise 900 (two and a
        // half turns).
        mBalancingAngle = Career.mVulcanizationSet == 1 ? 1800f : 900f;
        mTime = 0f;
        mState = 0;
        WheelSide.localEulerAngles = new Vector3(0f, 90f, 0f);
        WheelUp.transform.localEulerAngles = new Vector3(0, 0, 90);
        Tire.transform.localPosition = mTirePosition;
        Tire.gameObject.GetComponent<Renderer>().material.color = Color.white;
        Interface.mPanelVulcanizationAir.Hide();
    }

    /// <summary>
    /// Reset runs first so the next Show starts from step 0; the rest undoes the changes Show made.
    /// </summary>
    public void Hide() {
        Reset();
        enabled = false;
        SetLight(false);
        Player.mMiniGame = false;
        Player.mWorkshop.gameObject.SetActive(false);
        Player.mCar.gameObject.SetActive(true);
        WheelUp.gameObject.SetActive(false);
        WheelSide.gameObject.SetActive(false);
        Camera.main.transform.position = mCameraPosition;
        Camera.main.transform.rotation = mCameraRotation;
        Interface.mPanelRight.Show();
        Interface.mPanelDetached.Show();
        Interface.mPanelLeftRepair.HideSilent();
        Interface.mPanelTop.SetButtons(true, 2);
        Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
        Interface.ShowTextDown();
        Interface.mPanelRightSingle.Hide();
    }

    void Update() {
        if (!mCanUse) {
            return;
        }
        // Steps 1, 2 and 5 are timed and return before input is read. Step 6 spins the wheel and
        // then falls through to input. Steps 0, 3 and 4 have no case here; step 4 also has no
        // input branch, so a drag there only updates mBegin.
        switch (mState) {
            // mTime grows at twice real time, so each fade lasts 0.5 s.
            case 1: mTime += Time.deltaTime * 2f; Tire.gameObject.GetComponent<Renderer>().material.color = Color.Lerp(mColorFrom, mColorTo, mTime);
                if (mTime >= 1f) {
                    mState = 2;
                    mTime = 0f;
                    if (TutorialVulcanization.mActive) {
                        TutorialVulcanization.SetNext("TireAttach");
                    }
                } return;
            case 2: mTime += Time.deltaTime * 2f; Tire.gameObject.GetComponent<Renderer>().material.color = Color.Lerp(mColorTo, mColorFrom, mTime);
                Interface.mPanelLeftRepair.Set(Content.GetIcon("RotateRight"));
                Interface.mPanelLeftRepair.UpdateProgress(0);
                if (mTime >= 1f) {
                    mState = 3;
                    mTime = 0f;
                    mAngle = 0f;
                } return;
            case 5:
                SetLight(true);
                mTime += Time.deltaTime * 2f;
                // Vector3.Slerp clamps t to 1, so a last frame that overshoots still lands exactly
                // on PivotSide.
                Camera.main.transform.position = Vector3.Slerp(PivotUp.position, PivotSide.position, mTime);
                WheelUp.gameObject.SetActive(false);
                WheelSide.gameObject.SetActive(true);
                Interface.mPanelLeftRepair.Set(Content.GetIcon("RollWheel"));
                Interface.mPanelLeftRepair.UpdateProgress(0);
                if (mTime >= 1f) {
                    mState = 6;
                    mTime = 0;
                    mAngle = 0;
                }
                return;
            case 6:
                // After the last push the speed decays at 40 per second. A push to the 400 cap
                // runs down over 10 s and covers about 400 × 10 / 2 = 2000 degrees, which alone is
                // enough for 1800.
                if (mRotation > 0) {
                    mAngle += mRotation * Time.deltaTime;
                    mRotation -= 40f * Time.deltaTime;
                    if (mRotation < 0) {
                        mRotation = 0;
                    }
                    WheelSide.localEulerAngles = new Vector3(mAngle, 90f, 0f);
                    if (mAngle >= mBalancingAngle) {
                        Done();
                    }
                    Interface.mPanelLeftRepair.UpdateProgress(mAngle, mBalancingAngle);
                } break;
        }
        if (GameInput.GetOverUI()) {
            return;
        }
        // On the first frame of a hold, a raycast hit records the start vector from the wheel's
        // screen centre. Later frames compare against it.
        if (GameInput.IsDown() && GameInput.IsDeltaPosition()) {
            if (!mRotating) {
                Physics.Raycast(Camera.main.ScreenPointToRay(GameInput.GetPosition()), out mHit);
                if (mHit.collider != null) {
                    mCenter = Camera.main.WorldToScreenPoint(WheelUp.position);
                    mBegin.x = GameInput.GetPosition().x - mCenter.x;
                    mBegin.y = GameInput.GetPosition().y - mCenter.y;
                    mPrevPos = Input.mousePosition;
                    mRotating = true;
                    mRotationProcess = 0;
                }
            } else {
                mEnd.x = GameInput.GetPosition().x - mCenter.x;
                mEnd.y = GameInput.GetPosition().y - mCenter.y;
                if (mState == 0) {
                    // Screen y points up, so a negative z means the pointer moved clockwise around
                    // the centre. Only such moves count, and Vector2.Angle is unsigned (0 to 180).
                    // For example, begin (100, 0) and end (0, -100) give z = 100 × -100 − 0 × 0 =
                    // -10000 and add 90 degrees.
                    if (Vector3.Cross(mBegin, mEnd).z <= 0f) {
                        mAngleProcess = Vector2.Angle(mBegin, mEnd);
                        WheelUp.Rotate(Vector3.right, mAngleProcess);
                        Tire.Translate(0f, 0f, 0f);
                        mAngle += mAngleProcess;
                        if (mAngle >= 360f) {
                            mState = 1;
                            mTime = 0f;
                            Interface.mPanelLeftRepair.UpdateProgress(0);
                        }
                        Interface.mPanelLeftRepair.UpdateProgress(mAngle, 360f);
                        Audio.Play(SoundType.Vulcanization_Tire);
                    }
                } else if (mState == 3) {
                    // Mirrors step 0: only counter-clockwise moves, with z at least zero, add
                    // angle.
                    if (Vector3.Cross(mBegin, mEnd).z >= 0f) {
                        mAngleProcess = Vector2.Angle(mBegin, mEnd);
                        WheelUp.Rotate(Vector3.left, mAngleProcess);
                        Tire.Translate(0f, 0f, 0f);
                        mAngle += mAngleProcess;
                        if (mAngle >= 360f) {
                            mState = 4;
                            mTime = 0f;
                            Interface.mPanelVulcanizationAir.Show();
                            Interface.mPanelLeftRepair.Set(Content.GetIcon("AddAir"));
                                if (TutorialVulcanization.mActive) {
                                    TutorialVulcanization.SetNext("TireAttached");
                                }
                        }
                        Audio.Play(SoundType.Vulcanization_Tire);
                    }
                    Interface.mPanelLeftRepair.UpdateProgress(mAngle, 360f);
                } else if (mState == 6) {
                    // Only downward movement (negative dy) adds speed. dy is scaled to a
                    // 640-pixel-high screen, so on a 1280-pixel screen a raw -20 becomes -10 times
                    // mRotationSpeed. Speed grows by the change from the previous dy: previous -10
                    // and now -25 raise mRotation by 15.
                    float dy = GameInput.GetDeltaPos(mPrevPos).y;
                    dy *= (640f / Screen.height) * mRotationSpeed;
                    if (dy < 0) {
                        mRotation -= dy - mRotationProcess;
                        if (mRotation > 400) {
                            mRotation = 400;
                        }
                        mRotationProcess = dy;
                        Audio.Play(SoundType.Vulcanization_Balansing);
                    }
                }
                // Each frame's end becomes the next start, so angles are summed in small steps and
                // a full turn can exceed 180 degrees.
                mBegin = mEnd;
            }
        } else {
            mRotating = false;
        }
    }

    /// <summary>
    /// Moves to the camera step. With mVulcanizationSet 3 it finishes at once instead, skipping
    /// balancing.
    /// </summary>
    public void AirDone() {
        mState = 5;
        if (TutorialVulcanization.mActive) {
            TutorialVulcanization.SetNext("AirCorrect");
        }
        if (Career.mVulcanizationSet == 3) {
            Done();
        }
    }
    /// <summary>
    /// Hide's Reset sets mState to 0, so 7 is assigned afterwards. No case handles 7, and the
    /// component stays disabled until Show resets it again.
    /// </summary>
    public void Done() {
        mUnit.SetStatus(100);
        mUnit.SetRepaired();
        Hide();
        mState = 7;
        Player.SetVulcanized();
        if (TutorialVulcanization.mActive) {
            TutorialVulcanization.SetNext("VulcanizationComplete");
        }
    }

    /// <summary>
    /// Checks the workshop's direct children in order and stops at the first name containing "W1"
    /// or "W2". Only the "W1" case changes the light, switching it and placing it at a fixed pose;
    /// otherwise the light is left as it is.
    /// </summary>
    void SetLight(bool enabled) {
        int kolo = 0;
        foreach (Transform child in Player.mWorkshop.transform) {
            if (child.name.Contains("W1")) {
                kolo = 1;
                break;
            } else if (child.name.Contains("W2")) {
                kolo = 2;
                break;
            }
        }
        if (kolo == 1) {
            mLight.enabled = enabled;
            mLight.transform.position = new Vector3(5.35f, 2.29f, -0.75f);
            mLight.transform.eulerAngles = new Vector3(66f, 29f, 0f);
        }
    }
}
