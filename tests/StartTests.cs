using System.IO;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartRunsTheTutorialAndSavesNothing()
	{
		Fresh.Run(FirstStart);
	}

	private static void FirstStart()
	{
		string save = GameStart.ToMain();
		Assert.True(Tutorial.mActive);
		GameHost.RunFrames(120);
		GameHost.Quit();
		Assert.Empty(StandIn.Exceptions);
		Assert.Empty(Directory.GetFiles(save));
	}

	[Fact]
	public void ASecondStartLoadsWhatTheFirstSaved()
	{
		string save = (string)Fresh.Run(SaveCash);
		Assert.Equal(12345, (int)Fresh.Run(LoadCash, save));
	}

	private static string SaveCash()
	{
		string save = GameStart.ToMain();
		Player.mTutorial = true;
		Player.mCash = 12345;
		GameHost.Quit();
		return save;
	}

	private static int LoadCash(string save)
	{
		GameStart.ToMain(save);
		Assert.False(Tutorial.mActive);
		return Player.mCash;
	}
}
