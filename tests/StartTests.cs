using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstStartEntersMainAndStartsTheTutorial()
	{
		GameStart.ToMain();
		Assert.NotNull(Player.mWorkshop);
		Assert.False(Player.mTutorial);
		GameHost.RunFrames(120);
		Assert.Empty(StandIn.Exceptions);
	}
}
