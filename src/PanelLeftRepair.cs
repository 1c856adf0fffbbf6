/*
 * Side panel for a running repair task: it shows an icon and a progress percentage and offers to
 * finish the task with coins. Set records which repair is active as a short code. onCoins takes
 * the coin price and the question text from that code. Confirming buys with coins, and CoinsEvent
 * calls Done on the repair object that matches the code. Set must run before onCoins so the code
 * is filled.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelLeftRepair : PanelSide 
{
    Text mProgress;
    Image mRepairIcon;
    int mCoins;
    /// <summary>
    /// Repair code read by onCoins and CoinsEvent; it is empty until Set finds an active repair.
    /// </summary>
    string mType = string.Empty;

    public override void Awake()
    {
        base.Awake();
        mRepairIcon = transform.Find("ButtonRotate/Icon").GetComponent<Image>();
        mProgress = transform.Find("Repair/Progress").GetComponent<Text>();
    }

    public void Set(Sprite icon)
    {
        mRepairIcon.sprite = icon;
        mRepairIcon.SetNativeSize();

        // Checked in this order, and the first match wins: the repair unit by its enabled flag,
        // the others by being active in the hierarchy. If nothing matches, the previous code is
        // kept.
        if(Player.mUnitRepair.enabled == true)
        {
            mType = "R";
        }
        else if(Player.mComputer.gameObject.activeInHierarchy == true)
        {
            mType = "C";
        }
        else if(Player.mAirConditioning.gameObject.activeInHierarchy == true)
        {
            mType = "AC";
        }
        else if(Player.mFanBelt.gameObject.activeInHierarchy == true)
        {
            mType = "F";
        }
        else if(Player.mToolScrew.gameObject.activeInHierarchy == true)
        {
            mType = "S";  
        }
        else if(Player.mVulcanization.gameObject.activeInHierarchy == true)
        {
            mType = "V";
        }
    }

    public void UpdateProgress(float count, float max)
    {
        mProgress.text = Helper.ToPercent(count, max) + "%";
    }

    public void UpdateProgress(float progress)
    {
        // Rounds and then clamps, e.g. 104.6 becomes 105 and then 100, and 37.4 becomes 37.
        float p = Mathf.Round(progress);
        p = Mathf.Clamp(p, 0f, 100f);
        mProgress.text = p + "%";
    }

    public void onCoins()
    {
        // Prices: V, C, AC and F cost 2 coins, R and S cost 1. C and F reuse the generic repair
        // text.
        switch(mType)
        {
            case "V":
            {
                mCoins = 2;
                Interface.mPanelQuestion.Set(TranslateState.CoinsVulcanization, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(onNo), mCoins);
                break;
            }

            case "R":
            {
                mCoins = 1;
                Interface.mPanelQuestion.Set(TranslateState.CoinsRepair, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(onNo), mCoins);
                break;
            }

            case "C":
            {
                mCoins = 2;
                Interface.mPanelQuestion.Set(TranslateState.CoinsRepair, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(onNo), mCoins);
                break;
            }

            case "AC":
            {
                mCoins = 2;
                Interface.mPanelQuestion.Set(TranslateState.CoinsAirConditioning, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(onNo), mCoins);
                break;
            }

            case "F":
            {
                mCoins = 2;
                Interface.mPanelQuestion.Set(TranslateState.CoinsRepair, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(onNo), mCoins);
                break;
            }

            case "S":
            {
                mCoins = 1;
                Interface.mPanelQuestion.Set(TranslateState.CoinsToolScrew, new PanelQuestion.EventQuestion(onYes), new PanelQuestion.EventQuestion(onNo), mCoins);
                break;
            }
        }
        Interface.mPanelQuestion.Show();
        Audio.PlayOneTime(SoundType.Tap);
    }
    void onYes()
    {
        // Charges the mCoins value stored by onCoins, with CoinsEvent as the purchase callback and
        // null as the other.
        Player.BuyByCoins(mCoins, new Player.CoinsBuyEvent(CoinsEvent), null);
    }

    void onNo()
    {
        Interface.mPanelQuestion.Hide();
        // Besides hiding the question, declining also sets the top panel's buttons to false.
        Interface.mPanelTop.SetButtons(false);
    }

    void CoinsEvent()
    {
        // Finishes the repair that matches the code stored by Set, so the code must not change
        // between the question and the purchase.
        switch(mType)
        {
            case "V":
            {
                Player.mVulcanization.Done();
                break;
            }

            case "R":
            {
                Player.mUnitRepair.Done();
                break;
            }

            case "C":
            {
                Player.mComputer.Done();
                break;
            }

            case "AC":
            {
                Player.mAirConditioning.Done();
                break;
            }

            case "F":
            {
                Player.mFanBelt.Done();
                break;
            }

            case "S":
            {
                Player.mToolScrew.Done();
                break;
            }
        }
    }
}
