// Stand-in for the Unity engine: UnityEngine.EventSystems, the event system that finds which UI
// object a pointer is over, and EventTrigger.
using System.Collections.Generic;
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
		/// overlay canvas finds it: active, enabled, a raycast target, under a canvas, and its
		/// rectangle holding the point.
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
				if (lHit == null || DrawnAfter(lGraphic.transform, lHit.transform))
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
	/// Passes pointer events to callbacks that the scene lists; here the game only switches it
	/// on and off.
	/// </summary>
	public class EventTrigger : MonoBehaviour
	{
	}
}
