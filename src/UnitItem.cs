/*
 * Shows one candidate replacement part. Tapping it checks the part against the unit selected in
 * the detached-parts panel, then either marks that unit repaired or reports a mismatch. A match
 * returns to the detached list directly; a mismatch returns through the info panel's callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UnitItem : MonoBehaviour
{
	[NonSerialized] public UnitData mUnitData;

	private Text mName;
    private Image mIcon;
	private Button mButton;

	private void Awake ()
	{
		mIcon = transform.Find("Icon").GetComponent<Image>();
		mName = transform.Find("Text").GetComponent<Text>();
        mButton = GetComponent<Button>();
	}

	public void Set (UnitData unit)
	{
		mUnitData = unit;
		mName.text = Localization.Get(mUnitData.mUnitName);

	    mIcon.sprite = Content.GetUnitUI(mUnitData.mIcon);
	    mIcon.SetNativeSize();
        
	    mButton.interactable = true;
	}

	public void OnClick ()
	{
		UnitData selectedData = Interface.mPanelDetached.mSelected.mUnit.mData;
		
		Interface.mPanelReplace.Hide();

        // A part matches on the same mPart value, or, for wheels, when the name suffixes from the
        // last underscore agree, e.g. "_16" in both; wheel names without an underscore make
        // Substring throw.
        if (mUnitData.mPart == selectedData.mPart || (selectedData.mType == UnitState.Wheel && (mUnitData.mName.Substring(mUnitData.mName.LastIndexOf('_')) == selectedData.mName.Substring(selectedData.mName.LastIndexOf('_')))))
		{
			Interface.mPanelDetached.mSelected.mUnit.SetRepaired();
			Player.SetReplaced(Interface.mPanelDetached.mSelected.mUnit);

			ShowDetached();

            Audio.PlayOneTime(SoundType.Tap);
        }
		else
		{
            Interface.mPanelInfo.Set(TranslateState.InfoUnitNotCorrect, ShowDetached);
            Interface.mPanelInfo.Show();

            Audio.PlayOneTime(SoundType.Incorrect);
        }

	    // The tutorial advances whether the choice was right or wrong.
	    if (Tutorial.mActive)
	    {
	        Tutorial.SetNext("Button");
	    }
    }

	/// <summary>
	/// Refreshes before reselecting, so the selection is drawn on the updated items.
	/// </summary>
	private void ShowDetached ()
	{
		Interface.mPanelDetached.Show();
		Interface.mPanelDetached.RefreshItems();
		Interface.mPanelDetached.Select(Interface.mPanelDetached.mSelected);
	}
}
