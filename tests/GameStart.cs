using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game through the host's own start code, in a fresh save folder, and runs it into
/// the Main scene. Every test begins here, so every test runs the game as the program joins it.
/// </summary>
public static class GameStart
{
	public static string NewSaveFolder()
	{
		string path = Path.Combine(Path.GetTempPath(), "bus-tests", Path.GetRandomFileName());
		Directory.CreateDirectory(path);
		return path;
	}

	/// <summary>
	/// Starts the game and runs it into Main; call it inside Fresh.Run, so that the start is a new
	/// start of the program.
	/// </summary>
	public static string ToMain(string save = null)
	{
		save = save ?? NewSaveFolder();
		GameHost.Start(save);
		Assert.True(GameHost.RunUntilMain());
		Assert.Empty(StandIn.Exceptions);
		return save;
	}

	/// <summary>
	/// A start of a player who has finished the tutorial: the first start is saved as done and the
	/// game is started again on that save.
	/// </summary>
	public static string ToMainAfterTutorial()
	{
		string save = (string)Fresh.Run(FirstStartDone);
		return ToMain(save);
	}

	private static string FirstStartDone()
	{
		string save = ToMain();
		Player.mTutorial = true;
		Level.Save();
		return save;
	}
}
