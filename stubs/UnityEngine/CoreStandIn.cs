// Stand-in for the Unity engine (not Unity itself): the one public control of the stand-in (for the host and
// tests), and Time, Application, Debug and the scene manager.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	/// <summary>What the host (and tests) do in Unity's place: register scenes, load the first one, run frames.</summary>
	public static class StandIn
	{
		/// <summary>Exceptions thrown by scripts' messages, Invoke and coroutines (logged, and the frame went on, as in Unity).</summary>
		public static readonly List<Exception> Exceptions = new List<Exception>();

		/// <summary>True once Application.Quit was called.</summary>
		public static bool QuitRequested { get; internal set; }

		/// <summary>The game's Resources folder (src/Resources); by default found upwards from the program's folder.</summary>
		public static string ResourcesRoot { get; set; }

		/// <summary>The host's content of a scene: <paramref name="create"/> makes its root objects.</summary>
		public static void RegisterScene(string name, Action create) { Engine.sScenes[name] = create; }

		/// <summary>Loads the first scene at once and enters play mode.</summary>
		public static void LoadScene(string name) { Engine.SwitchScene(name); }

		/// <summary>Runs frames of <paramref name="deltaTime"/> seconds each (scaled by Time.timeScale).</summary>
		public static void RunFrames(int count, float deltaTime = 1f / 60f)
		{
			for (int i = 0; i < count; i++) Engine.Frame(deltaTime);
		}

		/// <summary>Keeps a built asset (a prefab) under a Resources path; a GameObject leaves the scene.</summary>
		public static void SetAsset(string resourcesPath, Object asset)
		{
			GameObject go = asset as GameObject ?? (asset as Component)?.gameObject;
			if (go != null)
			{
				go.mTransform.SetParent(null, true);
				Engine.SetPlace(go.mTransform, true, 0);
			}
			Resources.sSet[Resources.Key(resourcesPath)] = asset;
		}

		/// <summary>A new active root object that stands for scene content: Find and GetComponent below it
		/// make what is asked for.</summary>
		public static GameObject Placeholder(string name) { return GameObject.MakePlaceholder(name, null); }

		/// <summary>An animation event of the scene's animator controllers: when a bool parameter takes the
		/// value, the clip it starts ends after <paramref name="time"/> seconds by sending the message
		/// to the scripts of the animator's object.</summary>
		public static void AnimationEvent(string parameter, bool value, float time, string message)
		{
			Animator.sEvents.Add((parameter, value, time, message));
		}

		/// <summary>Sends OnApplicationPause(paused) to every live script.</summary>
		public static void Pause(bool paused) { Send("OnApplicationPause", paused); }

		/// <summary>Sends OnApplicationQuit to every live script.</summary>
		public static void Quit() { Send("OnApplicationQuit", null); }

		static void Send(string message, object value)
		{
			foreach (MonoBehaviour mb in Engine.sBehaviours.ToArray())
				if (!mb.mDestroyed && mb.mAwoken && !mb.mGameObject.mAsset)
				{
					System.Reflection.MethodInfo m = Engine.Method(mb.GetType(), message, value != null ? 1 : 0);
					if (m != null) Engine.Run(mb, m, value != null ? new[] { value } : null);
				}
		}

		/// <summary>For tests: every object destroyed, scenes, assets, invokes, coroutines, input and time cleared,
		/// back to edit mode, Application settings as at start.</summary>
		public static void Reset()
		{
			Engine.Clear();
			Resources.Clear();
			Input.Clear();
			Time.Clear();
			Application.Clear();
			Screen.width = 1280;
			Screen.height = 720;
			Exceptions.Clear();
			QuitRequested = false;
		}
	}

	/// <summary>Frame time; it advances only with StandIn.RunFrames.</summary>
	public static class Time
	{
		internal static float sTime, sDeltaTime, sUnscaledTime;
		internal static int sFrameCount;
		static float sTimeScale = 1f;

		public static float time { get { return sTime; } }
		public static float deltaTime { get { return sDeltaTime; } }
		public static float unscaledTime { get { return sUnscaledTime; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static int frameCount { get { return sFrameCount; } }

		public static float timeScale
		{
			get { return sTimeScale; }
			set
			{
				if (value < 0f) throw new ArgumentException("Time.timeScale is out of range.");
				sTimeScale = value;
			}
		}

		internal static void Clear()
		{
			sTime = sDeltaTime = sUnscaledTime = 0f;
			sFrameCount = 0;
			sTimeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}

	public enum RuntimePlatform
	{
		OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
		LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
	}

	public enum SystemLanguage
	{
		Afrikaans = 0, Arabic = 1, Basque = 2, Belarusian = 3, Bulgarian = 4, Catalan = 5, Chinese = 6, Czech = 7,
		Danish = 8, Dutch = 9, English = 10, Estonian = 11, Faroese = 12, Finnish = 13, French = 14, German = 15,
		Greek = 16, Hebrew = 17, Icelandic = 19, Indonesian = 20, Italian = 21, Japanese = 22, Korean = 23,
		Latvian = 24, Lithuanian = 25, Norwegian = 26, Polish = 27, Portuguese = 28, Romanian = 29, Russian = 30,
		SerboCroatian = 31, Slovak = 32, Slovenian = 33, Spanish = 34, Swedish = 35, Thai = 36, Turkish = 37,
		Ukrainian = 38, Vietnamese = 39, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42, Hungarian = 18
	}

	/// <summary>The running program's settings; the host or a test sets what Unity would take from the device.</summary>
	public static class Application
	{
		/// <summary>URLs the game asked to open, in order.</summary>
		public static readonly List<string> OpenedURLs = new List<string>();
		static string sPersistentDataPath;

		public static bool isPlaying { get { return Engine.sPlaying; } }
		public static bool isEditor { get; set; }
		public static bool isMobilePlatform { get; set; }
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage { get; set; } = MachineLanguage();
		public static int targetFrameRate { get; set; } = -1;
		public static string version { get; set; } = "1.0";

		/// <summary>A folder of the program's own; by default under the temp folder (never the user's home).</summary>
		public static string persistentDataPath
		{
			get
			{
				if (sPersistentDataPath == null) sPersistentDataPath = Path.Combine(Path.GetTempPath(), "unity-standin", "persistent");
				Directory.CreateDirectory(sPersistentDataPath);
				return sPersistentDataPath;
			}
			set { sPersistentDataPath = value; }
		}

		public static void OpenURL(string url)
		{
			OpenedURLs.Add(url);
			Debug.Log("OpenURL: " + url);
		}

		/// <summary>Unity delivers OnApplicationQuit and ends the player; here the host sees StandIn.QuitRequested.</summary>
		public static void Quit()
		{
			if (StandIn.QuitRequested) return;
			StandIn.QuitRequested = true;
			StandIn.Quit();
		}

		/// <summary>Writes the screenshot file (a blank image: nothing is rendered), relative paths under persistentDataPath.</summary>
		[Obsolete("Application.CaptureScreenshot is obsolete. Use ScreenCapture.CaptureScreenshot instead")]
		public static void CaptureScreenshot(string filename)
		{
			string path = Path.IsPathRooted(filename) && Path.DirectorySeparatorChar == '\\' || filename.StartsWith("/") ? filename : Path.Combine(persistentDataPath, Path.GetFileName(filename.Replace('\\', '/')));
			try
			{
				Texture2D blank = new Texture2D(Screen.width, Screen.height);
				File.WriteAllBytes(path, blank.EncodeToPNG());
			}
			catch (Exception e) { Debug.LogWarning("CaptureScreenshot: " + e.Message); }
		}

		/// <summary>The language of the machine's UI culture (which follows LANG), as Unity reports the device's
		/// language; Unknown for the invariant culture or a language that SystemLanguage does not name.</summary>
		static SystemLanguage MachineLanguage()
		{
			CultureInfo culture = CultureInfo.CurrentUICulture;
			while (!culture.Parent.Equals(CultureInfo.InvariantCulture) && !culture.Equals(CultureInfo.InvariantCulture))
				culture = culture.Parent;
			switch (culture.TwoLetterISOLanguageName)
			{
				case "sr": case "hr": case "bs": return SystemLanguage.SerboCroatian;
				case "nb": case "nn": return SystemLanguage.Norwegian;
			}
			SystemLanguage language;
			return Enum.TryParse(culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
		}

		internal static void Clear()
		{
			OpenedURLs.Clear();
			sPersistentDataPath = null;
			isEditor = false;
			isMobilePlatform = false;
			platform = RuntimePlatform.LinuxPlayer;
			systemLanguage = MachineLanguage();
			targetFrameRate = -1;
			version = "1.0";
		}
	}

	/// <summary>The log: written to standard output.</summary>
	public static class Debug
	{
		static void Write(string kind, object message)
		{
			string text = message == null ? "Null" : message.ToString();
			Console.Out.WriteLine(kind == null ? text : kind + ": " + text);
		}

		public static void Log(object message) { Write(null, message); }
		public static void LogWarning(object message) { Write("Warning", message); }
		public static void LogError(object message) { Write("Error", message); }
		public static void LogException(Exception exception) { Write("Exception", exception); }
	}

	/// <summary>An engine error.</summary>
	public class UnityException : Exception
	{
		public UnityException() { }
		public UnityException(string message) : base(message) { }
	}

	/// <summary>A scene loading in the background: progress rises 0.1 a frame to 0.9, then the scene switches.</summary>
	public class AsyncOperation : YieldInstruction
	{
		internal string mScene;
		internal int mSteps;
		internal bool mDone;

		internal AsyncOperation() { }

		public bool isDone { get { return this.mDone; } }
		public float progress { get { return this.mDone ? 1f : Math.Min(0.9f, this.mSteps * 0.1f); } }
		public bool allowSceneActivation { get; set; } = true;
		public event Action<AsyncOperation> completed;

		internal void Complete() { this.completed?.Invoke(this); }
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>A loaded scene, known by its name.</summary>
	public struct Scene
	{
		internal int mHandle;
		internal string mName;

		public string name { get { return this.mName; } }
	}

	public static class SceneManager
	{
		/// <summary>Starts loading a registered scene; it replaces the current one when its progress is done.</summary>
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			if (!Engine.sScenes.ContainsKey(sceneName))
			{
				Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
				return null;
			}
			AsyncOperation op = new AsyncOperation { mScene = sceneName };
			Engine.sLoads.Add(op);
			return op;
		}

		public static Scene GetActiveScene() { return new Scene { mHandle = Engine.sCurrentScene, mName = Engine.sCurrentSceneName }; }
	}
}
