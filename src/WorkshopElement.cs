/*
 * A Panel subclass with a button field; its only behavior is onNo hiding the shared question
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorkshopElement : Panel
{
	[System.NonSerialized] public Button mButton;

	public override void Awake ()
	{

	}

    public void Set()
    {

    }

    public void OnClick()
    {
        
    }

    void onYes()
    {
        
    }

    void onNo()
    {
        Interface.mPanelQuestion.Hide();
    }
}
