/*
 * Shared yes/no dialog used by many panels. Set writes the localized question and stores two
 * callbacks, replacing any from the previous use. OnYes or OnNo hides the dialog and then runs the
 * matching callback if it is not null. The second Set overload passes an integer into the
 * localized text.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelQuestion : Panel
{
	public delegate void EventQuestion();
	
	Text mQuestion = null;
	EventQuestion onYes;
	EventQuestion onNo;
	
	public override void Awake() { 
		base.Awake();
		
		mQuestion = transform.Find("Question").GetComponent<Text>();
	}
	public void Set(TranslateState state, EventQuestion yes, EventQuestion no)
	{
		mQuestion.text = Localization.Get(state);
		onYes = yes;
		onNo = no;
	}
	
	public void Set(TranslateState state, EventQuestion yes, EventQuestion no, int val)
	{
		mQuestion.text = Localization.Get(state, val);
		onYes = yes;
		onNo = no;
	}
	
	/// <summary>
	/// Hide runs before the callback, so a callback that sets up and shows the dialog again leaves
	/// it visible; the tutorial advances on Yes only.
	/// </summary>
	public void OnYes() { Hide(); if(onYes != null) { onYes(); } Audio.PlayOneTime(SoundType.Tap); if(Tutorial.mActive) { Tutorial.SetNext("Button"); } }
	public void OnNo() { Hide(); if(onNo != null) { onNo(); } Audio.PlayOneTime(SoundType.Tap); }
}
