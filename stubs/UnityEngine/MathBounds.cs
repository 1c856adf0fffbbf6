// Stand-in for the Unity engine: Bounds, an axis-aligned box given by its centre and extents.
using System;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// An axis-aligned box, as Unity's Bounds.
	/// </summary>
	[Serializable]
	public struct Bounds : IEquatable<Bounds>
	{
		private Vector3 m_Center;
		private Vector3 m_Extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.m_Center = center;
			this.m_Extents = size * 0.5f;
		}

		public Vector3 center
		{
			get { return this.m_Center; }
			set { this.m_Center = value; }
		}

		public Vector3 size
		{
			get { return this.m_Extents * 2f; }
			set { this.m_Extents = value * 0.5f; }
		}

		/// <summary>
		/// Half the size.
		/// </summary>
		public Vector3 extents
		{
			get { return this.m_Extents; }
			set { this.m_Extents = value; }
		}

		public Vector3 min
		{
			get { return this.m_Center - this.m_Extents; }
			set { this.SetMinMax(value, this.max); }
		}

		public Vector3 max
		{
			get { return this.m_Center + this.m_Extents; }
			set { this.SetMinMax(this.min, value); }
		}

		public void SetMinMax(Vector3 min, Vector3 max)
		{
			this.m_Extents = (max - min) * 0.5f;
			this.m_Center = min + this.m_Extents;
		}

		/// <summary>
		/// True when the point lies in the box, faces included.
		/// </summary>
		public bool Contains(Vector3 point)
		{
			Vector3 lMin = this.min;
			Vector3 lMax = this.max;
			return point.x >= lMin.x && point.x <= lMax.x
				&& point.y >= lMin.y && point.y <= lMax.y
				&& point.z >= lMin.z && point.z <= lMax.z;
		}

		public static bool operator ==(Bounds lhs, Bounds rhs)
		{
			return lhs.m_Center == rhs.m_Center && lhs.m_Extents == rhs.m_Extents;
		}

		public static bool operator !=(Bounds lhs, Bounds rhs)
		{
			return !(lhs == rhs);
		}

		public bool Equals(Bounds other) { return this.m_Center.Equals(other.m_Center) && this.m_Extents.Equals(other.m_Extents); }
		public override bool Equals(object other) { return other is Bounds && this.Equals((Bounds)other); }
		public override int GetHashCode() { return this.m_Center.GetHashCode() ^ (this.m_Extents.GetHashCode() << 2); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "Center: {0}, Extents: {1}", this.m_Center, this.m_Extents);
		}
	}
}
