/*
 * Bridges the game to the Android activity. Static methods turn requests for ads, leaderboard
 * sign-in, achievements and in-app purchases into named Java method calls. Private on... methods
 * receive string results and pass them to single registered callbacks. Init creates one persistent
 * GameObject named "UnityNative" that carries these receivers, and its Start resets the connection
 * state and fires the activate callback. The connection state, ad-loaded flag and achievements
 * flag are static, so guards such as SubmitScore read what the receivers last wrote.
 */
using UnityEngine;

public class UnityNative : MonoBehaviour
{
    public delegate void EventUnityNative();
    public delegate void EventUnityNativeData(string data);
    public delegate void EventUnityNativeDetails(string data1, string data2);
    public delegate void EventUnityNativeList(string[] data);

    /// <summary>
    /// Each setter below replaces its handler by assignment, so every event has at most one
    /// listener, and null means none.
    /// </summary>
    private static EventUnityNative onEventActivate;

    private static EventUnityNative onEventRankConnected;
    private static EventUnityNative onEventRankConnectionChange;
    private static EventUnityNative onEventAchievementsLoaded;

    private static EventUnityNativeDetails onEventProductDetails;
    private static EventUnityNativeList onEventProductsPurchased;
    private static EventUnityNativeList onEventProductsRestored;
    private static EventUnityNativeData onEventProductPurchased;
    private static EventUnityNativeData onEventProductConsumed;

    /// <summary>
    /// Empty until the matching path request is answered through onInternalPath or onExternalPath.
    /// </summary>
    public static string mInternalPath = string.Empty;
    public static string mExternalPath = string.Empty;

    /// <summary>
    /// One flag serves both ad kinds: only the interstitial load notice sets it, and either show
    /// call clears it.
    /// </summary>
    public static bool mAdLoaded = false;
    public static string mAndroidInAppBilling = string.Empty;
    public static string mAdInterstitial = string.Empty;
    public static string mAdRewardVideo = string.Empty;

    public static bool mAchievementsLoaded = false;
    public static string mLeaderboard = string.Empty;

    public static RankConnectionState mRankConnection = RankConnectionState.Disconnected;


    private void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
    }

    private void Start()
    {
        SetConnection(RankConnectionState.Disconnected);

        // Fires only if SetEventActivate was called before this Start ran.
        if (onEventActivate != null)
        {
            onEventActivate();
        }
    }

    /// <summary>
    /// Sets Disconnected before the object exists, and Start sets it again, so a connection-change
    /// listener can be notified twice.
    /// </summary>
    public static void Init()
    {
        SetConnection(RankConnectionState.Disconnected);
        new GameObject("UnityNative").AddComponent<UnityNative>();
    }

    public static void SetEventActivate(UnityNative.EventUnityNative evt)
    {
        onEventActivate = evt;
    }

    #region Rank

    public static void SetEventRankConnected(UnityNative.EventUnityNative evt)
    {
        onEventRankConnected = evt;
    }

    public static void SetEventRankConnectionChange(UnityNative.EventUnityNative evt)
    {
        onEventRankConnectionChange = evt;
    }

    public static void SetEventAchievementsLoaded(UnityNative.EventUnityNative evt)
    {
        onEventAchievementsLoaded = evt;
    }
    #endregion

    #region InAppBilling

    public static void SetEventProductDetails(UnityNative.EventUnityNativeDetails evt)
    {
        onEventProductDetails = evt;
    }

    public static void SetEventProductsPurchased(UnityNative.EventUnityNativeList evt)
    {
        onEventProductsPurchased = evt;
    }

    public static void SetEventProductsRestored(UnityNative.EventUnityNativeList evt)
    {
        onEventProductsRestored = evt;
    }

    public static void SetEventProductPurchased(UnityNative.EventUnityNativeData evt)
    {
        onEventProductPurchased = evt;
    }

    public static void SetEventProductConsumed(UnityNative.EventUnityNativeData evt)
    {
        onEventProductConsumed = evt;
    }

    #endregion

    #region Connection

    /// <summary>
    /// Every call, even one to the current state, notifies the connection-change listener.
    /// </summary>
    private static void SetConnection(RankConnectionState connection)
    {
        mRankConnection = connection;
        // Achievements belong to one session: a new connection loads them again.
        if (connection != RankConnectionState.Connected) mAchievementsLoaded = false;

        if (onEventRankConnectionChange != null)
        {
            onEventRankConnectionChange();
        }
    }

    public static bool IsRankConnected()
    {
        return mRankConnection == RankConnectionState.Connected;
    }
    #endregion

    #region Native Calls

    /// <summary>
    /// This only sends the request; the path arrives later in onInternalPath.
    /// </summary>
    public static void GetInternalPath()
    {
        Bridge("GetInternalPath");
    }

    public static void GetExternalPath()
    {
        Bridge("GetExternalPath");
    }

    public static void AdInterstitialInit()
    {
        Bridge("AdInterstitialInit", mAdInterstitial);
    }

    public static void AdRewardedVideoInit()
    {
        Bridge("AdRewardedVideoInit", mAdRewardVideo);
    }

    public static void AdInterstitialShow()
    {
        // Clearing the flag before the call means a second show is dropped until the next load
        // notice.
        if (mAdLoaded)
        {
            mAdLoaded = false;
            Bridge("AdInterstitialShow");
        }
    }

    public static void AdRewardVideoShow()
    {
        if (mAdLoaded)
        {
            mAdLoaded = false;
            Bridge("AdRewardVideoShow");
        }
    }

    public static void RankConnect()
    {
        // Listeners see Connecting until onRank reports a result.
        SetConnection(RankConnectionState.Connecting);
        BridgePlatform("GooglePlayConnect", "GameCenterConnect");
    }

    public static void RankDisconnect()
    {
        SetConnection(RankConnectionState.Disconnected);
        BridgePlatform("GooglePlayDisconnect", "GameCenterDisconnect");
    }

    public static void ShowLeaderboards()
    {
        Bridge("ShowLeaderboards");
    }

    public static void ShowLeaderboard()
    {
        Bridge("ShowLeaderboard", mLeaderboard);
    }

    public static void SubmitScore(int score)
    {
        // Scores are dropped silently while not connected.
        if (IsRankConnected())
        {
            Bridge("SubmitScore", mLeaderboard, score.ToString());
        }
    }

    public static void ShowAchievements()
    {
        Bridge("ShowAchievements");
    }

    public static void SetAchievement(string id, int value)
    {
        Bridge("SetAchievement", id, value.ToString());
    }

    public static void SubmitAchievement(string id, int value)
    {
        // Unlike SetAchievement, this waits for both a connection and loaded achievements.
        if (IsRankConnected() && mAchievementsLoaded)
        {
            Bridge("SubmitAchievement", id, value.ToString());
        }
    }

    public static void SubmitAchievements()
    {
        Bridge("SubmitAchievements");
    }

    public static void RevealAchievement(string id)
    {
        Bridge("RevealAchievement", id);
    }

    public static void InAppBillingInit()
    {
        BridgePlatform("InAppBillingInit", "InAppPurchaseInit", mAndroidInAppBilling);
    }

    public static void RegisterProduct(string id)
    {
        Bridge("RegisterProduct", id);
    }

    public static void RefreshProducts()
    {
        BridgePlatform("RefreshProducts", string.Empty);
    }

    public static void RestoreProducts()
    {
        BridgePlatform(string.Empty, "RestoreProducts");
    }

    public static void Purchase(string id)
    {
        Bridge("Purchase", id);
    }

    public static void Consume(string id)
    {
        Bridge("Consume", id);
    }

    public static void FinishPurchase(string id)
    {
        BridgePlatform(string.Empty, "FinishTransaction", id);
    }
    #endregion

    #region On Calls

    private void onInternalPath(string path)
    {
        mInternalPath = path;
    }

    private void onExternalPath(string path)
    {
        mExternalPath = path;
    }

    private void onAd(string data)
    {
        switch (data)
        {
            case "InterstitialLoaded":
                {
                    mAdLoaded = true;
                    break;
                }
        }
    }

    private void onGooglePlay(string data)
    {
        onRank(data);
    }

    private void onGameCenter(string data)
    {
        onRank(data);
    }

    /// <summary>
    /// Unavailable is handled like Disconnected. On Connected, the connection-change listener runs
    /// before the connected listener.
    /// </summary>
    private void onRank(string data)
    {
        switch (data)
        {
            case "Unavailable":
                {
                    SetConnection(RankConnectionState.Disconnected);
                    break;
                }
            case "Connected":
                {
                    SetConnection(RankConnectionState.Connected);
                    if (onEventRankConnected != null)
                    {
                        onEventRankConnected();
                    }
                    break;
                }
            case "Disconnected":
                {
                    SetConnection(RankConnectionState.Disconnected);
                    break;
                }
            case "AchievementsLoaded":
                {
                    mAchievementsLoaded = true;
                    if (onEventAchievementsLoaded != null)
                    {
                        onEventAchievementsLoaded();
                    }
                    break;
                }
        }
    }

    private void onInAppBilling(string data)
    {
        switch (data)
        {
            case "Inited":
                {
                    break;
                }
        }
    }

    private void onProductsDetails(string data)
    {
        // Data is lines of '|'-separated fields, and each line is sent as its first two fields.
        // Empty lines and fields are dropped, so "a||1\nb" gives one call with ("a", "1") and
        // skips "b".
        string[] products = data.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (string line in products)
        {
            string[] row = line.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (row.Length >= 2)
            {
                if (onEventProductDetails != null)
                {
                    onEventProductDetails(row[0], row[1]);
                }
            }
        }
    }

    private void onProductsPurchased(string data)
    {
        if (onEventProductsPurchased != null)
        {
            // The listener gets the '|'-separated entries with empty ones removed; an empty string
            // gives an empty array.
            onEventProductsPurchased(data.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }

    private void onProductsRestored(string data)
    {
        if (onEventProductsRestored != null)
        {
            onEventProductsRestored(data.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }

    private void onProductPurchased(string product)
    {
        if (onEventProductPurchased != null)
        {
            onEventProductPurchased(product);
        }
    }

    private void onProductPurchaseError(string error)
    {
        // The error text is not used; the product list is refreshed instead.
        RefreshProducts();
    }

    private void onProductConsumed(string product)
    {
        if (onEventProductConsumed != null)
        {
            onEventProductConsumed(product);
        }
    }

    private void onMessage(string data)
    {
        Debug.Log(data);
    }
    #endregion

    #region Bridge
    /// <summary>
    /// Only the Android method name is ever passed to Bridge, and an empty one means no call is
    /// made.
    /// </summary>
    public static void BridgePlatform(string methodNameAndroid, string methodNameiOS, params object[] args)
    {
        if (methodNameAndroid != string.Empty)
        {
            Bridge(methodNameAndroid, args);
        }
    }

    public static void Bridge(string methodName, params object[] args)
    {
        try
        {
            // The Java UnityPlayer class supplies the current activity, and its handle is disposed
            // once that is read.
            AndroidJavaClass playerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject activity = playerClass.GetStatic<AndroidJavaObject>("currentActivity");
            playerClass.Dispose();
            // The named activity method runs on the Android UI thread with args passed through as
            // given.
            activity.Call("runOnUiThread", new AndroidJavaRunnable(() =>
            {
                activity.Call(methodName, args);
            })
            );
        }
        catch (System.Exception e)
        {
            // Failures are logged as warnings and not rethrown, so callers get no error.
            Debug.LogWarning(e.Message);
        }
    }
    #endregion
}
