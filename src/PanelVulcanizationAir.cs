/*
 * Tyre-inflation minigame shown as a gauge needle. While the plus button is held, the needle turns
 * one way, and while minus is held, the other way. Releasing either button checks whether the
 * needle has stopped inside the target band. If it has, the panel hides and the vulcanization step
 * is told that inflation is done.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PanelVulcanizationAir : Panel
{
    private Image mArrow;
    private float mAngle;
    /// <summary>
    /// Resting angle of the needle, in degrees. It is also the upper limit of the gauge.
    /// </summary>
    private float mAngleBase = 135.0f;
    private bool mPlus;
    private bool mMinus;

    public override void Awake()
    {
        base.Awake();
        mArrow = transform.Find("Bar/Arrow").GetComponent<Image>();
        mArrow.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, mAngleBase);
    }

    private void Update()
    {
        // Plus wins when both buttons are held. Plus moves the needle down at 50 degrees per
        // second and minus moves it up at 100 degrees per second.
        if (mPlus)
            ChangeAngle(Time.deltaTime * -50.0f);
        else if (mMinus)
            ChangeAngle(Time.deltaTime * 100.0f);
            
        mArrow.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, mAngle);
    }

    public override void Show()
    {
        gameObject.SetActive(true);
        mAnimator.SetBool("state", true);
        mAngle = mAngleBase;
        mPlus = false;
        mMinus = false;
    }

    public override void Hide()
    {
        mAnimator.SetBool("state", false);
    }

    private void ChangeAngle(float angle)
    {
        mAngle += angle;
        // The angle is clamped to the range from -135 to 135 degrees.
        mAngle = Mathf.Clamp(mAngle, -135.0f, mAngleBase);
        Audio.Play(SoundType.Vulcanization_Air);
    }

    private void CheckAngle()
    {
        // Success band is strictly between -45 and -25 degrees. For example, holding plus for 3.5
        // seconds from 135 reaches -40, which passes.
        if (mAngle < -25.0f && mAngle > -45.0f)
        {
            Hide();
            Player.mVulcanization.AirDone();
        }
    }

    public void onDownPlus()
    {
        mPlus = true;
    }

    public void onUpPlus()
    {
        mPlus = false;
        CheckAngle();
    }

    public void onDownMinus()
    {
        mMinus = true;
    }

    public void onUpMinus()
    {
        mMinus = false;
        CheckAngle();
    }
}
