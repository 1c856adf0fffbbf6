/*
 * Bottom bar with back and home buttons, shown and hidden through the animator's "state" flag.
 * BottomBack sends back to the selected child panel if one is set, otherwise to the selected main
 * panel, and advances the tutorial when it is active.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelBottom : PanelMain
{
	[HideInInspector]
	public Button mBack;

	[HideInInspector]
	public Button mHome;

	public override void Awake()
	{
		base.Awake();
		mBack = base.transform.FindChild("ButtonBack").GetComponent<Button>();
		mHome = base.transform.FindChild("ButtonHome").GetComponent<Button>();
	}

	public override void Show()
	{
		ShowSilent();
		// The flag is set only once the animator exists and is initialised.
		if (mAnimator && mAnimator.isInitialized)
		{
			mAnimator.SetBool("state", true);
		}
	}

	public override void Hide()
	{
		mAnimator.SetBool("state", false);
	}

	public void SetHomeActive(bool state)
	{
		mHome.gameObject.SetActive(state);
	}

	public override void Home()
	{
		base.Home();
		Audio.PlayOneTime(SoundType.Tap);
	}

	public void BottomBack()
	{
		Audio.PlayOneTime(SoundType.Tap);
		if (mPanelChildSelected != null)
		{
			mPanelChildSelected.Back();
		}
		else
		{
			mPanelSelected.Back();
		}
		if (Tutorial.mActive)
		{
			Tutorial.SetNext("Button");
		}
	}

	public override void HideSilent()
	{
		base.HideSilent();
		mHome.gameObject.SetActive(false);
		// Hiding also hides the home button and clears the selected child panel.
		SelectChildPanel(null);
	}
}
