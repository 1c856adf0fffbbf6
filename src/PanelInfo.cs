/*
 * Message popup that shows localized or raw text. Its button hides the popup, runs any callback
 * given to Set, and plays a tap. SetToolScrew makes the next Hide notify the wrench tool once.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelInfo : Panel 
{
	Text mInfo;
    bool mToolScrew = false;
    EventInfo onOk;
   	public override void Awake() 
	{
		base.Awake();
        mInfo = transform.Find("Info").GetComponent<Text>();
	}

    public void Set(TranslateState info)
    {
        Set(info, null);
    }

    public void Set(TranslateState info, EventInfo ok)
    {
        mInfo.text = Localization.Get(info);
        onOk = ok;
    }
    
    /// <summary>
    /// Leaves onOk unchanged, so a callback from an earlier Set still runs.
    /// </summary>
    public void Set(string info)
    {
        mInfo.text = info;
    }

    public void SetToolScrew()
    {
        mToolScrew = true;
    }

    public override void Hide()
    {
        base.Hide();
        if(mToolScrew)
        {
            mToolScrew = false;
            Player.mToolScrew.ShowedInfoWrenchNotCorrect();
        }
    }

    public void onClick()
    {
    	Hide();
        if(onOk != null)
        {
            onOk();
        }
    	Audio.PlayOneTime(SoundType.Tap);
    }

    public delegate void EventInfo();
};
