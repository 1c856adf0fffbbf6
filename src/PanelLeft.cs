/*
 * Side panel that shows a percentage and handles the detach button for the car's selected unit.
 */
using UnityEngine.UI;

public class PanelLeft : PanelSide {

	Text mPercent;

    public override void Awake()
    {
        base.Awake();
        mPercent = transform.Find("Percent/Count").GetComponent<Text>();
    }

    public void onDetach()
    {
        // Returns silently when there is no car or no selected unit.
        if(Player.mCar == null || Player.mCar.mSelectedUnit == null)
        {
            return;
        }

        // Units that can't be detached open the attach/detach panel instead.
        if(Player.mCar.mSelectedUnit.mCanBeDetached == false)
        {
            Interface.mPanelAttachDetach.Set(Player.mCar.mSelectedUnit, true, null, null);
            Interface.mPanelAttachDetach.Show();
        }
        else
        {
            Player.mCar.Detach();
        }
        Audio.PlayOneTime(SoundType.Tap);
    }

    public void SetPercent(int count)
    {
        mPercent.text = count + "%";
    }
}
