/*
 * Licence screen that rebuilds its item list from the existing children of Items/Panel each time
 * it is shown. It then fills the first items with Career.mLicences by index.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelLicense : PanelMain
{
	RectTransform mItemHandler;
    List<LicenceItem> mItems = new List<LicenceItem>();

    public override void Awake()
    {
        base.Awake();
        mItemHandler = transform.Find("Items/Panel").GetComponent<RectTransform>();
    }

    public override void ShowSilent()
    {
        base.ShowSilent();
        mItems.Clear();

        foreach(Transform t in mItemHandler)
        {
            mItems.Add(t.GetComponent<LicenceItem>());
        }

        for(int i = 0; i < Career.mLicences.Count; i++)
        {
            // Needs at least as many child items as licences; extra children keep their previous
            // content.
            mItems[i].Set(Career.mLicences[i]);
        }
    }

    public override void Back()
    {
        SelectChildPanelNoHome(Interface.mPanelWorkshop.mPanelMain);
    }
}
