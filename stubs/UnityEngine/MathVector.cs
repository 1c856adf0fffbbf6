// Stand-in for the Unity engine: Vector2 and Vector3, with Unity's maths (left-handed axes).
using System;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// A 2D vector or point, as Unity's Vector2.
	/// </summary>
	[Serializable]
	public struct Vector2 : IEquatable<Vector2>
	{
		public const float kEpsilon = 0.00001f;

		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// Unity's Vector2 also has up, down, left, right, normalized, Normalize and Lerp, and this
		/// stub has none of them.
		/// </summary>
		public static Vector2 zero { get { return new Vector2(0f, 0f); } }
		public static Vector2 one { get { return new Vector2(1f, 1f); } }

		public float sqrMagnitude { get { return this.x * this.x + this.y * this.y; } }
		public float magnitude { get { return (float)Math.Sqrt(this.sqrMagnitude); } }

		public static float Dot(Vector2 lhs, Vector2 rhs)
		{
			return lhs.x * rhs.x + lhs.y * rhs.y;
		}

		/// <summary>
		/// Unsigned angle in degrees between the two vectors (0 when either is zero).
		/// </summary>
		public static float Angle(Vector2 from, Vector2 to)
		{
			float lDenominator = (float)Math.Sqrt(from.sqrMagnitude * to.sqrMagnitude);
			if (lDenominator < 1e-15f)
			{
				return 0f;
			}
			float lDot = Mathf.Clamp(Dot(from, to) / lDenominator, -1f, 1f);
			return (float)Math.Acos(lDot) * Mathf.Rad2Deg;
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		/// <summary>
		/// Only vector times float is defined here, while Unity's Vector2 also accepts float times
		/// vector and a unary minus.
		/// </summary>
		public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
		public static Vector2 operator /(Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }

		public static bool operator ==(Vector2 lhs, Vector2 rhs)
		{
			return (lhs - rhs).sqrMagnitude < kEpsilon * kEpsilon;
		}

		public static bool operator !=(Vector2 lhs, Vector2 rhs)
		{
			return !(lhs == rhs);
		}

		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }

		public bool Equals(Vector2 other) { return this.x.Equals(other.x) && this.y.Equals(other.y); }
		public override bool Equals(object other) { return other is Vector2 && this.Equals((Vector2)other); }
		public override int GetHashCode() { return this.x.GetHashCode() ^ (this.y.GetHashCode() << 2); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", this.x, this.y);
		}
	}

	/// <summary>
	/// A 3D vector or point, as Unity's Vector3 (left-handed: x right, y up, z forward).
	/// </summary>
	[Serializable]
	public struct Vector3 : IEquatable<Vector3>
	{
		public const float kEpsilon = 0.00001f;

		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3(float x, float y)
		{
			this.x = x;
			this.y = y;
			this.z = 0f;
		}

		public float this[int index]
		{
			get
			{
				switch (index)
				{
				case 0: return this.x;
				case 1: return this.y;
				case 2: return this.z;
				default: throw new IndexOutOfRangeException("Invalid Vector3 index!");
				}
			}
			set
			{
				switch (index)
				{
				case 0: this.x = value; break;
				case 1: this.y = value; break;
				case 2: this.z = value; break;
				default: throw new IndexOutOfRangeException("Invalid Vector3 index!");
				}
			}
		}

		/// <summary>
		/// Unity's Vector3 also has down, which this stub lacks.
		/// </summary>
		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 left { get { return new Vector3(-1f, 0f, 0f); } }
		public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
		public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
		public static Vector3 back { get { return new Vector3(0f, 0f, -1f); } }

		public float sqrMagnitude { get { return this.x * this.x + this.y * this.y + this.z * this.z; } }
		public float magnitude { get { return (float)Math.Sqrt(this.sqrMagnitude); } }

		public Vector3 normalized { get { return Normalize(this); } }

		public void Normalize()
		{
			this = Normalize(this);
		}

		public static Vector3 Normalize(Vector3 value)
		{
			float lMagnitude = value.magnitude;
			if (lMagnitude > kEpsilon)
			{
				return value / lMagnitude;
			}
			return zero;
		}

		public static float Dot(Vector3 lhs, Vector3 rhs)
		{
			return lhs.x * rhs.x + lhs.y * rhs.y + lhs.z * rhs.z;
		}

		public static Vector3 Cross(Vector3 lhs, Vector3 rhs)
		{
			return new Vector3(
				lhs.y * rhs.z - lhs.z * rhs.y,
				lhs.z * rhs.x - lhs.x * rhs.z,
				lhs.x * rhs.y - lhs.y * rhs.x);
		}

		public static Vector3 Scale(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return LerpUnclamped(a, b, Mathf.Clamp01(t));
		}

		public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 lDelta = target - current;
			float lDistance = lDelta.magnitude;
			if (lDistance <= maxDistanceDelta || lDistance == 0f)
			{
				return target;
			}
			return current + lDelta / lDistance * maxDistanceDelta;
		}

		/// <summary>
		/// Spherical interpolation: the direction turns from a to b along the arc and the length
		/// goes linearly from |a| to |b|, as Unity's Vector3.Slerp.
		/// </summary>
		public static Vector3 Slerp(Vector3 a, Vector3 b, float t)
		{
			t = Mathf.Clamp01(t);
			float lLengthA = a.magnitude;
			float lLengthB = b.magnitude;
			if (lLengthA < kEpsilon || lLengthB < kEpsilon)
			{
				return LerpUnclamped(a, b, t);
			}
			Vector3 lDirA = a / lLengthA;
			Vector3 lDirB = b / lLengthB;
			float lLength = lLengthA + (lLengthB - lLengthA) * t;
			float lDot = Mathf.Clamp(Dot(lDirA, lDirB), -1f, 1f);
			float lTheta = (float)Math.Acos(lDot);
			if (lTheta < 1e-5f)
			{
				return LerpUnclamped(lDirA, lDirB, t).normalized * lLength;
			}
			Vector3 lAxis;
			if (lDot < -0.99999f)
			{
				// Opposite directions: turn about any axis at right angles to a.
				lAxis = Cross(lDirA, Math.Abs(lDirA.x) < 0.9f ? right : up).normalized;
			}
			else
			{
				lAxis = Cross(lDirA, lDirB).normalized;
			}
			Vector3 lDir = Quaternion.AngleAxis(lTheta * t * Mathf.Rad2Deg, lAxis) * lDirA;
			return lDir * lLength;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		/// <summary>
		/// Unity's Vector3 also defines float times vector and a unary minus, and this stub does
		/// not, so 2f * v or -v does not compile against it.
		/// </summary>
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public static bool operator ==(Vector3 lhs, Vector3 rhs)
		{
			return (lhs - rhs).sqrMagnitude < kEpsilon * kEpsilon;
		}

		public static bool operator !=(Vector3 lhs, Vector3 rhs)
		{
			return !(lhs == rhs);
		}

		public bool Equals(Vector3 other) { return this.x.Equals(other.x) && this.y.Equals(other.y) && this.z.Equals(other.z); }
		public override bool Equals(object other) { return other is Vector3 && this.Equals((Vector3)other); }
		public override int GetHashCode() { return this.x.GetHashCode() ^ (this.y.GetHashCode() << 2) ^ (this.z.GetHashCode() >> 2); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", this.x, this.y, this.z);
		}
	}
}
