// Stand-in for the Unity engine: Quaternion, with Unity's conventions (left-handed axes, Euler
// angles applied Z first, then X, then Y: Euler(x, y, z) = AngleAxis(y, up) * AngleAxis(x, right)
// * AngleAxis(z, forward)).
using System;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// A rotation, as Unity's Quaternion.
	/// </summary>
	[Serializable]
	public struct Quaternion : IEquatable<Quaternion>
	{
		public const float kEpsilon = 0.000001f;

		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		/// <summary>
		/// The rotation as Euler angles in degrees, each in [0, 360).
		/// </summary>
		public Vector3 eulerAngles
		{
			get { return ToEuler(this); }
			set { this = Euler(value); }
		}

		public static Quaternion Normalize(Quaternion q)
		{
			float lMagnitude = (float)Math.Sqrt(Dot(q, q));
			if (lMagnitude < Mathf.Epsilon)
			{
				return identity;
			}
			return new Quaternion(q.x / lMagnitude, q.y / lMagnitude, q.z / lMagnitude, q.w / lMagnitude);
		}

		public static float Dot(Quaternion a, Quaternion b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
		}

		/// <summary>
		/// A rotation of angle degrees about axis.
		/// </summary>
		public static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			Vector3 lAxis = axis.normalized;
			if (lAxis.sqrMagnitude == 0f)
			{
				return identity;
			}
			double lHalf = angle * Mathf.Deg2Rad * 0.5;
			float lSin = (float)Math.Sin(lHalf);
			return new Quaternion(lAxis.x * lSin, lAxis.y * lSin, lAxis.z * lSin, (float)Math.Cos(lHalf));
		}

		/// <summary>
		/// Rotation by z degrees about the z axis, then x about the x axis, then y about the y axis.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z)
		{
			double lX = x * Mathf.Deg2Rad * 0.5;
			double lY = y * Mathf.Deg2Rad * 0.5;
			double lZ = z * Mathf.Deg2Rad * 0.5;
			Quaternion lRotX = new Quaternion((float)Math.Sin(lX), 0f, 0f, (float)Math.Cos(lX));
			Quaternion lRotY = new Quaternion(0f, (float)Math.Sin(lY), 0f, (float)Math.Cos(lY));
			Quaternion lRotZ = new Quaternion(0f, 0f, (float)Math.Sin(lZ), (float)Math.Cos(lZ));
			return lRotY * lRotX * lRotZ;
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		/// <summary>
		/// Euler angles (degrees, [0, 360)) of a rotation, inverse of Euler.
		/// </summary>
		private static Vector3 ToEuler(Quaternion q)
		{
			q = Normalize(q);
			double lQX = q.x, lQY = q.y, lQZ = q.z, lQW = q.w;
			// Rotation matrix elements used (row, column) of R = Ry * Rx * Rz.
			double lM02 = 2.0 * (lQX * lQZ + lQW * lQY);
			double lM22 = 1.0 - 2.0 * (lQX * lQX + lQY * lQY);
			double lM10 = 2.0 * (lQX * lQY + lQW * lQZ);
			double lM11 = 1.0 - 2.0 * (lQX * lQX + lQZ * lQZ);
			double lM12 = 2.0 * (lQY * lQZ - lQW * lQX);
			double lM00 = 1.0 - 2.0 * (lQY * lQY + lQZ * lQZ);
			double lM20 = 2.0 * (lQX * lQZ - lQW * lQY);
			double lCosX = Math.Sqrt(lM02 * lM02 + lM22 * lM22);
			double lX = Math.Atan2(-lM12, lCosX);
			double lY;
			double lZ;
			if (lCosX > 1e-6)
			{
				lY = Math.Atan2(lM02, lM22);
				lZ = Math.Atan2(lM10, lM11);
			}
			else
			{
				// Gimbal lock: x is +-90 degrees, only y + z or y - z is known; z is taken as 0.
				lY = Math.Atan2(-lM20, lM00);
				lZ = 0.0;
			}
			return new Vector3(
				MakePositive((float)(lX * Mathf.Rad2Deg)),
				MakePositive((float)(lY * Mathf.Rad2Deg)),
				MakePositive((float)(lZ * Mathf.Rad2Deg)));
		}

		private static float MakePositive(float angle)
		{
			angle = angle % 360f;
			if (angle < 0f)
			{
				angle += 360f;
			}
			if (angle >= 360f)
			{
				angle -= 360f;
			}
			return angle;
		}

		/// <summary>
		/// The rotation whose forward is forward and whose up is as near upwards as it can be.
		/// </summary>
		public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
		{
			Vector3 lForward = forward.normalized;
			if (lForward.sqrMagnitude == 0f)
			{
				return identity;
			}
			Vector3 lRight = Vector3.Cross(upwards, lForward);
			if (lRight.sqrMagnitude < 1e-12f)
			{
				// upwards is parallel to forward: the rotation that turns z onto forward.
				return FromToRotation(Vector3.forward, lForward);
			}
			lRight.Normalize();
			Vector3 lUp = Vector3.Cross(lForward, lRight);
			return FromMatrix(lRight, lUp, lForward);
		}

		public static Quaternion LookRotation(Vector3 forward)
		{
			return LookRotation(forward, Vector3.up);
		}

		/// <summary>
		/// The shortest rotation that turns fromDirection onto toDirection.
		/// </summary>
		public static Quaternion FromToRotation(Vector3 fromDirection, Vector3 toDirection)
		{
			Vector3 lFrom = fromDirection.normalized;
			Vector3 lTo = toDirection.normalized;
			float lDot = Vector3.Dot(lFrom, lTo);
			if (lDot < -0.999999f)
			{
				Vector3 lAxis = Vector3.Cross(lFrom, Math.Abs(lFrom.x) < 0.9f ? Vector3.right : Vector3.up);
				return AngleAxis(180f, lAxis);
			}
			Vector3 lCross = Vector3.Cross(lFrom, lTo);
			return Normalize(new Quaternion(lCross.x, lCross.y, lCross.z, 1f + lDot));
		}

		/// <summary>
		/// The rotation whose matrix has the columns right, up and forward (orthonormal).
		/// </summary>
		private static Quaternion FromMatrix(Vector3 right, Vector3 up, Vector3 forward)
		{
			float lM00 = right.x, lM01 = up.x, lM02 = forward.x;
			float lM10 = right.y, lM11 = up.y, lM12 = forward.y;
			float lM20 = right.z, lM21 = up.z, lM22 = forward.z;
			float lTrace = lM00 + lM11 + lM22;
			Quaternion lResult;
			if (lTrace > 0f)
			{
				float lS = (float)Math.Sqrt(lTrace + 1f) * 2f;
				lResult = new Quaternion((lM21 - lM12) / lS, (lM02 - lM20) / lS, (lM10 - lM01) / lS, 0.25f * lS);
			}
			else if (lM00 > lM11 && lM00 > lM22)
			{
				float lS = (float)Math.Sqrt(1f + lM00 - lM11 - lM22) * 2f;
				lResult = new Quaternion(0.25f * lS, (lM01 + lM10) / lS, (lM02 + lM20) / lS, (lM21 - lM12) / lS);
			}
			else if (lM11 > lM22)
			{
				float lS = (float)Math.Sqrt(1f + lM11 - lM00 - lM22) * 2f;
				lResult = new Quaternion((lM01 + lM10) / lS, 0.25f * lS, (lM12 + lM21) / lS, (lM02 - lM20) / lS);
			}
			else
			{
				float lS = (float)Math.Sqrt(1f + lM22 - lM00 - lM11) * 2f;
				lResult = new Quaternion((lM02 + lM20) / lS, (lM12 + lM21) / lS, 0.25f * lS, (lM10 - lM01) / lS);
			}
			return Normalize(lResult);
		}

		public static Quaternion Inverse(Quaternion rotation)
		{
			float lNorm = Dot(rotation, rotation);
			if (lNorm < Mathf.Epsilon)
			{
				return identity;
			}
			return new Quaternion(-rotation.x / lNorm, -rotation.y / lNorm, -rotation.z / lNorm, rotation.w / lNorm);
		}

		/// <summary>
		/// The rotation lhs applied after rhs.
		/// </summary>
		public static Quaternion operator *(Quaternion lhs, Quaternion rhs)
		{
			return new Quaternion(
				lhs.w * rhs.x + lhs.x * rhs.w + lhs.y * rhs.z - lhs.z * rhs.y,
				lhs.w * rhs.y + lhs.y * rhs.w + lhs.z * rhs.x - lhs.x * rhs.z,
				lhs.w * rhs.z + lhs.z * rhs.w + lhs.x * rhs.y - lhs.y * rhs.x,
				lhs.w * rhs.w - lhs.x * rhs.x - lhs.y * rhs.y - lhs.z * rhs.z);
		}

		/// <summary>
		/// The point turned by the rotation.
		/// </summary>
		public static Vector3 operator *(Quaternion rotation, Vector3 point)
		{
			float lX = rotation.x * 2f;
			float lY = rotation.y * 2f;
			float lZ = rotation.z * 2f;
			float lXX = rotation.x * lX;
			float lYY = rotation.y * lY;
			float lZZ = rotation.z * lZ;
			float lXY = rotation.x * lY;
			float lXZ = rotation.x * lZ;
			float lYZ = rotation.y * lZ;
			float lWX = rotation.w * lX;
			float lWY = rotation.w * lY;
			float lWZ = rotation.w * lZ;
			return new Vector3(
				(1f - (lYY + lZZ)) * point.x + (lXY - lWZ) * point.y + (lXZ + lWY) * point.z,
				(lXY + lWZ) * point.x + (1f - (lXX + lZZ)) * point.y + (lYZ - lWX) * point.z,
				(lXZ - lWY) * point.x + (lYZ + lWX) * point.y + (1f - (lXX + lYY)) * point.z);
		}

		public static bool operator ==(Quaternion lhs, Quaternion rhs)
		{
			return Dot(lhs, rhs) > 1f - kEpsilon;
		}

		public static bool operator !=(Quaternion lhs, Quaternion rhs)
		{
			return !(lhs == rhs);
		}

		public bool Equals(Quaternion other) { return this.x.Equals(other.x) && this.y.Equals(other.y) && this.z.Equals(other.z) && this.w.Equals(other.w); }
		public override bool Equals(object other) { return other is Quaternion && this.Equals((Quaternion)other); }
		public override int GetHashCode() { return this.x.GetHashCode() ^ (this.y.GetHashCode() << 2) ^ (this.z.GetHashCode() >> 2) ^ (this.w.GetHashCode() >> 1); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F5}, {1:F5}, {2:F5}, {3:F5})", this.x, this.y, this.z, this.w);
		}
	}
}
