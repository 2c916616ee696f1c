// Stand-in for the Unity engine (UnityEngine 4.x API): Random, on System.Random with a settable seed.
namespace UnityEngine
{
	public static class Random
	{
		static int s_Seed = 0;
		static System.Random s_Random = new System.Random();

		public static int seed
		{
			get { return s_Seed; }
			set
			{
				s_Seed = value;
				s_Random = new System.Random(value);
			}
		}

		public static float value
		{
			get { return (float)s_Random.NextDouble(); }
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

		public static Vector2 insideUnitCircle
		{
			get
			{
				float angle = Range(0f, 2f * Mathf.PI);
				float radius = Mathf.Sqrt(value);
				return new Vector2(Mathf.Cos(angle) * radius, Mathf.Sin(angle) * radius);
			}
		}

		public static Vector3 onUnitSphere
		{
			get
			{
				float z = Range(-1f, 1f);
				float angle = Range(0f, 2f * Mathf.PI);
				float r = Mathf.Sqrt(1f - z * z);
				return new Vector3(r * Mathf.Cos(angle), r * Mathf.Sin(angle), z);
			}
		}

		public static Vector3 insideUnitSphere
		{
			get { return onUnitSphere * Mathf.Pow(value, 1f / 3f); }
		}
	}
}
