/*
 * Boots the game scene. Awake resets the time scale and frame rate, seeds randomness and
 * initializes the static data modules. Start, which Unity runs after every Awake in the scene,
 * then loads saved state and refreshes the interface. Update drives a one-second clock and
 * editor-only debug keys, and state is saved when the app pauses or quits.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level : MonoBehaviour
{
    #region Methods

    private void Awake()
    {
        Time.timeScale = 1;
        Application.targetFrameRate = 60;
        Helper.SetRandomSeed();

        Player.Init();
        Payment.Init();
        LicenceData.Init();
        ToolData.Init();
        AchievementData.Init();
        Career.Init();
        TaskData.Init();
        Localization.Init();
        Content.Init();
        CarData.Init();
        ServiceData.Init();
        Audio.Init();
        Debug.Log(Application.persistentDataPath);
    }

    private void Start()
    {   
        // Runs after every Init call in Awake and before the initialization steps below it.
        Load();
            
        Tutorial.Init();
        Player.SetQuality();
        Interface.SetCoins();
        Native.Init();

        if (Player.mTutorial == true)
        {
            DailyRepair.getInstance().sendNotification();
        }
    }

    private void OnApplicationPause(bool pause)
    {
        // Only the pause event saves; resuming, with pause false, does nothing.
        if (pause == true)
        {
            Save();
        }
    }

    private void OnApplicationQuit()
    {
        Save();
    }

    public static void Load()
    {
        Player.Load();
        Achievement.Load();
        Career.Load();
        TaskData.Load();
        Task.Load();
        Order.Load();
    }

    public static void Save()
    {
        // While Player.mTutorial is false nothing is written, neither on pause nor on quit.
        if (Player.mTutorial == false)
        {
            return;
        }

        Player.Save();
        Achievement.Save();
        Career.Save();
        TaskData.Save();
        Task.Save();
        Order.Save();
    }

    private void Update()
    {
        UpdateTime();
        Task.UpdateTime();

        Player.ShowInfo();

        if (Player.mCar != null)
        {
            Player.mCar.mOrder.UpdateBonusTime();
        }

        if (Helper.IsDesktop() || Helper.IsEditor())
        {
            if (Player.mCar != null && Input.GetKeyDown(KeyCode.F10))
            {
                Player.mCar.ShowUnitsEngineWheelChassis();
            }
        }

        if (Helper.IsEditor())
        {
            if (Input.GetKeyDown(KeyCode.Z))
            {
                Player.SetCash(25000);
            }

            if (Input.GetKeyDown(KeyCode.L))
            {
                // Passes the step minus the current value plus one; for example, 100 and 40 give
                // 61.
                Player.SetPoints(Player.mPointsLevelUpStep - Player.mPointsLevelUp + 1);
            }

            // F1 wins over F2. With neither key held, the scale is forced back to 1 on every
            // editor frame.
            if (Input.GetKey(KeyCode.F1))
            {
                Time.timeScale = 20;
            }
            else
            {
                if (Input.GetKey(KeyCode.F2))
                {
                    Time.timeScale = 40;
                }
                else
                {
                    Time.timeScale = 1;
                }
            }

            PanelTest.UpdateTestPanel();
        }
    }

    public static float mTimeProgress = 0;
    public static int mTime = 0;

    private void UpdateTime()
    {
        // Adds scaled frame time and subtracts one per tick instead of resetting, so fractions
        // carry over. Only one tick happens per frame: a 2.5-second frame ticks once and keeps
        // 1.5, which is caught up on the following frames.
        mTimeProgress += Time.deltaTime;

        if (mTimeProgress >= 1)
        {
            mTime++;
            mTimeProgress--;
            Player.mTime++;
            Interface.mPanelOrders.UpdateTime();
            Interface.mPanelAuctions.UpdateTime();
            Native.AdUpdateTime();
        }
    }

    /// <summary>
    /// Sets the size even when ortographic is false. Camera.main needs a camera tagged MainCamera.
    /// </summary>
    public static void SetCamera(bool ortographic, float size)
    {
        Camera.main.orthographic = ortographic;
        Camera.main.orthographicSize = size;
    }

    #endregion
}
