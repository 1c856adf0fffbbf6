/*
 * Caches, once in Awake, components found under this object's transform into static fields, so any
 * code can reach the panels, the overlay, the tutorial arrow and the texts as Interface.mX without
 * holding a reference. The static helpers then act on those cached objects, so none of them may
 * run before this Awake; until then the fields are null and the calls throw. The fields are shared
 * by every instance, so a second Interface would overwrite them with its own children. Several
 * panels are looked up under other panels, so the order of assignments in Awake matters.
 */
using UnityEngine;
using UnityEngine.UI;

public class Interface : MonoBehaviour
{
    #region Attributes

    /// <summary>
    /// Full-screen overlay that BlockScreen shows and hides; its alpha is set by BlockScreen and by
    /// BlockScreenAlphaHide.
    /// </summary>
    public static CanvasGroup mRaycastBlock = null;
    public static CanvasGroup mRaycastBlockPanel = null;
    public static Panel mActivePanel = null;

    public static PanelBottom mPanelBottom = null;
    public static PanelOptions mPanelOptions = null;
    public static PanelOptionsMain mPanelOptionsMain = null;
    public static PanelWorkshop mPanelWorkshop = null;
    public static PanelQuestion mPanelQuestion = null;
    public static PanelOrders mPanelOrders = null;
    public static PanelStartOrder mPanelStartOrder = null;
    public static PanelEndOrder mPanelEndOrder = null;
    public static PanelStatistics mPanelStatistics = null;
    public static PanelService mPanelService = null;
    public static PanelDetached mPanelDetached = null;
    public static PanelReplace mPanelReplace = null;
    public static PanelVulcanizationAir mPanelVulcanizationAir = null;
    public static PanelRight mPanelRight = null;
    public static PanelRightSingle mPanelRightSingle = null;
    public static PanelLeft mPanelLeft = null;
    public static PanelLeftRepair mPanelLeftRepair = null;
    public static PanelLeftGift mPanelLeftGift = null;
    public static PanelAuctions mPanelAuctions = null;
    public static PanelAuction mPanelAuction = null;
    public static PanelMissingChoose mPanelMissingChoose = null;
    public static PanelTop mPanelTop = null;
    public static PanelParking mPanelParking = null;
    public static PanelAttachDetach mPanelAttachDetach = null;
    public static PanelParts mPanelParts = null;
    public static PanelTasks mPanelTasks = null;
    public static PanelTutorial mPanelTutorial = null;
    public static PanelInfo mPanelInfo = null;
    public static PanelCoins mPanelCoins = null;
    public static PanelBuy mPanelBuy = null;
    public static PanelShop mPanelShop = null;
    public static PanelLevel mPanelLevel = null;
    public static PanelCoinsInstant mPanelCoinsInstant = null;
    public static PanelGameSettings mPanelGameSettings = null;
    public static PanelEndTask mPanelEndTask = null;
    public static PanelTools mPanelTools = null;
    public static PanelEndStatistic mPanelEndStatistics = null;
    public static PanelFacebook mPanelFacebook = null;
    public static PanelRank mPanelRank = null;
    public static PanelRightDailyRepair mPanelRightDailyRepair = null;
    public static PanelDailyRepair mPanelDailyRepair = null;

    public static RectTransform mTutorialArrow = null;
    public static Text mTextDown = null;
    public static Text mDebug = null;

    #endregion

    #region Methods

    private void Awake()
    {
        // Transform.Find returns null for a missing path, so a renamed or missing child makes
        // GetComponent throw here. Every field assigned later in Awake then stays null.
        mRaycastBlock = transform.Find("RaycastBlock").GetComponent<CanvasGroup>();
        // Starts hidden, so input reaches the screen until BlockScreen(true) is called.
        mRaycastBlock.gameObject.SetActive(false);
        mRaycastBlockPanel = transform.Find("RaycastBlockPanel").GetComponent<CanvasGroup>();
        mRaycastBlockPanel.gameObject.SetActive(false);
        mPanelBottom = transform.Find("PanelBottom").GetComponent<PanelBottom>();
        mPanelOptions = transform.Find("PanelOptions").GetComponent<PanelOptions>();
        // A path with a slash is searched level by level under this transform, so PanelOptionsMain
        // must be a direct child of PanelOptions.
        mPanelOptionsMain = transform.Find("PanelOptions/PanelOptionsMain").GetComponent<PanelOptionsMain>();
        mPanelQuestion = transform.Find("PanelQuestion").GetComponent<PanelQuestion>();
        mPanelOrders = transform.Find("PanelOrders").GetComponent<PanelOrders>();
        mPanelStartOrder = transform.Find("PanelStartOrder").GetComponent<PanelStartOrder>();
        mPanelEndOrder = transform.Find("PanelEndOrder").GetComponent<PanelEndOrder>();
        mPanelStatistics = transform.Find("PanelStatistics").GetComponent<PanelStatistics>();
        mPanelService = transform.Find("PanelService").GetComponent<PanelService>();
        mPanelWorkshop = transform.Find("PanelWorkshop").GetComponent<PanelWorkshop>();
        mPanelDetached = transform.Find("PanelDetached").GetComponent<PanelDetached>();
        mPanelReplace = transform.Find("PanelReplace").GetComponent<PanelReplace>();
        mPanelVulcanizationAir = transform.Find("PanelVulcanizationAir").GetComponent<PanelVulcanizationAir>();
        mPanelRight = transform.Find("PanelRight").GetComponent<PanelRight>();
        mPanelRightSingle = transform.Find("PanelRightSingle").GetComponent<PanelRightSingle>();
        mPanelLeft = transform.Find("PanelLeft").GetComponent<PanelLeft>();
        mPanelLeftRepair = transform.Find("PanelLeftRepair").GetComponent<PanelLeftRepair>();
        mPanelLeftGift = transform.Find("PanelLeftGift").GetComponent<PanelLeftGift>();
        mPanelAuctions = transform.Find("PanelAuctions").GetComponent<PanelAuctions>();
        mPanelAuction = transform.Find("PanelAuction").GetComponent<PanelAuction>();
        mPanelMissingChoose = transform.Find("PanelMissingChoose").GetComponent<PanelMissingChoose>();
        mPanelTop = transform.Find("PanelTop").GetComponent<PanelTop>();
        mPanelParking = transform.Find("PanelParking").GetComponent<PanelParking>();
        mPanelAttachDetach = transform.Find("PanelAttachDetach").GetComponent<PanelAttachDetach>();
        // Searches under mPanelWorkshop, which must already be assigned; moving this line above
        // the PanelWorkshop lookup makes it throw. PanelShop and PanelTools below depend on it in
        // the same way.
        mPanelParts = mPanelWorkshop.transform.Find("PanelParts").GetComponent<PanelParts>();
        mPanelTasks = transform.Find("PanelTasks").GetComponent<PanelTasks>();
        mPanelTutorial = transform.Find("PanelTutorial").GetComponent<PanelTutorial>();
        mPanelInfo = transform.Find("PanelInfo").GetComponent<PanelInfo>();
        // Likewise needs mPanelOptions from earlier in Awake, as does the PanelGameSettings lookup
        // below.
        mPanelCoins = mPanelOptions.transform.Find("PanelCoins").GetComponent<PanelCoins>();
        mPanelBuy = transform.Find("PanelBuy").GetComponent<PanelBuy>();
        mPanelShop = mPanelWorkshop.transform.Find("PanelShop").GetComponent<PanelShop>();
        mPanelLevel = transform.Find("PanelLevel").GetComponent<PanelLevel>();
        mPanelCoinsInstant = transform.Find("PanelCoinsInstant").GetComponent<PanelCoinsInstant>();
        mPanelGameSettings = mPanelOptions.transform.Find("PanelGameSettings").GetComponent<PanelGameSettings>();
        mPanelEndTask = transform.Find("PanelEndTask").GetComponent<PanelEndTask>();
        mPanelTools = mPanelWorkshop.transform.Find("PanelTools").GetComponent<PanelTools>();
        mPanelEndStatistics = transform.Find("PanelEndStatistic").GetComponent<PanelEndStatistic>();
        mPanelFacebook = transform.Find("PanelOptions/PanelFacebook").GetComponent<PanelFacebook>();
        mPanelRank = transform.Find("PanelOptions/PanelRank").GetComponent<PanelRank>();
        mPanelRightDailyRepair = transform.Find("PanelRightDailyRepair").GetComponent<PanelRightDailyRepair>();
        mPanelDailyRepair = transform.Find("PanelDailyRepair").GetComponent<PanelDailyRepair>();

        mTutorialArrow = transform.Find("TutorialArrow").GetComponent<RectTransform>();
        // Stays hidden until EnableArrow places it.
        mTutorialArrow.gameObject.SetActive(false);
        mTextDown = transform.Find("TextDown").GetComponent<Text>();
        mDebug = transform.Find("Debug").GetComponent<Text>();
    }

    /// <summary>
    /// Turns the back and home buttons of the bottom panel on or off together, without changing
    /// their colors as SetButton does.
    /// </summary>
    public static void SetPanelBottomInput(bool state)
    {
        mPanelBottom.mBack.interactable = state;
        mPanelBottom.mHome.interactable = state;
    }

    /// <summary>
    /// Shows or hides the overlay and resets its alpha to 0.6 on every call, which undoes an
    /// earlier BlockScreenAlphaHide. For an invisible block, call BlockScreen(true) first and
    /// BlockScreenAlphaHide after it.
    /// </summary>
    public static void BlockScreen(bool state)
    {
        mRaycastBlock.gameObject.SetActive(state);
        mRaycastBlock.alpha = 0.6f;
    }

    public static void BlockScreenAlphaHide()
    {
        // Changes only the transparency; the overlay object stays active or inactive as
        // BlockScreen left it.
        mRaycastBlock.alpha = 0;
    }

    public static void SetDebug(string text)
    {
        mDebug.text = text;
    }

    public static void SetTextDown(TranslateState name, bool empty)
    {
        // When empty is true the text is cleared and name is not looked up at all. Visibility is
        // handled separately by ShowTextDown and HideTextDown.
        mTextDown.text = empty ? string.Empty : Localization.Get(name);
    }

    public static void ShowTextDown()
    {
        mTextDown.gameObject.SetActive(true);
    }

    public static void HideTextDown()
    {
        mTextDown.gameObject.SetActive(false);
    }

    /// <summary>
    /// Moves the single shared arrow under parent, so only one arrow can be shown at a time.
    /// SetParent keeps the world transform and may change the local scale, which is why the scale
    /// is reset to one afterwards. anchoredPosition is taken relative to the new parent's anchors.
    /// The rotation is set in world space, so an angle of 90 gives a quarter turn counterclockwise
    /// whatever the parent's rotation.
    /// </summary>
    public static void EnableArrow(Transform parent, Vector2 position, float angle)
    {
        mTutorialArrow.SetParent(parent);
        mTutorialArrow.anchoredPosition = position;
        mTutorialArrow.rotation = Quaternion.Euler(0, 0, angle);
        mTutorialArrow.localScale = Vector3.one;
        mTutorialArrow.gameObject.SetActive(true);
    }

    public static void DisableArrow()
    {
        // Only hides the arrow; it stays a child of the last parent passed to EnableArrow.
        mTutorialArrow.gameObject.SetActive(false);
    }

    /// <summary>
    /// White at 20 percent opacity. An Image color multiplies its sprite, so disabled graphics keep
    /// their hues but fade.
    /// </summary>
    public static Color mColorDisabled = new Color(1, 1, 1, 0.2f);

    public static void SetButton(Button button, Image icon, bool state)
    {
        // With state false, both the button's own image and the separate icon get mColorDisabled;
        // with true, both go back to white.
        button.interactable = state;
        button.image.color = state ? Color.white : mColorDisabled;
        icon.color = state ? Color.white : mColorDisabled;
    }

    public static void SetCoins()
    {
        // Refreshes the coin panel found under the options panel and the separate instant coin
        // panel in one call.
        mPanelCoins.SetCoins();
        mPanelCoinsInstant.SetCoins();
    }

    #endregion
}
