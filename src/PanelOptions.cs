/*
 * Container for the options menu that owns four child pages, found by name under its transform in
 * Awake. Show makes it the selected panel and opens the options main page as the active child. The
 * top bar's buttons are turned off until Hide turns them back on. HideSilent also hides whichever
 * child page is currently selected.
 */
using UnityEngine;

public class PanelOptions : PanelMain
{
	/// <summary>
	/// Set in Awake from the child named "PanelOptionsMain"; the Back handlers of other pages
	/// return to it.
	/// </summary>
	[HideInInspector] public PanelMain mPanelMain;
	[HideInInspector] public PanelMain mPanelGameSettings;
	[HideInInspector] public PanelMain mPanelCredits;
	[HideInInspector] public PanelMain mPanelMoreGames;

	public override void Awake() 
	{
		base.Awake();
		
		gameObject.SetActive(true);
		
		mPanelMain = transform.Find("PanelOptionsMain").GetComponent<PanelMain>();
		mPanelGameSettings = transform.Find("PanelGameSettings").GetComponent<PanelMain>();
		mPanelCredits = transform.Find("PanelCredits").GetComponent<PanelMain>();
		mPanelMoreGames = transform.Find("PanelMoreGames").GetComponent<PanelMain>();
	}
	public override void Start() {
		base.Start();
		
		// The panel is left inactive after start-up, so it stays hidden until Show.
		gameObject.SetActive(false);
	}
	public override void Show() 
	{ 
		base.Show();
		
		PanelMain.mPanelSelected = this;
		
		// The main page is activated before SelectChildPanelNoHome selects it.
		mPanelMain.gameObject.SetActive(true);
		SelectChildPanelNoHome(mPanelMain);
		
		Interface.mPanelTop.SetButtons(false);
	}
	public override void Hide()
	{
		base.Hide();
		
		Interface.mPanelTop.SetButtons(true);
	}
	public override void HideSilent()
	{
		base.HideSilent();
		
		if(PanelMain.mPanelChildSelected != null) 
		{ 
			PanelMain.mPanelChildSelected.HideSilent(); 
		}
	}
}
