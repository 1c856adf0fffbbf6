// Stand-in for the Unity engine: Random, a seeded xorshift128 generator as Unity's.
using System;

namespace UnityEngine
{
	/// <summary>
	/// The global random number generator, as Unity's Random: one state that InitState seeds, so
	/// the same seed gives the same numbers.
	/// </summary>
	public static class Random
	{
		private static uint mS0;
		private static uint mS1;
		private static uint mS2;
		private static uint mS3;

		static Random()
		{
			InitState(Environment.TickCount);
		}

		/// <summary>
		/// Seeds the generator.
		/// </summary>
		public static void InitState(int seed)
		{
			mS0 = (uint)seed;
			mS1 = mS0 * 1812433253u + 1u;
			mS2 = mS1 * 1812433253u + 1u;
			mS3 = mS2 * 1812433253u + 1u;
		}

		private static uint NextUInt()
		{
			uint lT = mS0 ^ (mS0 << 11);
			mS0 = mS1;
			mS1 = mS2;
			mS2 = mS3;
			mS3 = mS3 ^ (mS3 >> 19) ^ lT ^ (lT >> 8);
			return mS3;
		}

		/// <summary>
		/// A number from 0 to 1, both included.
		/// </summary>
		public static float value
		{
			get { return (NextUInt() & 0x7FFFFFu) / (float)0x7FFFFF; }
		}

		/// <summary>
		/// A float from min to max, both included.
		/// </summary>
		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		/// <summary>
		/// An int from min (included) to max (excluded); min when they are equal. When min is
		/// greater than max the result is in (max, min], as in Unity.
		/// </summary>
		public static int Range(int min, int max)
		{
			if (min < max)
			{
				return (int)((long)min + NextUInt() % (uint)((long)max - min));
			}
			if (min > max)
			{
				return (int)((long)min - NextUInt() % (uint)((long)min - max));
			}
			return min;
		}
	}
}
