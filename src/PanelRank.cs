/*
 * Ranking page of the options menu. SetState colours the rank button and icon on both the options
 * main page and the game settings page by connection state. Disconnect asks through the shared
 * question dialog. On Yes it disconnects if still connected, clears Player.mRank and returns to
 * the options main page.
 */
using UnityEngine;
using UnityEngine.UI;

public class PanelRank : PanelMain
{
	public void SetState(RankConnectionState type)
	{
		Color color = Color.white;
		// Connecting gives yellow, Connected green and Disconnected red; any other value keeps
		// white.
		switch(type)
		{
			case RankConnectionState.Connecting: 	{ color = Content.mColorYellow;	break;}
			case RankConnectionState.Connected: 	{ color = Content.mColorGreen;	break;}
			case RankConnectionState.Disconnected: 	{ color = Content.mColorRed;	break;}
		}
		Interface.mPanelOptionsMain.mRank.color = color;
		Interface.mPanelOptionsMain.mRankIcon.color = color;
		
		Interface.mPanelGameSettings.mRank.color = color;
		Interface.mPanelGameSettings.mRankIcon.color = color;
	}
	
	public void OnLeaderboard() { UnityNative.ShowLeaderboard(); Audio.Play(SoundType.Tap); }
	public void OnAchievements() { UnityNative.ShowAchievements(); Audio.Play(SoundType.Tap); } 
	public void OnDisconnect()
	{
		Interface.mPanelQuestion.Set(Application.platform == RuntimePlatform.Android ? TranslateState.QuestionGooglePlayDisable : TranslateState.QuestionGameCenterDisable, RankDisconnect, null);
		Interface.mPanelQuestion.Show();
		
		Audio.Play(SoundType.Tap);
	}
	void RankDisconnect()
	{
		if(UnityNative.IsRankConnected()) 
		{ 
			Player.mRank = false;
			UnityNative.RankDisconnect(); 
		}
		
		// Back runs even when the service was already disconnected.
		Back();
	}
	public override void Back() { SelectChildPanelNoHome(Interface.mPanelOptions.mPanelMain); }
}
