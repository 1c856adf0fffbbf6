// Stand-in for the Unity engine (not Unity itself): Transform and RectTransform, a real hierarchy with real maths.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World = 0, Self = 1 }

	/// <summary>Place, turn and size of an object, and its place in the hierarchy (world = parent world * local).</summary>
	public class Transform : Component, IEnumerable
	{
		internal Transform mParent;
		internal readonly List<Transform> mChildren = new List<Transform>();
		internal Vector3 mLocalPosition = Vector3.zero;
		internal Quaternion mLocalRotation = Quaternion.identity;
		internal Vector3 mLocalScale = Vector3.one;
		/// <summary>Set when a placeholder's Transform was turned into a RectTransform.</summary>
		internal Transform mReplacedBy;

		internal Transform() { }

		/// <summary>The live transform (a placeholder's may have become a RectTransform).</summary>
		internal Transform Live { get { Transform t = this; while (t.mReplacedBy != null) t = t.mReplacedBy; return t; } }

		#region Hierarchy

		public Transform parent
		{
			get { return this.Live.mParent; }
			set { this.SetParent(value, true); }
		}

		public void SetParent(Transform p) { this.SetParent(p, true); }

		public void SetParent(Transform p, bool worldPositionStays)
		{
			Transform self = this.Live;
			if (self != this) { self.SetParent(p, worldPositionStays); return; }
			p = p?.Live;
			if (p == this.mParent) return;
			for (Transform t = p; t != null; t = t.mParent)
				if (t == this) throw new InvalidOperationException("SetParent: a transform cannot be its own ancestor");
			Vector3 pos = this.position;
			Quaternion rot = this.rotation;
			Vector3 scale = this.lossyScale;
			bool before = Engine.LiveActive(this.mGameObject);
			if (this.mParent != null) this.mParent.mChildren.Remove(this);
			this.mParent = p;
			if (p != null)
			{
				p.mChildren.Add(this);
				Engine.SetPlace(this, p.mGameObject.mAsset, p.mGameObject.mScene);
			}
			if (worldPositionStays)
			{
				this.position = pos;
				this.rotation = rot;
				Vector3 ps = p != null ? p.lossyScale : Vector3.one;
				this.mLocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			Engine.ActiveChanged(this.mGameObject, before);
		}

		static float Div(float a, float b) { return b == 0f ? a : a / b; }

		public Transform root
		{
			get { Transform t = this.Live; while (t.mParent != null) t = t.mParent; return t; }
		}

		public int childCount { get { return this.Live.mChildren.Count; } }

		public Transform GetChild(int index)
		{
			List<Transform> children = this.Live.mChildren;
			if (index < 0 || index >= children.Count) throw new UnityException("Transform child out of bounds");
			return children[index];
		}

		public IEnumerator GetEnumerator() { return this.Live.mChildren.ToArray().GetEnumerator(); }

		public bool IsChildOf(Transform p)
		{
			p = p?.Live;
			for (Transform t = this.Live; t != null; t = t.mParent) if (t == p) return true;
			return false;
		}

		public int GetSiblingIndex() { Transform t = this.Live; return t.mParent != null ? t.mParent.mChildren.IndexOf(t) : Engine.RootIndex(t.mGameObject); }

		public void SetSiblingIndex(int index)
		{
			Transform t = this.Live;
			// In this stub a root transform keeps its place and the call does nothing. Unity's
			// SetSiblingIndex also reorders root objects within their scene.
			if (t.mParent == null) return;
			List<Transform> list = t.mParent.mChildren;
			list.Remove(t);
			list.Insert(Math.Max(0, Math.Min(index, list.Count)), t);
		}

		/// <summary>Finds a descendant by a path of names ("a/b/c"); active or not.
		/// Below a placeholder the missing steps are made as placeholders.</summary>
		public Transform Find(string n)
		{
			Transform t = this.Live;
			if (n == null) return null;
			if (n.Length == 0) return t;
			foreach (string part in n.Split('/'))
			{
				if (part.Length == 0) continue;
				Transform next = null;
				if (part == "..") next = t.mParent;
				else
					foreach (Transform child in t.mChildren)
						if (child.mGameObject.name == part) { next = child; break; }
				if (next == null)
				{
					if (!t.mGameObject.mPlaceholder || t.mGameObject.mDestroyed || part == "..") return null;
					next = GameObject.MakePlaceholder(part, t).mTransform;
				}
				t = next;
			}
			return t;
		}

		[Obsolete("FindChild has been deprecated. Use Transform.Find instead")]
		public Transform FindChild(string n) { return this.Find(n); }

		#endregion

		#region Place

		public Vector3 localPosition
		{
			get { return this.Live.mLocalPosition; }
			set { this.Live.mLocalPosition = value; }
		}

		public Quaternion localRotation
		{
			get { return this.Live.mLocalRotation; }
			set { this.Live.mLocalRotation = Quaternion.Normalize(value); }
		}

		public Vector3 localScale
		{
			get { return this.Live.mLocalScale; }
			set { this.Live.mLocalScale = value; }
		}

		public Vector3 localEulerAngles
		{
			get { return this.localRotation.eulerAngles; }
			set { this.localRotation = Quaternion.Euler(value); }
		}

		public Vector3 position
		{
			get { Transform t = this.Live; return t.mParent != null ? t.mParent.TransformPoint(t.mLocalPosition) : t.mLocalPosition; }
			set { Transform t = this.Live; t.mLocalPosition = t.mParent != null ? t.mParent.InverseTransformPoint(value) : value; }
		}

		public Quaternion rotation
		{
			get { Transform t = this.Live; return t.mParent != null ? t.mParent.rotation * t.mLocalRotation : t.mLocalRotation; }
			set { Transform t = this.Live; t.mLocalRotation = Quaternion.Normalize(t.mParent != null ? Quaternion.Inverse(t.mParent.rotation) * value : value); }
		}

		public Vector3 eulerAngles
		{
			get { return this.rotation.eulerAngles; }
			set { this.rotation = Quaternion.Euler(value); }
		}

		public Vector3 lossyScale
		{
			get
			{
				Vector3 s = Vector3.one;
				// This multiplies the local scales axis by axis and ignores rotations. Unity
				// derives lossyScale from the world matrix, so the two differ under a rotated
				// parent with non-uniform scale.
				for (Transform t = this.Live; t != null; t = t.mParent) s = Vector3.Scale(s, t.mLocalScale);
				return s;
			}
		}

		public Vector3 forward
		{
			get { return this.rotation * Vector3.forward; }
			set { this.rotation = Quaternion.LookRotation(value); }
		}
		public Vector3 right
		{
			get { return this.rotation * Vector3.right; }
			set { this.rotation = Quaternion.FromToRotation(Vector3.right, value); }
		}
		public Vector3 up
		{
			get { return this.rotation * Vector3.up; }
			set { this.rotation = Quaternion.FromToRotation(Vector3.up, value); }
		}

		/// <summary>A point from this transform's space to world space.</summary>
		public Vector3 TransformPoint(Vector3 p)
		{
			for (Transform t = this.Live; t != null; t = t.mParent)
				p = t.mLocalRotation * Vector3.Scale(t.mLocalScale, p) + t.mLocalPosition;
			return p;
		}

		/// <summary>A point from world space to this transform's space.</summary>
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Transform t = this.Live;
			if (t.mParent != null) p = t.mParent.InverseTransformPoint(p);
			p = Quaternion.Inverse(t.mLocalRotation) * (p - t.mLocalPosition);
			return new Vector3(Div(p.x, t.mLocalScale.x), Div(p.y, t.mLocalScale.y), Div(p.z, t.mLocalScale.z));
		}

		public Vector3 TransformDirection(Vector3 d) { return this.rotation * d; }

		#endregion

		#region Moving

		public void Translate(float x, float y, float z) { this.Translate(new Vector3(x, y, z), Space.Self); }

		public void Translate(Vector3 translation, Space relativeTo)
		{
			this.position += relativeTo == Space.World ? translation : this.TransformDirection(translation);
		}

		public void Rotate(Vector3 eulers, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(eulers);
			if (relativeTo == Space.Self) this.localRotation = this.localRotation * q;
			else this.rotation = q * this.rotation;
		}

		public void Rotate(Vector3 axis, float angle) { this.Rotate(axis, angle, Space.Self); }

		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			if (relativeTo == Space.Self) this.localRotation = this.localRotation * Quaternion.AngleAxis(angle, axis);
			else this.rotation = Quaternion.AngleAxis(angle, axis) * this.rotation;
		}

		/// <summary>Turns the transform about an axis through a world point.</summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			this.position = point + q * (this.position - point);
			this.rotation = q * this.rotation;
		}

		public void LookAt(Transform target) { this.LookAt(target.position, Vector3.up); }

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			Vector3 d = worldPosition - this.position;
			if (d.sqrMagnitude > 1e-12f) this.rotation = Quaternion.LookRotation(d, worldUp);
		}

		#endregion
	}

	/// <summary>The Transform of a UI object: anchors, pivot and size within the parent's rectangle.</summary>
	public sealed class RectTransform : Transform
	{
		internal Vector2 mAnchorMin = new Vector2(0.5f, 0.5f);
		internal Vector2 mAnchorMax = new Vector2(0.5f, 0.5f);
		internal Vector2 mPivot = new Vector2(0.5f, 0.5f);
		internal Vector2 mSizeDelta = new Vector2(100f, 100f);

		internal RectTransform() { }

		RectTransform Rt { get { return (RectTransform)this.Live; } }

		/// <summary>The parent's rectangle (empty when the parent is not a RectTransform).</summary>
		Rect ParentRect { get { return this.Rt.mParent is RectTransform p ? p.rect : new Rect(0f, 0f, 0f, 0f); } }

		/// <summary>Where the anchors put the pivot, in the parent's space, before anchoredPosition.</summary>
		Vector2 AnchorReference
		{
			get
			{
				RectTransform t = this.Rt;
				Rect pr = this.ParentRect;
				float ax = t.mAnchorMin.x + (t.mAnchorMax.x - t.mAnchorMin.x) * t.mPivot.x;
				float ay = t.mAnchorMin.y + (t.mAnchorMax.y - t.mAnchorMin.y) * t.mPivot.y;
				return new Vector2(pr.x + pr.width * ax, pr.y + pr.height * ay);
			}
		}

		public Vector2 anchorMin { get { return this.Rt.mAnchorMin; } set { this.KeepPlace(() => this.Rt.mAnchorMin = value); } }
		public Vector2 anchorMax { get { return this.Rt.mAnchorMax; } set { this.KeepPlace(() => this.Rt.mAnchorMax = value); } }
		public Vector2 sizeDelta { get { return this.Rt.mSizeDelta; } set { this.KeepPlace(() => this.Rt.mSizeDelta = value); } }

		/// <summary>Changes a layout value while anchoredPosition stays as it was (as in Unity).</summary>
		void KeepPlace(Action change)
		{
			Vector2 ap = this.anchoredPosition;
			change();
			this.anchoredPosition = ap;
		}

		public Vector2 pivot
		{
			get { return this.Rt.mPivot; }
			set
			{
				// Unity keeps anchoredPosition when pivot is set from a script, so the rectangle
				// moves. This stub instead changes anchoredPosition by the shift of the rect's
				// corner, so the rectangle stays where it was.
				RectTransform t = this.Rt;
				Vector2 ap = this.anchoredPosition;
				Rect before = this.rect;
				t.mPivot = value;
				Rect after = this.rect;
				// the rectangle stays put: the pivot point moves within it
				this.anchoredPosition = new Vector2(ap.x + (before.x - after.x), ap.y + (before.y - after.y));
			}
		}

		public Vector2 anchoredPosition
		{
			get { Vector3 lp = this.localPosition; Vector2 r = this.AnchorReference; return new Vector2(lp.x - r.x, lp.y - r.y); }
			set { Vector2 r = this.AnchorReference; Vector3 lp = this.localPosition; this.localPosition = new Vector3(r.x + value.x, r.y + value.y, lp.z); }
		}

		/// <summary>The rectangle in local space, about the pivot.</summary>
		public Rect rect
		{
			get
			{
				RectTransform t = this.Rt;
				Rect pr = this.ParentRect;
				float w = t.mSizeDelta.x + pr.width * (t.mAnchorMax.x - t.mAnchorMin.x);
				float h = t.mSizeDelta.y + pr.height * (t.mAnchorMax.y - t.mAnchorMin.y);
				return new Rect(-t.mPivot.x * w, -t.mPivot.y * h, w, h);
			}
		}

		/// <summary>The four corners in world space: lower left, upper left, upper right, lower right.</summary>
		public void GetWorldCorners(Vector3[] corners)
		{
			Rect r = this.rect;
			corners[0] = this.TransformPoint(new Vector3(r.x, r.y, 0f));
			corners[1] = this.TransformPoint(new Vector3(r.x, r.y + r.height, 0f));
			corners[2] = this.TransformPoint(new Vector3(r.x + r.width, r.y + r.height, 0f));
			corners[3] = this.TransformPoint(new Vector3(r.x + r.width, r.y, 0f));
		}
	}
}
