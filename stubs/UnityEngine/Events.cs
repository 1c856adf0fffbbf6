// Stand-in for the Unity engine: UnityEngine.Events, the delegates and events that UI components
// call (Button.onClick). Only runtime listeners: there is no scene to hold
// persistent ones.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	/// <summary>
	/// The list of listeners of an event. Invoke calls the listeners present when it starts, in the
	/// order they were added; listeners added or removed meanwhile count from the next Invoke.
	/// </summary>
	[Serializable]
	public abstract class UnityEventBase
	{
		[NonSerialized]
		private List<Delegate> mCalls = new List<Delegate>();

		protected void AddCall(Delegate call)
		{
			// A copy on write: an Invoke in progress keeps its own list.
			List<Delegate> lCalls = new List<Delegate>(this.mCalls);
			lCalls.Add(call);
			this.mCalls = lCalls;
		}

		/// <summary>
		/// Removes every listener added from code.
		/// </summary>
		public void RemoveAllListeners()
		{
			this.mCalls = new List<Delegate>();
		}

		protected List<Delegate> Calls
		{
			get { return this.mCalls; }
		}

		public override string ToString()
		{
			return base.ToString() + " " + this.GetType().FullName;
		}
	}

	/// <summary>
	/// An event without argument, as Unity's UnityEvent.
	/// </summary>
	[Serializable]
	public class UnityEvent : UnityEventBase
	{
		public UnityEvent()
		{
		}

		public void AddListener(UnityAction call)
		{
			this.AddCall(call);
		}

		/// <summary>
		/// Calls every listener in order; an exception in one leaves the event at once, as in Unity.
		/// </summary>
		public void Invoke()
		{
			foreach (Delegate lCall in this.Calls)
			{
				((UnityAction)lCall)();
			}
		}
	}
}
