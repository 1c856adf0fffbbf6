// Stand-in for the Unity engine: Canvas and CanvasGroup (namespace UnityEngine), the roots and
// groups of the UI.
namespace UnityEngine
{
	/// <summary>
	/// The area that UI is laid out in. A root canvas (screen space overlay) covers the screen:
	/// its RectTransform has the screen's size, centred on the screen, so world units are pixels.
	/// </summary>
	public sealed class Canvas : Behaviour
	{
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
		/// changes on its own: each root canvas takes the screen's size and place.
		/// </summary>
		public static void ForceUpdateCanvases()
		{
			foreach (Canvas lCanvas in Object.FindObjectsOfType<Canvas>())
			{
				if (lCanvas.isRootCanvas)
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
			lRect.localRotation = Quaternion.identity;
			lRect.localScale = Vector3.one;
			lRect.anchorMin = Vector2.zero;
			lRect.anchorMax = Vector2.zero;
			lRect.pivot = new Vector2(0.5f, 0.5f);
			lRect.sizeDelta = new Vector2(Screen.width, Screen.height);
			lRect.position = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
		}
	}

	/// <summary>
	/// Fades a part of the UI.
	/// </summary>
	public sealed class CanvasGroup : Behaviour
	{
		private float mAlpha = 1f;

		public float alpha
		{
			get { return this.mAlpha; }
			set { this.mAlpha = Mathf.Clamp01(value); }
		}
	}
}
