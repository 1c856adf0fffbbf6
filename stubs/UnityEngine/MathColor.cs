// Stand-in for the Unity engine: Color (floats 0..1) and Color32 (bytes 0..255).
using System;
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// An RGBA colour with components from 0 to 1, as Unity's Color.
	/// </summary>
	[Serializable]
	public struct Color : IEquatable<Color>
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = 1f;
		}

		/// <summary>
		/// Unity's Color also has black, cyan, magenta and grey, which this stub lacks, so code
		/// that uses them will not compile against it.
		/// </summary>
		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color blue { get { return new Color(0f, 0f, 1f, 1f); } }
		public static Color yellow { get { return new Color(1f, 0.92156863f, 0.015686275f, 1f); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1f); } }
		public static Color clear { get { return new Color(0f, 0f, 0f, 0f); } }

		/// <summary>
		/// Linear blend from a to b, t clamped to [0, 1].
		/// </summary>
		public static Color Lerp(Color a, Color b, float t)
		{
			t = Mathf.Clamp01(t);
			return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
		}

		/// <summary>
		/// Subtraction is the only arithmetic operator here, while Unity's Color also has +, * (by
		/// a colour or a float) and / (by a float).
		/// </summary>
		public static Color operator -(Color a, Color b)
		{
			return new Color(a.r - b.r, a.g - b.g, a.b - b.b, a.a - b.a);
		}

		/// <summary>
		/// Equal when the components differ by almost nothing, as in Unity.
		/// </summary>
		public static bool operator ==(Color lhs, Color rhs)
		{
			float lR = lhs.r - rhs.r;
			float lG = lhs.g - rhs.g;
			float lB = lhs.b - rhs.b;
			float lA = lhs.a - rhs.a;
			return lR * lR + lG * lG + lB * lB + lA * lA < 9.99999944E-11f;
		}

		public static bool operator !=(Color lhs, Color rhs)
		{
			return !(lhs == rhs);
		}

		public bool Equals(Color other) { return this.r.Equals(other.r) && this.g.Equals(other.g) && this.b.Equals(other.b) && this.a.Equals(other.a); }
		public override bool Equals(object other) { return other is Color && this.Equals((Color)other); }
		public override int GetHashCode() { return this.r.GetHashCode() ^ (this.g.GetHashCode() << 2) ^ (this.b.GetHashCode() >> 2) ^ (this.a.GetHashCode() >> 1); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", this.r, this.g, this.b, this.a);
		}
	}

	/// <summary>
	/// An RGBA colour with byte components, as Unity's Color32; converts to and from Color.
	/// </summary>
	[Serializable]
	public struct Color32 : IEquatable<Color32>
	{
		public byte r;
		public byte g;
		public byte b;
		public byte a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		private static byte ToByte(float value)
		{
			return (byte)Math.Round(Mathf.Clamp01(value) * 255f);
		}

		public static implicit operator Color32(Color c)
		{
			return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
		}

		public static implicit operator Color(Color32 c)
		{
			return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
		}

		public bool Equals(Color32 other) { return this.r == other.r && this.g == other.g && this.b == other.b && this.a == other.a; }
		public override bool Equals(object other) { return other is Color32 && this.Equals((Color32)other); }
		public override int GetHashCode() { return this.r | (this.g << 8) | (this.b << 16) | (this.a << 24); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", this.r, this.g, this.b, this.a);
		}
	}
}
