// Stand-in for the Unity engine: UnityEngine.UI.ScrollRect, a view that scrolls its content.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Scrolls a content rectangle within a viewport. Nothing drags it here; its position is read
	/// from where the content lies.
	/// </summary>
	public class ScrollRect : UIBehaviour
	{
		public enum MovementType
		{
			Unrestricted = 0,
			Elastic = 1,
			Clamped = 2
		}

		[SerializeField]
		private RectTransform m_Content;

		[SerializeField]
		private RectTransform m_Viewport;

		[SerializeField]
		private bool m_Horizontal = true;

		[SerializeField]
		private bool m_Vertical = true;

		[SerializeField]
		private MovementType m_MovementType = MovementType.Elastic;

		public RectTransform content
		{
			get { return this.m_Content; }
			set { this.m_Content = value; }
		}

		/// <summary>
		/// The visible area; the scroll view's own rectangle when none is set.
		/// </summary>
		public RectTransform viewport
		{
			get { return this.m_Viewport; }
			set { this.m_Viewport = value; }
		}

		public bool horizontal
		{
			get { return this.m_Horizontal; }
			set { this.m_Horizontal = value; }
		}

		public bool vertical
		{
			get { return this.m_Vertical; }
			set { this.m_Vertical = value; }
		}

		public MovementType movementType
		{
			get { return this.m_MovementType; }
			set { this.m_MovementType = value; }
		}

		/// <summary>
		/// 0 with the content's left edge at the view's left edge, 1 with its right edge at the
		/// view's right edge. Content no wider than the view gives 0 or 1 by which side is out.
		/// </summary>
		public float horizontalNormalizedPosition
		{
			get { return this.NormalizedPosition(0); }
		}

		private float NormalizedPosition(int axis)
		{
			RectTransform lView = this.m_Viewport != null ? this.m_Viewport : this.transform as RectTransform;
			Rect lViewRect = lView.rect;
			float lViewMin = axis == 0 ? lViewRect.xMin : lViewRect.yMin;
			float lViewSize = axis == 0 ? lViewRect.width : lViewRect.height;
			float lContentMin = 0f;
			float lContentSize = 0f;
			if (this.m_Content != null)
			{
				// The content's corners in the view's space.
				Vector3[] lCorners = new Vector3[4];
				this.m_Content.GetWorldCorners(lCorners);
				float lMin = float.MaxValue;
				float lMax = float.MinValue;
				foreach (Vector3 lCorner in lCorners)
				{
					float lValue = lView.InverseTransformPoint(lCorner)[axis];
					lMin = Mathf.Min(lMin, lValue);
					lMax = Mathf.Max(lMax, lValue);
				}
				lContentMin = lMin;
				lContentSize = lMax - lMin;
				// Content smaller than the view counts as the view's size, grown about its pivot.
				float lExcess = lViewSize - lContentSize;
				if (lExcess > 0f)
				{
					float lPivot = axis == 0 ? this.m_Content.pivot.x : this.m_Content.pivot.y;
					float lCentre = lContentMin + lContentSize * 0.5f - lExcess * (lPivot - 0.5f);
					lContentSize = lViewSize;
					lContentMin = lCentre - lContentSize * 0.5f;
				}
			}
			if (lContentSize <= lViewSize || Mathf.Approximately(lContentSize, lViewSize))
			{
				return lViewMin > lContentMin ? 1f : 0f;
			}
			return (lViewMin - lContentMin) / (lContentSize - lViewSize);
		}
	}
}
