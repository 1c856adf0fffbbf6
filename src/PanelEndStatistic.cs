/*
 * Popup announcing an achievement. Set fills the title, a localized line built from the
 * achievement's name key and count, and the icon; clicking hides the popup with a tap sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelEndStatistic : Panel
{
    private Achievement mStatistic;
    private Text mTitle;
    private Text mInfo;
    private Image mIcon;

    public override void Awake()
    {
        base.Awake();
        mTitle = transform.Find("Title").GetComponent<Text>();
        mInfo = transform.Find("Info").GetComponent<Text>();
        mIcon = transform.Find("Icon").GetComponent<Image>();
    }

    public override void Show()
    {
        base.Show();
        Audio.PlayOneTime(SoundType.Popup);
    }

    public void Set(Achievement statistic)
    {
        mStatistic = statistic;
        mTitle.text = Localization.Get(TranslateState.CongratulationsStatistic);
        mInfo.text = Localization.Get(mStatistic.mData.mName, mStatistic.mCount);
        mIcon.sprite = statistic.mIcon;
        // Sizing the image to the sprite keeps icons of different dimensions from being stretched.
        mIcon.SetNativeSize();
    }

    public void onClick()
    {
        Hide();
        Audio.PlayOneTime(SoundType.Tap);
    }
}
