using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

/// <summary>
/// The console start: `dotnet run --project host [save folder]`. Starts the game through
/// GameHost, runs frames of 1/60 s in step with the clock until a line is entered or standard
/// input closes (or the game quits itself), then quits the game, which saves it. The game's log
/// goes to standard output.
/// </summary>
public static class Program
{
	/// <summary>
	/// Set by the reader thread when a line was entered or standard input closed.
	/// </summary>
	private static volatile bool mStop = false;

	public static int Main(string[] args)
	{
		string lData = GetDataPath(args);
		Console.WriteLine("Save folder: " + lData);

		Thread lReader = new Thread(ReadInput);
		lReader.IsBackground = true;
		lReader.Start();

		GameHost.Start(lData);
		if (!GameHost.RunUntilMain())
		{
			Console.WriteLine("The Main scene was not reached.");
		}
		else
		{
			Console.WriteLine("Main scene entered. Enter a line or close standard input to quit.");
		}

		Stopwatch lClock = Stopwatch.StartNew();
		long lFrames = 0;
		while (!mStop && !StandIn.QuitRequested)
		{
			GameHost.Frame();
			lFrames++;
			// Frames keep in step with the clock: one every 1/60 s.
			long lWait = (long)(lFrames * GameHost.FrameTime * 1000f) - lClock.ElapsedMilliseconds;
			if (lWait > 0)
			{
				Thread.Sleep((int)lWait);
			}
		}

		GameHost.Quit();
		Console.WriteLine("Quit after " + Time.frameCount + " frames; exceptions: " + StandIn.Exceptions.Count);
		return StandIn.Exceptions.Count == 0 ? 0 : 1;
	}

	/// <summary>
	/// The save folder: the first argument, else HOST_DATA, else "save" beside the program.
	/// </summary>
	private static string GetDataPath(string[] args)
	{
		if (args.Length > 0 && args[0].Length > 0)
		{
			return Path.GetFullPath(args[0]);
		}
		string lEnv = Environment.GetEnvironmentVariable("HOST_DATA");
		if (!string.IsNullOrEmpty(lEnv))
		{
			return Path.GetFullPath(lEnv);
		}
		return Path.Combine(AppContext.BaseDirectory, "save");
	}

	private static void ReadInput()
	{
		try
		{
			Console.In.ReadLine();
		}
		catch (IOException)
		{
		}
		mStop = true;
	}
}
