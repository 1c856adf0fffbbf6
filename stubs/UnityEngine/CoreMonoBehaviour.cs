// Stand-in for the Unity engine (not Unity itself): MonoBehaviour, Invoke and coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
	/// <summary>A script component: its messages (Awake, Start, Update, ...) are found by name, as Unity does.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool mAwoken;
		internal bool mStarted;
		internal bool mEnableCalled;

		public static void print(object message) { Debug.Log(message); }

		#region Invoke

		public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke(string methodName) { Engine.sInvokes.RemoveAll(e => e.mOwner == (object)this && e.mMethod == methodName); }

		#endregion

		#region Coroutines

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }

		/// <summary>Starts the named IEnumerator method (with its one argument, if it takes one).</summary>
		public Coroutine StartCoroutine(string methodName, object value)
		{
			IEnumerator routine = Engine.CallRoutine(this, methodName, value);
			if (routine == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return Engine.StartCoroutine(this, routine, methodName);
		}

		public void StopCoroutine(string methodName) { Engine.StopCoroutines(this, c => c.mMethodName == methodName); }

		#endregion
	}

	/// <summary>What a coroutine may yield to wait.</summary>
	public class YieldInstruction { }

	/// <summary>A running coroutine; yielding it waits for its end.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour mOwner;
		internal string mMethodName;
		internal readonly System.Collections.Generic.Stack<IEnumerator> mStack = new System.Collections.Generic.Stack<IEnumerator>();
		internal object mWait;
		internal float mWaitUntil;
		internal bool mDone;
		internal int mStepFrame;

		internal Coroutine() { }
	}

	/// <summary>Waits the given scaled time.</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float mSeconds;
		public WaitForSeconds(float seconds) { this.mSeconds = seconds; }
	}

	/// <summary>Waits until the end of the frame, after LateUpdate.</summary>
	public sealed class WaitForEndOfFrame : YieldInstruction { }
}
