// Stand-in for the Unity engine: Rect, a 2D rectangle given by its lower corner and size.
using System;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// A rectangle from (x, y) with width and height, as Unity's Rect.
	/// </summary>
	[Serializable]
	public struct Rect : IEquatable<Rect>
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public float xMin { get { return Math.Min(this.x, this.x + this.width); } }
		public float xMax { get { return Math.Max(this.x, this.x + this.width); } }
		public float yMin { get { return Math.Min(this.y, this.y + this.height); } }
		public float yMax { get { return Math.Max(this.y, this.y + this.height); } }

		/// <summary>
		/// True when the point lies inside (lower edges included, upper edges excluded).
		/// </summary>
		public bool Contains(Vector2 point)
		{
			return point.x >= this.xMin && point.x < this.xMax && point.y >= this.yMin && point.y < this.yMax;
		}

		public static bool operator ==(Rect lhs, Rect rhs) { return lhs.Equals(rhs); }
		public static bool operator !=(Rect lhs, Rect rhs) { return !lhs.Equals(rhs); }

		public bool Equals(Rect other) { return this.x.Equals(other.x) && this.y.Equals(other.y) && this.width.Equals(other.width) && this.height.Equals(other.height); }
		public override bool Equals(object other) { return other is Rect && this.Equals((Rect)other); }
		public override int GetHashCode() { return this.x.GetHashCode() ^ (this.width.GetHashCode() << 2) ^ (this.y.GetHashCode() >> 2) ^ (this.height.GetHashCode() >> 1); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", this.x, this.y, this.width, this.height);
		}
	}
}
