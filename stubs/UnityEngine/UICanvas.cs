// Stand-in for the Unity engine: Canvas and CanvasGroup (namespace UnityEngine), the roots and
// groups of the UI.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RenderMode
	{
		ScreenSpaceOverlay = 0,
		ScreenSpaceCamera = 1,
		WorldSpace = 2
	}

	/// <summary>
	/// The area that UI is laid out in. A root canvas in screen space overlay covers the screen:
	/// its RectTransform has the screen's size, centred on the screen, so world units are pixels.
	/// </summary>
	public sealed class Canvas : Behaviour
	{
		private RenderMode mRenderMode = RenderMode.ScreenSpaceOverlay;
		private float mScaleFactor = 1f;

		public RenderMode renderMode
		{
			get { return this.mRenderMode; }
			set { this.mRenderMode = value; }
		}

		/// <summary>
		/// Pixels per UI unit of a screen space canvas.
		/// </summary>
		public float scaleFactor
		{
			get { return this.mScaleFactor; }
			set { this.mScaleFactor = value > 0f ? value : 1f; }
		}

		/// <summary>
		/// True when no enabled canvas is above this one.
		/// </summary>
		public bool isRootCanvas
		{
			get
			{
				for (Transform lParent = this.transform.parent; lParent != null; lParent = lParent.parent)
				{
					Canvas lCanvas = lParent.gameObject.FindComponent(typeof(Canvas)) as Canvas;
					if (lCanvas != null && lCanvas.enabled)
					{
						return false;
					}
				}
				return true;
			}
		}

		/// <summary>
		/// Brings every canvas up to date at once. Here that is the one thing a canvas update
		/// changes on its own: each root overlay canvas takes the screen's size and place.
		/// </summary>
		public static void ForceUpdateCanvases()
		{
			foreach (Canvas lCanvas in Object.FindObjectsOfType<Canvas>())
			{
				if (lCanvas.isRootCanvas && lCanvas.mRenderMode == RenderMode.ScreenSpaceOverlay)
				{
					lCanvas.FitScreen();
				}
			}
		}

		private void FitScreen()
		{
			RectTransform lRect = this.transform as RectTransform;
			if (lRect == null)
			{
				return;
			}
			float lScale = this.mScaleFactor;
			lRect.localRotation = Quaternion.identity;
			lRect.localScale = new Vector3(lScale, lScale, lScale);
			lRect.anchorMin = Vector2.zero;
			lRect.anchorMax = Vector2.zero;
			lRect.pivot = new Vector2(0.5f, 0.5f);
			lRect.sizeDelta = new Vector2(Screen.width / lScale, Screen.height / lScale);
			lRect.position = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
		}
	}

	/// <summary>
	/// Fades and locks a part of the UI: alpha, whether its Selectables take input and whether
	/// its graphics catch pointer rays. Groups above count too unless ignoreParentGroups is set.
	/// </summary>
	public sealed class CanvasGroup : Behaviour
	{
		private float mAlpha = 1f;
		private bool mInteractable = true;
		private bool mBlocksRaycasts = true;
		private bool mIgnoreParentGroups;

		public float alpha
		{
			get { return this.mAlpha; }
			set { this.mAlpha = Mathf.Clamp01(value); }
		}

		public bool interactable
		{
			get { return this.mInteractable; }
			set { this.mInteractable = value; }
		}

		public bool blocksRaycasts
		{
			get { return this.mBlocksRaycasts; }
			set { this.mBlocksRaycasts = value; }
		}

		public bool ignoreParentGroups
		{
			get { return this.mIgnoreParentGroups; }
			set { this.mIgnoreParentGroups = value; }
		}

		/// <summary>
		/// The enabled groups that rule the object, nearest first, up to and including the first
		/// group that ignores its parents.
		/// </summary>
		internal static List<CanvasGroup> GroupsOf(Transform transform)
		{
			List<CanvasGroup> lGroups = new List<CanvasGroup>();
			for (Transform lCurrent = transform; lCurrent != null; lCurrent = lCurrent.parent)
			{
				bool lLast = false;
				foreach (Component lComponent in lCurrent.gameObject.mComponents)
				{
					CanvasGroup lGroup = lComponent as CanvasGroup;
					if (lGroup != null && !lGroup.mDestroyed && lGroup.enabled)
					{
						lGroups.Add(lGroup);
						lLast |= lGroup.mIgnoreParentGroups;
					}
				}
				if (lLast)
				{
					break;
				}
			}
			return lGroups;
		}
	}
}
