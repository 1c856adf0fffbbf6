// Stand-in for the Unity engine: Random, one seeded generator (System.Random) for the whole game.
using System;

namespace UnityEngine
{
	/// <summary>
	/// The global random number generator: one state that InitState seeds, so the same seed gives
	/// the same numbers.
	/// </summary>
	public static class Random
	{
		private static System.Random mRandom = new System.Random();

		/// <summary>
		/// Seeds the generator.
		/// </summary>
		public static void InitState(int seed)
		{
			mRandom = new System.Random(seed);
		}

		/// <summary>
		/// A number from 0 to 1, both included.
		/// </summary>
		public static float value
		{
			get { return mRandom.Next(0x800000) / (float)0x7FFFFF; }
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
		/// greater than max the result is in (max, min].
		/// </summary>
		public static int Range(int min, int max)
		{
			if (min > max)
			{
				return min - mRandom.Next(0, min - max);
			}
			return min < max ? mRandom.Next(min, max) : min;
		}
	}
}
