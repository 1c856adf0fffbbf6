/*
 * Workshop screen. It holds child pages for the main view, tools, license, shop and parts. Awake
 * activates the object so the children can be found, and Start deactivates it again after base
 * setup. Show always opens on the main page with every other page hidden, and locks the top bar
 * buttons until Hide unlocks them.
 */
using UnityEngine;

public class PanelWorkshop : PanelMain
{
    [HideInInspector]
    public PanelMain mPanelMain;
    [HideInInspector]
    public PanelMain mPanelTools;
    [HideInInspector]
    public PanelMain mPanelLicense;
    [HideInInspector]
    public PanelMain mPanelShop;
    [HideInInspector]
    public PanelMain mPanelParts;

    public override void Awake()
    {
        base.Awake();
        gameObject.SetActive(true);
        mPanelMain = transform.Find("PanelWorkshopMain").GetComponent<PanelMain>();
        mPanelTools = transform.Find("PanelTools").GetComponent<PanelMain>();
        mPanelLicense = transform.Find("PanelLicense").GetComponent<PanelMain>();
        mPanelShop = transform.Find("PanelShop").GetComponent<PanelMain>();
        mPanelParts = transform.Find("PanelParts").GetComponent<PanelMain>();
    }

    public override void Start()
    {
        base.Start();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The child pages are reset and the top bar is locked before base.Show runs.
    /// </summary>
    public override void Show()
    {
        mPanelSelected = this;
        mPanelMain.gameObject.SetActive(true);
        mPanelTools.gameObject.SetActive(false);
        mPanelLicense.gameObject.SetActive(false);
        mPanelShop.gameObject.SetActive(false);
        mPanelParts.gameObject.SetActive(false);
        SelectChildPanelNoHome(mPanelMain);
        Interface.mPanelTop.SetButtons(false);

        base.Show();
    }

    public override void Hide()
    {
        base.Hide();
        Interface.mPanelTop.SetButtons(true);
    }

    /// <summary>
    /// The selected child page is also hidden silently, if there is one.
    /// </summary>
    public override void HideSilent()
    {
        base.HideSilent();
        if (mPanelChildSelected != null)
            mPanelChildSelected.HideSilent();
    }

    public void OnClick()
    {
        Audio.PlayOneTime(SoundType.Tap);
    }

}
