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

	public static void ToMain(string save = null)
	{
		GameHost.Start(save ?? NewSaveFolder());
		Assert.True(GameHost.RunUntilMain());
		Assert.Empty(StandIn.Exceptions);
	}
}
