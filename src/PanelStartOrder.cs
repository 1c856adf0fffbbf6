/*
 * Shows an incoming order for the player to accept or decline: the client's portrait, one text row
 * per requested repair, and answer buttons. Awake caches the image and the six service rows under
 * the "Services" container, and records the panel's starting height. Set must run before the panel
 * is shown: it fills the rows and stores the two callbacks. Show then grows the panel to fit the
 * visible rows. OnYes and OnNo close the panel and run the matching callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelStartOrder : Panel
{
    /// <summary>
    /// Signature for the accept and decline callbacks that Set takes.
    /// </summary>
    public delegate void EventQuestion();

    private Image mClient;
    private RectTransform mServices;
    private Text mEngine;
    private Text mWheel;
    private Text mChassis;
    private Text mWindow;
    private Text mLight;
    private Text mDashboard;

    private EventQuestion onYes;
    private EventQuestion onNo;

    /// <summary>
    /// Height of the panel without any rows, read once in Awake and used as the base height in
    /// Show.
    /// </summary>
    private float mHeight;

    public override void Awake()
    {
        base.Awake();
        mClient = transform.Find("Client").GetComponent<Image>();
        mServices = transform.Find("Services").GetComponent<RectTransform>();
        mEngine = mServices.Find("ServiceEngineInfo").GetComponent<Text>();
        mWheel = mServices.Find("ServiceWheelInfo").GetComponent<Text>();
        mChassis = mServices.Find("ServiceChassisInfo").GetComponent<Text>();
        mWindow = mServices.Find("ServiceWindowInfo").GetComponent<Text>();
        mLight = mServices.Find("ServiceLightInfo").GetComponent<Text>();
        mDashboard = mServices.Find("ServiceDashboardInfo").GetComponent<Text>();

        mHeight = transform.GetComponent<RectTransform>().sizeDelta.y;
    }

    public override void Show()
    {
        base.Show();
        // Forces a layout pass so that the Services container's size reflects the rows Set just
        // switched on.
        Canvas.ForceUpdateCanvases();
        // Panel height is the base height plus the rows' height. For example, a base of 300 and a
        // services block of 180 gives 480.
        mRect.sizeDelta = new Vector2(mRect.sizeDelta.x, mHeight + mServices.sizeDelta.y);
    }

    /// <summary>
    /// Fills the panel from an order and stores the callbacks. OnYes and OnNo call these callbacks
    /// without a null check, so Set must run before either button can be pressed.
    /// </summary>
    public void Set(Order order, EventQuestion yes, EventQuestion no)
    {
        mClient.sprite = Content.GetIcon("Client_" + order.mClient);

        // All six rows are hidden first, so rows left over from a previous order do not stay
        // visible.
        mEngine.transform.gameObject.SetActive(false);
        mWheel.transform.gameObject.SetActive(false);
        mChassis.transform.gameObject.SetActive(false);
        mWindow.transform.gameObject.SetActive(false);
        mLight.transform.gameObject.SetActive(false);
        mDashboard.transform.gameObject.SetActive(false);

        // Each service type switches on its own row. If a type appears twice, the later entry's
        // text replaces the earlier one. Types that are not listed in the switch are ignored.
        foreach (ServiceData service in order.mServices)
        {
            switch (service.mType)
            {
                case UnitState.Engine:
                    mEngine.text = Localization.Get(service.mTranslate);
                    mEngine.transform.gameObject.SetActive(true);
                    break;
                case UnitState.Wheel:
                    mWheel.text = Localization.Get(service.mTranslate);
                    mWheel.transform.gameObject.SetActive(true);
                    break;
                case UnitState.Chassis:
                    mChassis.text = Localization.Get(service.mTranslate);
                    mChassis.transform.gameObject.SetActive(true);
                    break;
                case UnitState.Window:
                    mWindow.text = Localization.Get(service.mTranslate);
                    mWindow.transform.gameObject.SetActive(true);
                    break;
                case UnitState.Light:
                    mLight.text = Localization.Get(service.mTranslate);
                    mLight.transform.gameObject.SetActive(true);
                    break;
                case UnitState.Dashboard:
                    mDashboard.text = Localization.Get(service.mTranslate);
                    mDashboard.transform.gameObject.SetActive(true);
                    break;
            }
        }

        onYes = yes;
        onNo = no;
    }

    public void OnYes()
    {
        // The panel is hidden before the callback runs, so the callback can open another panel
        // without this one closing it afterwards.
        Hide();
        onYes();
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void OnNo()
    {
        Hide();
        onNo();
        Audio.PlayOneTime(SoundType.Tap);
    }
}
