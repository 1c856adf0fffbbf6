// Stand-in for the Unity engine (not Unity itself): the Android bridge and Unity Ads. There is no Android
// activity here: the native side never answers and no ad ever loads.
using System;

namespace UnityEngine
{
	/// <summary>Work to run on Android's UI thread (never run here: there is no activity to run it).</summary>
	public delegate void AndroidJavaRunnable();

	/// <summary>A Java object reached through the bridge: with no Java side, calls do nothing and give default values.</summary>
	public class AndroidJavaObject : IDisposable
	{
		readonly string mClassName;

		public AndroidJavaObject(string className, params object[] args) { this.mClassName = className; }

		/// <summary>The Java class name this object stands for.</summary>
		public string ClassName { get { return this.mClassName; } }

		public void Call(string methodName, params object[] args) { }
		public ReturnType Call<ReturnType>(string methodName, params object[] args) { return Default<ReturnType>(methodName); }
		public void CallStatic(string methodName, params object[] args) { }
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Default<ReturnType>(methodName); }
		public FieldType Get<FieldType>(string fieldName) { return Default<FieldType>(fieldName); }
		public FieldType GetStatic<FieldType>(string fieldName) { return Default<FieldType>(fieldName); }
		public void Set<FieldType>(string fieldName, FieldType val) { }
		public void SetStatic<FieldType>(string fieldName, FieldType val) { }
		public void Dispose() { }

		/// <summary>No answer from Java: default values; an object asked for is one more silent bridge object.</summary>
		static T Default<T>(string member)
		{
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(member);
			return default(T);
		}
	}

	/// <summary>A Java class reached through the bridge (see AndroidJavaObject).</summary>
	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed = 0, Skipped = 1, Finished = 2 }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	/// <summary>Unity Ads: no ad ever loads, so none is ready and showing one fails.</summary>
	public static class Advertisement
	{
		public static bool IsReady() { return false; }
		public static bool IsReady(string placementId) { return false; }
		public static void Show(string placementId) { Show(placementId, null); }

		/// <summary>No ad is ready: the caller hears Failed at once.</summary>
		public static void Show(string placementId, ShowOptions showOptions)
		{
			Debug.LogWarning("Advertisement: no ad is ready" + (placementId != null ? " for " + placementId : string.Empty));
			showOptions?.resultCallback?.Invoke(ShowResult.Failed);
		}
	}
}
