/*
 * Scrolls the localized credits text upward without end inside a fixed panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelCredits : PanelMain
{
	private RectTransform mPanelRect;

	private RectTransform mInfoRect;

	private Text mPublisher;

	private Text mTeam;

	private Text mMusic;

	private Text mSpecial;

	private Text mProgrammers;

	private Text mArtists;

	private Text mLeader;

	private Vector2 mMovement = new Vector2(0f, 1f);

	public override void Awake()
	{
		// Children are looked up before base.Awake runs.
		mPanelRect = base.transform.Find("PanelRect").GetComponent<RectTransform>();
		mInfoRect = base.transform.Find("PanelRect/ScrollRect").GetComponent<RectTransform>();
		mPublisher = mInfoRect.transform.Find("Publisher").GetComponent<Text>();
		mTeam = mInfoRect.transform.Find("Team").GetComponent<Text>();
		mProgrammers = mInfoRect.transform.Find("Team/Programmers").GetComponent<Text>();
		mArtists = mInfoRect.transform.Find("Team/Artists").GetComponent<Text>();
		mLeader = mInfoRect.transform.Find("Team/Leader").GetComponent<Text>();
		mMusic = mInfoRect.transform.Find("Music").GetComponent<Text>();
		mSpecial = mInfoRect.transform.Find("Special").GetComponent<Text>();
		base.Awake();
	}

	public override void Start()
	{
		mPublisher.text = Localization.Get(TranslateState.Publisher);
		mTeam.text = Localization.Get(TranslateState.Team);
		mProgrammers.text = Localization.Get(TranslateState.Programmer);
		mArtists.text = Localization.Get(TranslateState.Artists);
		mLeader.text = Localization.Get(TranslateState.Leader);
		mMusic.text = Localization.Get(TranslateState.Music);
		mSpecial.text = Localization.Get(TranslateState.CreditsSpecial);
	}

	private void Update()
	{
		// Moves up 50 units per second. Once the text has moved past its own height, it restarts
		// one full panel height below, so it scrolls in again from the bottom.
		mInfoRect.anchoredPosition += mMovement * Time.deltaTime * 50f;
		if (mInfoRect.anchoredPosition.y > mInfoRect.sizeDelta.y)
		{
			mInfoRect.anchoredPosition = new Vector2(0f, 0f - mPanelRect.sizeDelta.y);
		}
	}

	public override void ShowSilent()
	{
		// Each opening starts the text just below the top of the panel, a tenth of the panel
		// height down, so it is visible at once.
		mInfoRect.anchoredPosition = new Vector2(0f, (0f - mPanelRect.sizeDelta.y) * 0.1f);
		base.ShowSilent();
	}

	public override void Back()
	{
		SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain);
	}
}
