// Stand-in for the Unity engine (UnityEngine 4.x API): Random, on System.Random with a settable seed.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_Random = new System.Random();

		public static int seed
		{
			set { s_Random = new System.Random(value); }
		}

		/// <summary>A float in [min, max].</summary>
		public static float Range(float min, float max)
		{
			return min + (float)s_Random.NextDouble() * (max - min);
		}

		/// <summary>An int in [min, max), or min when max is not above it.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : s_Random.Next(min, max);
		}
	}
}
