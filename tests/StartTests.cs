/*
 * Checks that a first start shows the tutorial, runs 120 frames and quits without exceptions or
 * save files.
 */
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
}
