// Stand-in for the Unity engine (not Unity itself): the Android bridge and Unity Ads. There is no Android
// activity here: the native side never answers and no ad ever loads.

namespace UnityEngine
{
	/// <summary>Work to run on Android's UI thread (never run here: there is no activity to run it).</summary>
	public delegate void AndroidJavaRunnable();

	/// <summary>A Java object reached through the bridge: with no Java side, calls do nothing and give default values.</summary>
	public class AndroidJavaObject : System.IDisposable
	{
		public AndroidJavaObject(string className) { }

		/// <summary>No Java reference is held here, so there is nothing to release.</summary>
		public void Dispose() { }

		public void Call(string methodName, params object[] args) { }
		public FieldType GetStatic<FieldType>(string fieldName) { return Default<FieldType>(fieldName); }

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
	/// <summary>Unity Ads: the game names its namespace and calls none of it (no ad ever loads here).</summary>
	public static class Advertisement
	{
	}
}
