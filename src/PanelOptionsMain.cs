/*
 * Main page of the options menu, caching its button images so other panels can recolour them;
 * PanelRank sets the rank images. Tapping rank opens the rank page when the ranking service is
 * connected. Otherwise it asks through the shared question dialog, with Android or other-platform
 * wording, and connects only on Yes.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelOptionsMain : PanelMain
{	
	/// <summary>
	/// These fields are filled in Awake from children found by name, and NonSerialized keeps them
	/// out of Unity serialization.
	/// </summary>
	[System.NonSerialized] public Image mCoins = null;
	
	[System.NonSerialized] public Image mRank = null;
	[System.NonSerialized] public Image mRankIcon = null;

	[System.NonSerialized] public Image mFacebook = null;
	[System.NonSerialized] public Image mFacebookIcon = null;

	[System.NonSerialized] public Image mMoreGames = null;

	public override void Awake()
	{
		base.Awake();

		mCoins = transform.Find("Coins").GetComponent<Image>();

		mRank = transform.Find("Rank").GetComponent<Image>();
		mRankIcon = transform.Find("Rank/Icon").GetComponent<Image>();

		mFacebook = transform.Find("Facebook").GetComponent<Image>();
		mFacebookIcon = transform.Find("Facebook/Icon").GetComponent<Image>();

		mMoreGames = transform.Find("MoreGames").GetComponent<Image>();
	}
	/// <summary>
	/// Only plays the tap sound.
	/// </summary>
	public void OnFacebook()
	{
		Audio.Play(SoundType.Tap);
	}
	void FacebookYes()
	{

	}
	
	public void OnRank()
	{
		Audio.Play(SoundType.Tap);
		
		if(UnityNative.IsRankConnected()) 
		{
			SelectChildPanel(Interface.mPanelRank);
		} 
		else
		{
			Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayEnable : TranslateState.QuestionGameCenterEnable, RankYes, null);
			Interface.mPanelQuestion.Show();
		}
	}
	void RankYes()
	{
		// The connection is checked again so that connecting is skipped if the service is already
		// connected when Yes is pressed.
		if(!UnityNative.IsRankConnected()) { UnityNative.RankConnect();	}
	}
	public override void Back() { Home(); }
	public void OnClick() { Audio.PlayOneTime(SoundType.Tap); }
}
