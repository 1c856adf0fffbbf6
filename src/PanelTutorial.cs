/*
 * Tutorial hint box. It shows a localized line for the current step and one for the expected
 * action, and it can be moved anywhere on screen. Show and Hide drive the animator's "state" flag
 * directly instead of calling the base versions.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelTutorial : Panel
{
    private Text mInfo;
    private Text mInfoNext;

    public override void Awake()
    {
        base.Awake();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mInfoNext = transform.Find("InfoNext").GetComponent<Text>();
    }

    public void SetInfo(TranslateState stateInfo, TranslateState eventInfo)
    {
        mInfo.text = Localization.Get(stateInfo);
        mInfoNext.text = Localization.Get(eventInfo);
    }

    public void SetPosition(Vector2 position)
    {
        mRect.anchoredPosition = position;
    }

    public override void Show()
    {
        gameObject.SetActive(true);
        mAnimator.SetBool("state", true);
    }

    public override void Hide()
    {
        // Does nothing while the object is inactive or the component disabled.
        if (isActiveAndEnabled)
            mAnimator.SetBool("state", false);
    }
}
