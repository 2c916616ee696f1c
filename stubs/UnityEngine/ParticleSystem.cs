// Stand-in for the Unity engine (UnityEngine 4.x API): ParticleSystem as a holder of its start values. No particle
// is simulated.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		public float startSpeed { get; set; } = 5f;
		public float startSize { get; set; } = 1f;

		public void Clear()
		{
		}
	}
}
