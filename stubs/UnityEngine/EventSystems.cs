// Stand-in for the Unity engine: UnityEngine.EventSystems, the event system that finds which UI
// object a pointer is over, the pointer event data and handlers, and EventTrigger.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
	/// <summary>
	/// Base of the UI components.
	/// </summary>
	public abstract class UIBehaviour : MonoBehaviour
	{
		/// <summary>
		/// True when the component is enabled and its object active in the hierarchy.
		/// </summary>
		public virtual bool IsActive()
		{
			return this.isActiveAndEnabled;
		}
	}

	/// <summary>
	/// Handles the pointers of the UI. The current one is the first enabled; when a playing scene
	/// has none, one is supplied in place of the scene's.
	/// </summary>
	public class EventSystem : UIBehaviour
	{
		private static readonly List<EventSystem> mSystems = new List<EventSystem>();

		public static EventSystem current
		{
			get
			{
				mSystems.RemoveAll(s => s == null);
				if (mSystems.Count == 0 && Application.isPlaying)
				{
					GameObject lObject = GameObject.MakePlaceholder("EventSystem", null);
					EventSystem lSystem = lObject.AddComponent<EventSystem>();
					if (!mSystems.Contains(lSystem))
					{
						mSystems.Add(lSystem);
					}
				}
				return mSystems.Count > 0 ? mSystems[0] : null;
			}
			set
			{
				int lIndex = mSystems.IndexOf(value);
				if (lIndex >= 0)
				{
					mSystems.RemoveAt(lIndex);
					mSystems.Insert(0, value);
				}
			}
		}

		private void OnEnable()
		{
			if (!mSystems.Contains(this))
			{
				mSystems.Add(this);
			}
		}

		private void OnDisable()
		{
			mSystems.Remove(this);
		}

		/// <summary>
		/// Is the mouse pointer over a UI object that catches rays?
		/// </summary>
		public bool IsPointerOverGameObject()
		{
			return this.IsPointerOverGameObject(-1);
		}

		/// <summary>
		/// Is the pointer (a touch's fingerId, or -1, -2, -3 for the mouse buttons) over a UI
		/// object that catches rays? An unknown touch is over nothing.
		/// </summary>
		public bool IsPointerOverGameObject(int pointerId)
		{
			Vector2 lPosition;
			if (pointerId < 0)
			{
				lPosition = Input.mousePosition;
			}
			else
			{
				bool lFound = false;
				lPosition = Vector2.zero;
				foreach (Touch lTouch in Input.touches)
				{
					if (lTouch.fingerId == pointerId)
					{
						lPosition = lTouch.position;
						lFound = true;
						break;
					}
				}
				if (!lFound)
				{
					return false;
				}
			}
			return RaycastGraphic(lPosition) != null;
		}

		/// <summary>
		/// The topmost graphic under a screen point, as the graphic raycaster of a screen space
		/// overlay canvas finds it: active, enabled, a raycast target, under a canvas, not in a
		/// group that lets rays through, and its rectangle holding the point.
		/// </summary>
		internal static Graphic RaycastGraphic(Vector2 screenPoint)
		{
			Canvas.ForceUpdateCanvases();
			Graphic lHit = null;
			foreach (Graphic lGraphic in Object.FindObjectsOfType<Graphic>())
			{
				if (!lGraphic.raycastTarget || lGraphic.canvas == null || !lGraphic.Contains(screenPoint))
				{
					continue;
				}
				bool lBlocked = false;
				foreach (CanvasGroup lGroup in CanvasGroup.GroupsOf(lGraphic.transform))
				{
					lBlocked |= !lGroup.blocksRaycasts;
				}
				if (!lBlocked && (lHit == null || DrawnAfter(lGraphic.transform, lHit.transform)))
				{
					lHit = lGraphic;
				}
			}
			return lHit;
		}

		/// <summary>
		/// True when a comes after b in hierarchy order (so is drawn over it).
		/// </summary>
		private static bool DrawnAfter(Transform a, Transform b)
		{
			List<int> lPathA = SiblingPath(a);
			List<int> lPathB = SiblingPath(b);
			for (int i = 0; i < lPathA.Count && i < lPathB.Count; i++)
			{
				if (lPathA[i] != lPathB[i])
				{
					return lPathA[i] > lPathB[i];
				}
			}
			return lPathA.Count > lPathB.Count;
		}

		private static List<int> SiblingPath(Transform transform)
		{
			List<int> lPath = new List<int>();
			for (Transform lCurrent = transform; lCurrent != null; lCurrent = lCurrent.parent)
			{
				lPath.Insert(0, lCurrent.GetSiblingIndex());
			}
			return lPath;
		}
	}

	/// <summary>
	/// The data that goes with an event.
	/// </summary>
	public class BaseEventData
	{
		private readonly EventSystem mEventSystem;

		public BaseEventData(EventSystem eventSystem)
		{
			this.mEventSystem = eventSystem;
		}

		public EventSystem currentEventSystem
		{
			get { return this.mEventSystem; }
		}

		/// <summary>
		/// Set by a handler to tell that it dealt with the event.
		/// </summary>
		public bool used { get; private set; }

		public void Use()
		{
			this.used = true;
		}
	}

	/// <summary>
	/// The data of a pointer (mouse or touch) event.
	/// </summary>
	public class PointerEventData : BaseEventData
	{
		public enum InputButton
		{
			Left = 0,
			Right = 1,
			Middle = 2
		}

		public PointerEventData(EventSystem eventSystem) : base(eventSystem)
		{
			this.button = InputButton.Left;
			this.clickCount = 1;
		}

		public int pointerId { get; set; }
		public Vector2 position { get; set; }
		public InputButton button { get; set; }
		public int clickCount { get; set; }
	}

	public interface IEventSystemHandler
	{
	}

	public interface IPointerDownHandler : IEventSystemHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler : IEventSystemHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}

	public interface IPointerClickHandler : IEventSystemHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	/// <summary>
	/// Sends an event to the handlers on an object, as the event system does: only enabled
	/// components on an active object get it, and an exception in one is logged.
	/// </summary>
	public static class ExecuteEvents
	{
		public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

		public static EventFunction<IPointerDownHandler> pointerDownHandler
		{
			get { return (h, d) => h.OnPointerDown((PointerEventData)d); }
		}

		public static EventFunction<IPointerUpHandler> pointerUpHandler
		{
			get { return (h, d) => h.OnPointerUp((PointerEventData)d); }
		}

		public static EventFunction<IPointerClickHandler> pointerClickHandler
		{
			get { return (h, d) => h.OnPointerClick((PointerEventData)d); }
		}

		/// <summary>
		/// Calls functor on each handler of type T on target; true when there was one.
		/// </summary>
		public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
		{
			if (target == null || !target.activeInHierarchy)
			{
				return false;
			}
			bool lHandled = false;
			foreach (Component lComponent in target.mComponents.ToArray())
			{
				if (!(lComponent is T) || lComponent.mDestroyed)
				{
					continue;
				}
				Behaviour lBehaviour = lComponent as Behaviour;
				if (lBehaviour != null && !lBehaviour.isActiveAndEnabled)
				{
					continue;
				}
				lHandled = true;
				try
				{
					functor((T)(object)lComponent, eventData);
				}
				catch (Exception e)
				{
					Engine.Report(e);
				}
			}
			return lHandled;
		}
	}

	public enum EventTriggerType
	{
		PointerEnter = 0,
		PointerExit = 1,
		PointerDown = 2,
		PointerUp = 3,
		PointerClick = 4,
		Drag = 5,
		Drop = 6,
		Scroll = 7,
		UpdateSelected = 8,
		Select = 9,
		Deselect = 10,
		Move = 11,
		InitializePotentialDrag = 12,
		BeginDrag = 13,
		EndDrag = 14,
		Submit = 15,
		Cancel = 16
	}

	/// <summary>
	/// Passes the pointer events it gets to the callbacks listed for them.
	/// </summary>
	public class EventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
	{
		[Serializable]
		public class TriggerEvent : UnityEvent<BaseEventData>
		{
		}

		[Serializable]
		public class Entry
		{
			public EventTriggerType eventID = EventTriggerType.PointerClick;
			public TriggerEvent callback = new TriggerEvent();
		}

		private List<Entry> mDelegates;

		public List<Entry> triggers
		{
			get
			{
				if (this.mDelegates == null)
				{
					this.mDelegates = new List<Entry>();
				}
				return this.mDelegates;
			}
			set { this.mDelegates = value; }
		}

		private void Execute(EventTriggerType id, BaseEventData eventData)
		{
			foreach (Entry lEntry in this.triggers.ToArray())
			{
				if (lEntry.eventID == id && lEntry.callback != null)
				{
					lEntry.callback.Invoke(eventData);
				}
			}
		}

		public virtual void OnPointerDown(PointerEventData eventData)
		{
			this.Execute(EventTriggerType.PointerDown, eventData);
		}

		public virtual void OnPointerUp(PointerEventData eventData)
		{
			this.Execute(EventTriggerType.PointerUp, eventData);
		}

		public virtual void OnPointerClick(PointerEventData eventData)
		{
			this.Execute(EventTriggerType.PointerClick, eventData);
		}
	}
}
