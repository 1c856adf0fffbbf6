/*
 * Walks a first-time player through a fixed sequence of guided steps: taking an order, selecting
 * the car, opening the door, inspecting part groups, detaching and replacing a wheel, finishing
 * the order, then a tour of the top-panel buttons. Init creates one persistent Tutorial object
 * only while Player.mTutorial is false. After a half-second warm-up, Update advances mState by one
 * each time the event named in mContinue has been recorded in mNext, casts mState to TutorialState
 * and calls SetData to configure that step. Update itself only reports "InputDown" and "TimeOff",
 * so every other awaited string must reach the public SetNext from outside this class before the
 * tutorial can move on. The Panel* helpers lock or unlock buttons for each step, and
 * CompleteTutorial unlocks them all and destroys the tutorial objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class Tutorial : MonoBehaviour
{
    /// <summary>
    /// Set by Init to the component on the new "Tutorial" object; stays null when the tutorial has
    /// already been completed.
    /// </summary>
    public static Tutorial mTutorial = null;
    /// <summary>
    /// Cleared at the BackDashboard step and set back to true only by CompleteTutorial; nothing in
    /// this class reads it.
    /// </summary>
    public static bool mDoorEnabled = true;
    /// <summary>
    /// True from Init until CompleteTutorial, so it also stays false when Init skips creation
    /// because the tutorial was already done.
    /// </summary>
    public static bool mActive = false;

    /// <summary>
    /// Must run before any step that uses the 3D arrow, because EnableArrow3D and DisableeArrow3D
    /// dereference mTutorialArrow3D without a null check. The prefab is loaded from Resources,
    /// hidden at once, and has Unity's "(Clone)" suffix removed from its instance name.
    /// </summary>
    public static void Init()
    {
        if (Player.mTutorial == false)
        {
            mTutorial = new GameObject("Tutorial").AddComponent<Tutorial>();
            mTutorialArrow3D = (GameObject)Instantiate(Resources.Load("Prefabs/TutorialArrow3D"));
            mTutorialArrow3D.SetActive(false);
            mTutorialArrow3D.name = mTutorialArrow3D.name.Replace("(Clone)", string.Empty);
            mActive = true;
        }
    }

    /// <summary>
    /// Index of the current step; -1 means the warm-up delay. Update casts it straight to
    /// TutorialState, so step N is the enum member at position N.
    /// </summary>
    public static int mState = -1;
    /// <summary>
    /// Holds its default value, Welcome, until the first increment, which is why the first SetData
    /// call after warm-up shows the Welcome step.
    /// </summary>
    private static TutorialState mNextState;
    /// <summary>
    /// Event name the current step waits for; SetData clears it and then sets it again for each
    /// step except TapToEnd.
    /// </summary>
    public static string mContinue = string.Empty;
    /// <summary>
    /// Receives a reported event only when it equals mContinue; Update compares the two and clears
    /// it once it advances.
    /// </summary>
    public static string mNext = string.Empty;
    /// <summary>
    /// Accumulates frame time only while mState is -1; nothing in this class resets it.
    /// </summary>
    public static float mTimeStart = 0;
    /// <summary>
    /// Part-group name the player is currently asked to select ("W", "S", "P" or "K3"), cleared
    /// back to empty on the following Back steps; it is only written here.
    /// </summary>
    public static string mGroup = string.Empty;
    /// <summary>
    /// Set during WaitDetach and cleared in WheelDetached; while true, Update counts mWaitTime down
    /// every frame.
    /// </summary>
    private static bool mTimer = false;
    private static float mWaitTime = 0;
    /// <summary>
    /// One shared 3D arrow instance, moved between car parts by EnableArrow3D and destroyed in
    /// CompleteTutorial.
    /// </summary>
    private static GameObject mTutorialArrow3D = null;

    void Awake()
    {
        // Keeps the tutorial object, and so its Update loop, alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// The tutorial runs these members in declaration order, because Update increments mState and
    /// casts it. Welcome is 0 and TapToEnd is 50, so inserting, removing or reordering members
    /// changes the sequence that players see.
    /// </summary>
    private enum TutorialState
    {
        Welcome,
        MainInfo,
        Orders,
        Order,
        Accept,
        ServiceStart,
        SelectCar,
        AcceptStart,
        ServiceDescription,
        OpenDoorInfo,
        OpenDoor,
        SelectDashboardInfo,
        SelectDashboard,
        BackDashboard,
        SelectMaskInfo,
        SelectMask,
        BackMask,
        SelectChassisInfo,
        SelectChassis,
        BackChassis,
        WheelProblem,
        OrderInfo,
        CloseServicePanel,
        ServiceWheel,
        SelectWheel,
        SelectCorrectWheel,
        WheelDetach,
        WaitDetach,
        WheelDetached,
        WheelDetachedInfo,
        ReplaceInfo,
        SelectDestroyedWheel,
        ButtonReplace,
        ChooseWheelInfo,
        ChooseWheelInfo2,
        ChooseWheel,
        WheelRepaired,
        ServiceComplete,
        AcceptComplete,
        ServiceNext,
        ServiceImportant,
        Tasks,
        TasksCoins,
        BackTask,
        Statictics,
        BackStatictics,
        Auctions,
        Parking,
        Level,
        CompleteTutorial,
        TapToEnd
    }

    /// <summary>
    /// Runs once per frame: first the warm-up, then either advancing to the next step or polling
    /// input, then the optional countdown.
    /// </summary>
    void Update()
    {
        // Warm-up: at 60 frames per second roughly 30 frames pass before mTimeStart reaches 0.5.
        if (mState == -1)
        {
            mTimeStart += Time.deltaTime;

            if (mTimeStart >= 0.5f)
            {
                // Setting mState to 0 without touching mNextState leaves it at Welcome, so SetData
                // builds step 0 here, and the first increment later moves to MainInfo.
                mState = 0;
                SetData();
            }
            // Returning here skips input polling during the warm-up, so a tap before the first
            // panel appears is not counted.
            return;
        }

        // next state
        if (mNext == mContinue)
        {
            // The tap sound is played only for steps advanced by a screen press, not for button,
            // selection or timer events.
            if (mContinue == "InputDown")
            {
                Audio.PlayOneTime(SoundType.Tap);
            }

            // Clearing mNext before advancing makes the new step wait for a fresh event, so one
            // tap cannot skip several steps.
            mNext = string.Empty;
            // Example: during OpenDoor (10), a reported "OpenDoor" raises mState to 11 and SetData
            // shows SelectDashboardInfo.
            mState++;
            mNextState = (TutorialState)mState;
            SetData();
        }
        else
        {
            // A press is only stored when the current step waits for "InputDown", because SetNext
            // drops any mismatch. The advance itself happens on the next frame, when the
            // comparison above succeeds.
            if (GameInput.GetDown())
            {
                SetNext("InputDown");
            }
        }

        // The timer is only switched on by WaitDetach. For example, mWaitTime starts at 1 and
        // drops below zero after about one second, and "TimeOff" then matches that step's
        // mContinue.
        if (mTimer == true)
        {
            mWaitTime -= Time.deltaTime;

            if (mWaitTime < 0)
            {
                // This call repeats every frame until WheelDetached clears mTimer, but it has no
                // effect once mContinue is something other than "TimeOff".
                SetNext("TimeOff");
            }
        }
    }

    /// <summary>
    /// Acts as the filter for every event: data is recorded only if it equals the awaited
    /// mContinue, so reports from earlier or later steps are ignored.
    /// </summary>
    public static void SetNext(string data)
    {
        if (data == mContinue)
        {
            mNext = data;
        }
    }

    /// <summary>
    /// Configures the UI for the step in mNextState through a chain of checks. Each branch sets
    /// mContinue and returns, so only one branch runs per call.
    /// </summary>
    public static void SetData()
    {
        // Cleared first so a stale event name from the previous step can never be matched. A step
        // that leaves it empty would match the empty mNext on the next Update.
        mContinue = string.Empty;

        // WELCOME INFO
        if (mNextState == TutorialState.Welcome)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWelcome, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Audio.PlayOneTime(SoundType.Popup);
            // The Welcome panel waits for a screen press before the tutorial moves on.
            mContinue = "InputDown";
            return;
        }

        // MAIN INFO 
        if (mNextState == TutorialState.MainInfo)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialMainInfo, TranslateState.Continue);
            // The 2D arrow is rotated 180 and offset toward the top panel; the Statictics step
            // reuses the same placement.
            Interface.EnableArrow(Interface.mPanelTop.transform, new Vector2(-160, 15), 180);
            mContinue = "InputDown";
            return;
        }

        // ORDERS
        if (mNextState == TutorialState.Orders)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialOrders, TranslateState.TutorialContinueOrders);
            // GetButtonPosition(3) is the orders button, the same index enabled by the order
            // argument in the call below, so the only clickable top button is the one under the
            // arrow.
            Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(3), new Vector2(0, 10), 180);
            PanelTopState(false, false, false, false, false, true, false, false, false);
            mContinue = "Button";
            return;
        }

        // ORDER 
        if (mNextState == TutorialState.Order)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialOrder, TranslateState.TutorialContinueOrder);
            Interface.mPanelTutorial.SetPosition(new Vector2(200, -70));
            // Scrolling is turned off so the first order item stays under the arrow; the Accept
            // step turns it back on.
            Interface.mPanelOrders.transform.Find("Items").GetComponent<ScrollRect>().enabled = false;
            // This points at mItems[0], so the orders panel must already hold at least one item
            // when this step runs.
            Interface.EnableArrow(Interface.mPanelOrders.mItems[0].GetComponent<RectTransform>(), new Vector2(200, 380), 270);
            PanelBottomState(false, false);
            mContinue = "Button";
            return;
        }

        // ACCEPT
        if (mNextState == TutorialState.Accept)
        {
            Interface.mPanelTutorial.Hide();
            Interface.mPanelOrders.transform.Find("Items").GetComponent<ScrollRect>().enabled = true;
            // Cancel is locked so the start-order panel can only be confirmed; ServiceStart and
            // SelectCar unlock it again.
            Interface.mPanelStartOrder.transform.Find("ButtonCancel").GetComponent<Button>().interactable = false;
            Interface.EnableArrow(Interface.mPanelStartOrder.transform.Find("ButtonOk").GetChild(0), new Vector2(0, -25), 180);
            // Waits for "HidePanelOrder" instead of a generic button event.
            mContinue = "HidePanelOrder";
            return;
        }

        // SERVICE START
        if (mNextState == TutorialState.ServiceStart)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialServiceStart, TranslateState.Continue);
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.Show();
            Interface.mPanelStartOrder.transform.Find("ButtonCancel").GetComponent<Button>().interactable = true;

            // The right panel's tutorial view and the 2D arrow are removed before the car is
            // introduced.
            Interface.mPanelRightSingle.HideTutorial();
            Interface.DisableArrow();

            PanelTopState(false, false, false, false, false, false, false, false, false);
            mContinue = "InputDown";
            return;
        }

        // SELECT CAR
        if (mNextState == TutorialState.SelectCar)
        {
            Interface.mPanelStartOrder.transform.Find("ButtonCancel").GetComponent<Button>().interactable = true;

            Interface.mPanelTutorial.Hide();
            Interface.mPanelRightSingle.HideTutorial();
            // GameObject.Find needs an active "Car_1/Body" object in the scene; all arrow offsets
            // in the car steps are local to that body's transform.
            EnableArrow3D(GameObject.Find("Car_1/Body").transform, new Vector3(0, 1.32f, 0.3f), new Vector3(0, 0, 0), new Vector3(0.5f, 0.5f, 0.5f));

            PanelTopState(false, false, false, false, false, false, false, false, false);
            mContinue = "SelectCar";
            return;
        }

        // ACCEPT START
        if (mNextState == TutorialState.AcceptStart)
        {
            // On the question panel, Cancel is locked and the arrow points at OK;
            // ServiceDescription unlocks Cancel again.
            Interface.mPanelQuestion.transform.Find("ButtonCancel").GetComponent<Button>().interactable = false;
            Interface.EnableArrow(Interface.mPanelQuestion.transform.Find("ButtonOk"), new Vector2(0, 0), 180);
            DisableeArrow3D();
            mContinue = "Button";
            return;
        }

        // SERVICE DESC 
        if (mNextState == TutorialState.ServiceDescription)
        {
            // Car input is switched off while an info panel is read and switched back on in the
            // following action step, a pattern repeated through the car steps.
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialServiceDescription, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.mPanelQuestion.transform.Find("ButtonCancel").GetComponent<Button>().interactable = true;
            Interface.EnableArrow(Interface.mPanelQuestion.transform.Find("ButtonOk"), new Vector2(0, 0), 180);

            PanelTopState(false, false, false, false, false, false, false, false, false);
            // All three right-panel buttons have their Button component disabled until later steps
            // enable them.
            PanelRight(false, false, false);
            mContinue = "InputDown";
            return;
        }

        if (mNextState == TutorialState.OpenDoorInfo)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialOpenDoor, TranslateState.Continue);
            mContinue = "InputDown";
            return;
        }

        // OPEN DOOR
        if (mNextState == TutorialState.OpenDoor)
        {
            Player.mCar.mInputEnabled = true;

            Interface.mPanelTutorial.Hide();
            // The rotation of 90 on Z and the smaller scale aim the 3D arrow at the door area of
            // the car body.
            EnableArrow3D(GameObject.Find("Car_1/Body").transform, new Vector3(-1.25f, -0f, -0.6f), new Vector3(0, 0, 90), new Vector3(0.4f, 0.4f, 0.4f));
            mContinue = "OpenDoor";
            return;
        }

        if (mNextState == TutorialState.SelectDashboardInfo)
        {
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialSelectDashboard, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            DisableeArrow3D();
            mContinue = "InputDown";
            return;
        }

        // SELECT DASHBOARD
        if (mNextState == TutorialState.SelectDashboard)
        {
            // Group "W" is the part group the player is asked to select in this step.
            mGroup = "W";
            Player.mCar.mInputEnabled = true;
            Interface.mPanelTutorial.Hide();
            EnableArrow3D(GameObject.Find("Car_1/Body").transform, new Vector3(0.35f, 0.25f, -0.63f), new Vector3(0, 270, -70), new Vector3(0.3f, 0.3f, 0.3f));
            mContinue = "SelectGroup";
            return;
        }

        if (mNextState == TutorialState.BackDashboard)
        {
            mGroup = string.Empty;
            Interface.EnableArrow(Interface.mPanelRight.transform.Find("ButtonBack"), new Vector2(50, 35), 90);
            // The door is closed and mDoorEnabled cleared. Only the door whose child unit is named
            // "C1_O_Szyba1" is closed, through the BusDoor component on that unit's parent.
            mDoorEnabled = false;
            foreach (Unit item in Player.mCar.mUnits)
            {
                if (item.name == "C1_O_Szyba1")
                {
                    item.transform.parent.GetComponent<BusDoor>().CloseTutorial();
                }
            }

            DisableeArrow3D();
            mContinue = "Button";

            // Colliders of every unit under a parent named "W" are switched off so the group
            // cannot be selected again. WheelProblem turns them back on.
            foreach (Unit item in Player.mCar.mUnits)
            {
                if (item.transform.parent.name == "W")
                {
                    item.SetCollider(false);
                }
            }
            return;
        }

        // MASK INFO
        if (mNextState == TutorialState.SelectMaskInfo)
        {
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialSelectMask, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.DisableArrow();
            mContinue = "InputDown";
            return;
        }

        // MASK
        if (mNextState == TutorialState.SelectMask)
        {
            // Group "S" is the part group asked for in this step, and BackMask later switches its
            // colliders off.
            mGroup = "S";
            Player.mCar.mInputEnabled = true;
            Interface.mPanelTutorial.Hide();
            EnableArrow3D(GameObject.Find("Car_1/Body").transform, new Vector3(-0.13f, -0.3f, 6), new Vector3(0, 90, 90), new Vector3(0.4f, 0.4f, 0.4f));
            mContinue = "SelectGroup";
            return;
        }

        // BACK MASK
        if (mNextState == TutorialState.BackMask)
        {
            mGroup = string.Empty;
            Interface.EnableArrow(Interface.mPanelRight.transform.Find("ButtonBack"), new Vector2(50, 35), 90);
            DisableeArrow3D();
            mContinue = "Button";

            // Switches off the colliders of group "S", in the same way as for group "W" in
            // BackDashboard.
            foreach (Unit item in Player.mCar.mUnits)
            {
                if (item.transform.parent.name == "S")
                {
                    item.SetCollider(false);
                }
            }
            return;
        }

        // CHASSIS INFO
        if (mNextState == TutorialState.SelectChassisInfo)
        {
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialSelectChassis, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.DisableArrow();
            mContinue = "InputDown";
            return;
        }

        // SELECT CHASSES
        if (mNextState == TutorialState.SelectChassis)
        {
            // Group "P" is the part group asked for in this step, and BackChassis later switches
            // its colliders off.
            mGroup = "P";
            Player.mCar.mInputEnabled = true;
            Interface.mPanelTutorial.Hide();
            EnableArrow3D(GameObject.Find("Car_1/Body").transform, new Vector3(0.1f, -1.5f, 2f), new Vector3(0, 90, 180), new Vector3(0.3f, 0.3f, 0.3f));
            mContinue = "SelectGroup";
            return;
        }

        // BACK CHASSES
        if (mNextState == TutorialState.BackChassis)
        {
            mGroup = string.Empty;
            Interface.EnableArrow(Interface.mPanelRight.transform.Find("ButtonBack"), new Vector2(50, 35), 90);
            DisableeArrow3D();
            mContinue = "Button";

            foreach (Unit item in Player.mCar.mUnits)
            {
                if (item.transform.parent.name == "P")
                {
                    item.SetCollider(false);
                }
            }
            return;
        }

        if (mNextState == TutorialState.WheelProblem)
        {
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelProblem, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.DisableArrow();
            mContinue = "InputDown";

            // Re-enables the colliders of all three groups that the Back steps switched off, so
            // the car can be fully selected again.
            foreach (Unit item in Player.mCar.mUnits)
            {
                string n = item.transform.parent.name;
                if (n == "W" || n == "P" || n == "S")
                {
                    item.SetCollider(true);
                }
            }
            return;
        }

        if (mNextState == TutorialState.OrderInfo)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialOrderInfo, TranslateState.TutorialContinueService);
            // Index 6 is the service button, enabled by the last argument of the PanelTopState
            // call that follows.
            Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(6), new Vector2(-13, 10), 180);
            PanelTopState(false, false, false, false, false, false, false, false, true);
            mContinue = "Button";
            return;
        }

        // CLOSE SERVICE PANEL
        if (mNextState == TutorialState.CloseServicePanel)
        {
            Interface.mPanelTutorial.Hide();
            // Only the bottom Back button stays interactable, and both service-panel buttons are
            // locked, so closing the panel is the only action left.
            PanelBottomState(true, false);
            PanelService(false, false);
            Interface.EnableArrow(Interface.mPanelBottom.transform.Find("ButtonBack"), new Vector2(3, 50), 0);
            mContinue = "Button";
            return;
        }

        // SERVICE WHEEL
        if (mNextState == TutorialState.ServiceWheel)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialServiceWheel, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.DisableArrow();
            PanelTopState(false, false, false, false, false, false, false, false, false);
            // The 3D arrow stays on this wheel through SelectWheel and is hidden only at
            // SelectCorrectWheel.
            EnableArrow3D(GameObject.Find("Car_1/Body").transform, new Vector3(1.1f, -0.7f, 3.65f), new Vector3(90, 0, -90), new Vector3(0.4f, 0.4f, 0.4f));
            mContinue = "InputDown";
            return;
        }

        // SELECT WHEEL 
        if (mNextState == TutorialState.SelectWheel)
        {
            // Group "K3" is set without moving the arrow, which still marks the wheel from the
            // previous step.
            mGroup = "K3";
            Interface.mPanelTutorial.Hide();
            Player.mCar.mInputEnabled = true;
            mContinue = "SelectWheel";
            return;
        }

        // DESTROEYD DESCRIPTION 
        if (mNextState == TutorialState.SelectCorrectWheel)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelSelect, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            // The left panel's remove button is disabled while the explanation is shown;
            // WheelDetach enables it again.
            PanelLeft(false);
            PanelRight(false, false, false);
            DisableeArrow3D();
            mContinue = "InputDown";
            return;
        }

        // STAR DETACHING
        if (mNextState == TutorialState.WheelDetach)
        {
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelDetach, TranslateState.TutorialContinueDetach);
            Interface.EnableArrow(Interface.mPanelLeft.transform.Find("ButtonRemove"), new Vector2(50, 67), 270);
            PanelLeft(true);
            mContinue = "DetachWheel";
            return;
        }

        // ACTION WAIT
        if (mNextState == TutorialState.WaitDetach)
        {
            Interface.mPanelTutorial.Hide();
            Interface.DisableArrow();
            // Starts the one-second wait; Update reports "TimeOff" once mWaitTime falls below
            // zero.
            mTimer = true;
            mWaitTime = 1f;
            mContinue = "TimeOff";
            return;
        }

        // WHEEL DETACHED
        if (mNextState == TutorialState.WheelDetached)
        {
            // Stops the countdown started in WaitDetach.
            mTimer = false;
            Player.mCar.mInputEnabled = false;
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelDetached, TranslateState.TutorialContinueDetached);
            Interface.mPanelTutorial.Show();
            Interface.EnableArrow(Interface.mPanelRight.transform.Find("ButtonDetached"), new Vector2(44, 67), 90);
            // Of the three right-panel buttons, only ButtonDetached is enabled, and it matches the
            // arrow placed just above.
            PanelRight(false, true, false);
            mContinue = "Button";
            return;
        }

        // WHEEL DETACHED INFO
        if (mNextState == TutorialState.WheelDetachedInfo)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelDetachedInfo, TranslateState.Continue);
            PanelDetached(false, false, false, false);
            Interface.DisableArrow();
            mContinue = "InputDown";
            return;
        }
        // REPLACE WHEEL INFO 
        if (mNextState == TutorialState.ReplaceInfo)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelReplace, TranslateState.Continue);
            mContinue = "InputDown";
            return;
        }

        // SELECT DESTROYED WHEEL
        if (mNextState == TutorialState.SelectDestroyedWheel)
        {
            // Only the first detached item is made interactable, and scrolling, cancel and
            // attach-all are locked.
            PanelDetached(false, true, false, false);
            Interface.mPanelTutorial.Hide();
            Interface.EnableArrow(Interface.mPanelDetached.mRect.Find("Items/Viewport/Content").GetChild(0).transform, Vector2.zero, 180);
            // The arrow is placed on the first list item and then moved under the object named
            // "CanvasInterface".
            Interface.mTutorialArrow.SetParent(GameObject.Find("CanvasInterface").transform);
            mContinue = "Select";
            return;
        }

        // REPLACE BUTTON 
        if (mNextState == TutorialState.ButtonReplace)
        {
            PanelDetached(false, false, false, false);
            Interface.EnableArrow(Interface.mPanelDetached.mRect.Find("Replace").transform, Vector2.zero, 180);
            mContinue = "Button";
            return;
        }

        // CHOOSE WHEEL INFO
        if (mNextState == TutorialState.ChooseWheelInfo)
        {
            // Called for its side effect only: items whose mPartGroup contains "KoloZewnetrzne"
            // are unlocked and all others locked, and the returned transform is ignored.
            GetReplaceItem();
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialChooseWheel, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            // Disabling the Button component stops the Cancel button from handling clicks until
            // WheelRepaired enables it again.
            Interface.mPanelReplace.transform.Find("Cancel").GetComponent<Button>().enabled = false;
            Interface.mPanelReplace.transform.Find("Items").GetComponent<ScrollRect>().horizontal = true;
            mContinue = "InputDown";
            return;
        }

        // CHOOSE WHEEL INFO
        if (mNextState == TutorialState.ChooseWheelInfo2)
        {
            GetReplaceItem();
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialChooseWheel2, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.mPanelReplace.transform.Find("Cancel").GetComponent<Button>().enabled = false;
            Interface.mPanelReplace.transform.Find("Items").GetComponent<ScrollRect>().horizontal = true;
            Interface.EnableArrow(Interface.mPanelReplace.mRect.Find("Items").transform, new Vector2(-420, 440), -90);
            mContinue = "InputDown";
            return;
        }

        // CHOOSE WHEEL
        if (mNextState == TutorialState.ChooseWheel)
        {
            Interface.mPanelTutorial.Hide();
            // The arrow targets the last matching replacement item; if none match, GetReplaceItem
            // returns null.
            Interface.EnableArrow(GetReplaceItem(), new Vector2(120, 95), 270);
            mContinue = "Button";
            return;
        }

        // WHEEL REPAIRED 
        if (mNextState == TutorialState.WheelRepaired)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialWheelRepaired, TranslateState.TutorialContinueAttach);
            Interface.mPanelTutorial.Show();
            Interface.mPanelReplace.transform.Find("Cancel").GetComponent<Button>().enabled = true;
            Interface.mPanelReplace.transform.Find("Items").GetComponent<ScrollRect>().horizontal = true;
            Interface.EnableArrow(Interface.mPanelDetached.mRect.Find("Attach").transform, Vector2.zero, 180);
            mContinue = "Button";
            return;
        }

        // SERVICE COMPLETE
        if (mNextState == TutorialState.ServiceComplete)
        {
            // The car body is shown again before the completion message.
            Player.mCar.ShowBody();
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialServiceComplete, TranslateState.Continue);
            // The end-order OK button stays locked while the message is read; AcceptComplete
            // unlocks it.
            PanelEnd(false);
            PanelTopState(false, false, false, false, false, false, false, false, false);
            mContinue = "InputDown";
            return;
        }

        // ACCEPT COMPLETE
        if (mNextState == TutorialState.AcceptComplete)
        {
            Interface.mPanelTutorial.Hide();
            Interface.EnableArrow(Interface.mPanelEndOrder.transform.Find("ButtonOk"), new Vector2(75, 30), 270);
            PanelEnd(true);
            mContinue = "Button";
            return;
        }

        // SERVICE NEXT
        if (mNextState == TutorialState.ServiceNext)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialServiceNext, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            mContinue = "InputDown";
            return;
        }

        // SERVICE IMPORTANT
        if (mNextState == TutorialState.ServiceImportant)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialServiceImportant, TranslateState.Continue);
            mContinue = "InputDown";
            return;
        }

        // TASKS
        if (mNextState == TutorialState.Tasks)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialTasks, TranslateState.TutorialContinueTasks);
            Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(2), new Vector2(0, 10), 180);
            // The task flag maps to SetButton(2), the same index as GetButtonPosition(2) above, so
            // the arrowed button is the only clickable one.
            PanelTopState(false, false, false, false, true, false, false, false, false);
            mContinue = "Button";
            return;
        }

        // COINS
        if (mNextState == TutorialState.TasksCoins)
        {
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialTasksCoins, TranslateState.Continue);
            Interface.DisableArrow();
            PanelBottomState(false, false);
            mContinue = "InputDown";
            return;
        }

        // BACK TASK
        if (mNextState == TutorialState.BackTask)
        {
            Interface.mPanelTutorial.Hide();
            Interface.EnableArrow(Interface.mPanelBottom.transform.Find("ButtonBack"), new Vector2(3, 50), 0);
            PanelBottomState(true, false);
            mContinue = "Button";
            return;
        }

        // Statictics
        if (mNextState == TutorialState.Statictics)
        {
            Interface.mPanelTutorial.SetPosition(new Vector2(0, -50));
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialStatistics, TranslateState.TutorialContinueStatistics);
            Interface.mPanelTutorial.Show();
            Interface.EnableArrow(Interface.mPanelTop.transform, new Vector2(-160, 15), 180);
            // Only the statistics button, set through SetTopButton, is clickable, and the arrow
            // points at the top panel.
            PanelTopState(true, false, false, false, false, false, false, false, false);
            mContinue = "Button";
            return;
        }

        // BACK STATISTICS
        if (mNextState == TutorialState.BackStatictics)
        {
            Interface.mPanelTutorial.Hide();
            Interface.EnableArrow(Interface.mPanelBottom.transform.Find("ButtonBack"), new Vector2(3, 50), 0);
            // Statistics entries are locked so only the bottom Back button, under the arrow, is
            // left to press.
            PanelStaticticsState(false);
            mContinue = "Button";
            return;
        }

        // AUCTIONS
        if (mNextState == TutorialState.Auctions)
        {
            // The Auctions, Parking and Level steps only point at their buttons. Here all top
            // buttons are locked, and the step advances on a screen press.
            Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(4), new Vector2(0, 10), 180);
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialAuctions, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            PanelTopState(false, false, false, false, false, false, false, false, false);
            mContinue = "InputDown";
            return;
        }

        // PARKING
        if (mNextState == TutorialState.Parking)
        {
            Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(5), new Vector2(0, 10), 180);
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialParking, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            mContinue = "InputDown";
            return;
        }

        // LEVEL 
        if (mNextState == TutorialState.Level)
        {
            Interface.EnableArrow(Interface.mPanelTop.GetButtonPosition(1), new Vector2(0, 10), 180);
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialLevel, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            mContinue = "InputDown";
            return;
        }

        // COMPLETE
        if (mNextState == TutorialState.CompleteTutorial)
        {
            Interface.mPanelTutorial.SetInfo(TranslateState.TutorialComplete, TranslateState.Continue);
            Interface.mPanelTutorial.Show();
            Interface.DisableArrow();
            mContinue = "InputDown";
            return;
        }

        // The last enum member ends the tutorial. It sets no mContinue, and the object is
        // destroyed.
        if (mNextState == TutorialState.TapToEnd)
        {
            CompleteTutorial();
        }
    }

    /// <summary>
    /// The nine flags map in order to the statistics button, the coin button, then SetButton
    /// indexes 0 to 6 (options, workshop, task, order, auction, parking, service). Example: the
    /// Tasks step passes true only as the fifth argument, which enables index 2.
    /// </summary>
    public static void PanelTopState(bool statistics, bool coins, bool options, bool workshop, bool task, bool order, bool auction, bool parking, bool service)
    {
        Interface.mPanelTop.SetTopButton(statistics);
        Interface.mPanelTop.SetCoinButton(coins);
        Interface.mPanelTop.SetButton(0, options);
        Interface.mPanelTop.SetButton(1, workshop);
        Interface.mPanelTop.SetButton(2, task);
        Interface.mPanelTop.SetButton(3, order);
        Interface.mPanelTop.SetButton(4, auction);
        Interface.mPanelTop.SetButton(5, parking);
        Interface.mPanelTop.SetButton(6, service);
    }

    /// <summary>
    /// Uses interactable, so locked bottom buttons stay visible but cannot be pressed.
    /// </summary>
    public static void PanelBottomState(bool back, bool home)
    {
        Interface.mPanelBottom.transform.Find("ButtonBack").GetComponent<Button>().interactable = back;
        Interface.mPanelBottom.transform.Find("ButtonHome").GetComponent<Button>().interactable = home;
    }

    /// <summary>
    /// Toggles the Button component's enabled flag instead of interactable, which stops click
    /// handling.
    /// </summary>
    public static void PanelRight(bool back, bool detached, bool delete)
    {
        Interface.mPanelRight.transform.Find("ButtonBack").GetComponent<Button>().enabled = back;
        Interface.mPanelRight.transform.Find("ButtonDetached").GetComponent<Button>().enabled = detached;
        Interface.mPanelRight.transform.Find("ButtonDelete").GetComponent<Button>().enabled = delete;
    }

    public static void PanelLeft(bool detach)
    {
        Interface.mPanelLeft.transform.Find("ButtonRemove").GetComponent<Button>().enabled = detach;
    }

    /// <summary>
    /// The first list entry is touched only when mItems is non-empty, because GetChild(0) would
    /// otherwise fail on an empty content transform. The coins flag controls the "AttachAll"
    /// button.
    /// </summary>
    public static void PanelDetached(bool scroll, bool itemActive, bool cancel, bool coins)
    {
        Interface.mPanelDetached.transform.Find("Items").GetComponent<ScrollRect>().enabled = scroll;
        if (Interface.mPanelDetached.mItems.Count > 0)
        {
            Interface.mPanelDetached.transform.Find("Items/Viewport/Content").GetChild(0).GetComponent<Button>().interactable = itemActive;
        }
        Interface.mPanelDetached.transform.Find("Cancel").GetComponent<Button>().enabled = cancel;
        Interface.mPanelDetached.transform.Find("AttachAll").GetComponent<Button>().enabled = coins;
    }

    /// <summary>
    /// Example: with items A (matching), B (not) and C (matching), A and C become interactable, B
    /// is locked, and C is returned. The result is null when none match or the list is empty.
    /// </summary>
    public static Transform GetReplaceItem()
    {
        Transform last = null;

        foreach (UnitItem item in Interface.mPanelReplace.mItems)
        {
            if (item.mUnitData.mPartGroup.Contains("KoloZewnetrzne"))
            {
                item.GetComponent<Button>().interactable = true;
                last = item.transform;
            }
            else
            {
                item.GetComponent<Button>().interactable = false;
            }
        }

        return last;
    }

    /// <summary>
    /// Sets the interactable flag of the service panel's "Coins" button and of its "Services/Wheel"
    /// button.
    /// </summary>
    public static void PanelService(bool btnCoins, bool wheel)
    {
        Interface.mPanelService.transform.Find("Coins").GetComponent<Button>().interactable = btnCoins;
        Interface.mPanelService.transform.Find("Services/Wheel").GetComponent<Button>().interactable = wheel;
    }

    public static void PanelEnd(bool buttonOk)
    {
        Interface.mPanelEndOrder.transform.Find("ButtonOk").GetComponent<Button>().interactable = buttonOk;
    }

    /// <summary>
    /// Applies one flag to every statistics item; an empty list changes nothing.
    /// </summary>
    public static void PanelStaticticsState(bool buttons)
    {
        foreach (StatisticsItem item in Interface.mPanelStatistics.mItems)
        {
            item.GetComponent<Button>().interactable = buttons;
        }
    }

    /// <summary>
    /// The arrow is reparented first, so the position, rotation and scale given are local to the
    /// parent, and the final world scale also depends on the parent's scale.
    /// </summary>
    public static void EnableArrow3D(Transform parent, Vector3 localPos, Vector3 localRot, Vector3 scale)
    {
        mTutorialArrow3D.transform.SetParent(parent);
        mTutorialArrow3D.transform.localPosition = localPos;
        mTutorialArrow3D.transform.localRotation = Quaternion.Euler(localRot);
        mTutorialArrow3D.transform.localScale = scale;
        mTutorialArrow3D.SetActive(true);
    }

    /// <summary>
    /// Unparenting keeps the shared arrow alive even if the car object it marked is destroyed
    /// later, since Unity destroys children with their parent.
    /// </summary>
    public static void DisableeArrow3D()
    {
        mTutorialArrow3D.SetActive(false);
        mTutorialArrow3D.transform.SetParent(null);
    }

    /// <summary>
    /// Setting Player.mTutorial to true makes later Init calls skip creation. Every panel the steps
    /// locked is unlocked with all-true flags, and the first entry of Order.mList is removed from
    /// the orders panel, so that list must not be empty.
    /// </summary>
    public static void CompleteTutorial()
    {
        Interface.mPanelTutorial.Hide();
        Player.mTutorial = true;
        PanelTopState(true, true, true, true, true, true, true, true, true);
        PanelBottomState(true, true);
        PanelRight(true, true, true);
        PanelLeft(true);
        PanelDetached(true, true, true, true);
        PanelEnd(true);
        PanelStaticticsState(true);
        PanelService(true, true);
        Interface.DisableArrow();
        Interface.mPanelOrders.Remove(Order.mList[0]);
        mDoorEnabled = true;
        mActive = false;

        DailyRepair.getInstance().sendNotification();

        // Finds the object by the name Init gave it. The arrow's name no longer contains "(Clone)"
        // and does not equal "Tutorial", so it is destroyed separately on the next line.
        Destroy(GameObject.Find("Tutorial"));
        Destroy(mTutorialArrow3D.gameObject);
    }
}
