/*
 * Base class for menu panels. Static fields shared by all instances hold the selected panel, the
 * selected child panel and the list of shown panels. ShowSilent activates the object and the
 * raycast blocker, and Show adds the bottom bar and the animator state. HideSilent undoes
 * ShowSilent, while Hide only switches the animator state. SelectChildPanel keeps at most one
 * child active: it hides the previous child first, and null just clears the selection.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelMain : MonoBehaviour
{
    static public PanelMain mPanelSelected = null;
    static public PanelMain mPanelChildSelected = null;
    static public List<PanelMain> mShowed = new List<PanelMain>();
    [System.NonSerialized]
    public Animator mAnimator;
    [System.NonSerialized]
    public RectTransform mRect;
    [System.NonSerialized]
    public ScrollRect mScrollRect;

    public virtual void Awake()
    {
        mAnimator = GetComponent<Animator>();
        mRect = gameObject.GetComponent<RectTransform>();
        // Recenters the panel and deactivates it, so panels stay hidden until shown.
        mRect.anchoredPosition = Vector2.zero;
        gameObject.SetActive(false);
    }

    public virtual void Start()
    {

    }

    public virtual void Show()
    {
        ShowSilent();
        Interface.mPanelBottom.Show();
		mAnimator.SetBool("state", true);
        if(mScrollRect)
        {
            mScrollRect.movementType = ScrollRect.MovementType.Clamped;
        }    
    }

    public virtual void Hide()
    {
        mAnimator.SetBool("state", false);
    }

    public virtual void ShowSilent()
    {
        gameObject.SetActive(true);
        Interface.mRaycastBlockPanel.gameObject.SetActive(true);
        // The index check keeps each panel in mShowed once, however often it is shown.
        if(mShowed.IndexOf(this) == -1)
        {
            mShowed.Add(this);
        }
    }

    public virtual void HideSilent()
    {
        gameObject.SetActive(false);
        Interface.mRaycastBlockPanel.gameObject.SetActive(false);
        if(mScrollRect)
        {
            mScrollRect.movementType = ScrollRect.MovementType.Clamped;
        }  
        mShowed.Remove(this);     
    }

    public void SelectChildPanel(PanelMain panel)
    {
        if(mPanelChildSelected != null)
        {
            mPanelChildSelected.HideSilent();
        }
        mPanelChildSelected = panel;
        if(mPanelChildSelected == null)
        {
            return;
        }
        mPanelChildSelected.ShowSilent();
        Interface.mPanelBottom.SetHomeActive(true);
    }

    public void SelectChildPanelNoHome(PanelMain panel)
    {
        SelectChildPanel(panel);
        // Runs after SelectChildPanel and overrides the home button that it turned on.
        Interface.mPanelBottom.SetHomeActive(false);
    }

    public virtual void Back()
    {
    }

    public virtual void Home()
    {
		// Hides the static selected panel, not necessarily this one, so mPanelSelected must be set
		// first.
		mPanelSelected.Hide();
        Interface.mPanelBottom.Hide();
    }

    public void SetScroll()
    {
        if(mScrollRect == null)
        {
            return;
        }
        // Elastic scrolling is set here; Show and HideSilent set it back to clamped.
        mScrollRect.movementType = ScrollRect.MovementType.Elastic;
    }
}
