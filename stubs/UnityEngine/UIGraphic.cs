// Stand-in for the Unity engine: UnityEngine.UI graphics (Graphic, Text, Image). Nothing is drawn;
// they hold what the game sets and take part in pointer raycasts.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Base of the visible UI components: a colour on a RectTransform under a Canvas.
	/// </summary>
	public abstract class Graphic : UIBehaviour
	{
		[SerializeField]
		private Color m_Color = Color.white;

		[SerializeField]
		private bool m_RaycastTarget = true;

		public virtual Color color
		{
			get { return this.m_Color; }
			set { this.m_Color = value; }
		}

		/// <summary>
		/// Whether the graphic catches pointer rays (and so blocks what lies behind it).
		/// </summary>
		public virtual bool raycastTarget
		{
			get { return this.m_RaycastTarget; }
			set { this.m_RaycastTarget = value; }
		}

		public RectTransform rectTransform
		{
			get { return this.transform as RectTransform; }
		}

		/// <summary>
		/// The nearest enabled Canvas on this object or above it.
		/// </summary>
		public Canvas canvas
		{
			get
			{
				for (Transform lCurrent = this.transform; lCurrent != null; lCurrent = lCurrent.parent)
				{
					Canvas lCanvas = lCurrent.gameObject.FindComponent(typeof(Canvas)) as Canvas;
					if (lCanvas != null && lCanvas.enabled)
					{
						return lCanvas;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// True when a screen point falls in the graphic's rectangle. The ray of an overlay canvas
		/// runs along z from the screen point; where it meets the rectangle's plane is taken into
		/// the rectangle's own space.
		/// </summary>
		internal bool Contains(Vector2 screenPoint)
		{
			RectTransform lRect = this.rectTransform;
			if (lRect == null)
			{
				return false;
			}
			Vector3 lNormal = lRect.rotation * Vector3.back;
			Vector3 lOrigin = new Vector3(screenPoint.x, screenPoint.y, 0f);
			float lFacing = Vector3.Dot(Vector3.forward, lNormal);
			if (Mathf.Abs(lFacing) < 1e-6f)
			{
				return false;
			}
			float lDistance = Vector3.Dot(lRect.position - lOrigin, lNormal) / lFacing;
			Vector3 lLocal = lRect.InverseTransformPoint(lOrigin + Vector3.forward * lDistance);
			return lRect.rect.Contains(new Vector2(lLocal.x, lLocal.y));
		}
	}

	/// <summary>
	/// A line of text.
	/// </summary>
	public class Text : Graphic
	{
		[SerializeField]
		private string m_Text = string.Empty;

		/// <summary>
		/// The text shown; null reads back as empty, as in Unity.
		/// </summary>
		public virtual string text
		{
			get { return this.m_Text; }
			set { this.m_Text = value ?? string.Empty; }
		}
	}

	/// <summary>
	/// A sprite on the UI, with a fill amount for radial or bar fills.
	/// </summary>
	public class Image : Graphic
	{
		[SerializeField]
		private Sprite m_Sprite;

		[SerializeField]
		private float m_FillAmount = 1f;

		public Sprite sprite
		{
			get { return this.m_Sprite; }
			set { this.m_Sprite = value; }
		}

		/// <summary>
		/// How much of a filled image shows, from 0 to 1.
		/// </summary>
		public float fillAmount
		{
			get { return this.m_FillAmount; }
			set { this.m_FillAmount = Mathf.Clamp01(value); }
		}

		/// <summary>
		/// Sizes the rectangle to the sprite's pixel size (a sprite's 100 pixels per unit over a
		/// canvas' reference 100 pixels per unit: one UI unit a pixel). The anchors close to a
		/// point so that the size is the rectangle's size. Without a sprite nothing changes.
		/// </summary>
		public void SetNativeSize()
		{
			if (this.m_Sprite == null)
			{
				return;
			}
			RectTransform lRect = this.rectTransform;
			Rect lSpriteRect = this.m_Sprite.rect;
			lRect.anchorMax = lRect.anchorMin;
			lRect.sizeDelta = new Vector2(lSpriteRect.width, lSpriteRect.height);
		}
	}
}
