// Stand-in for the Unity engine (UnityEngine 4.x API): ParticleSystem as a holder. No particle is simulated;
// a system plays on the game clock (Time.time) for its duration unless it loops.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		bool m_Playing;
		float m_StartTime;

		public float duration { get; set; } = 5f;
		public bool loop { get; set; } = true;
		public bool playOnAwake { get; set; } = true;
		public float playbackSpeed { get; set; } = 1f;
		public float startDelay { get; set; }
		public float startLifetime { get; set; } = 5f;
		public float startSpeed { get; set; } = 5f;
		public float startSize { get; set; } = 1f;
		public float startRotation { get; set; }
		public Color startColor { get; set; } = Color.white;
		public float emissionRate { get; set; } = 10f;
		public bool enableEmission { get; set; } = true;
		public float gravityModifier { get; set; }
		public int maxParticles { get; set; } = 1000;

		public int particleCount
		{
			get { return 0; }
		}

		public float time
		{
			get { return m_Playing ? (Time.time - m_StartTime) * playbackSpeed : 0f; }
			set { m_StartTime = Time.time - value; }
		}

		public bool isPlaying
		{
			get { return m_Playing && (loop || time < duration); }
		}

		public bool isStopped
		{
			get { return !isPlaying; }
		}

		public bool isPaused { get; private set; }

		public void Play(bool withChildren = true)
		{
			m_Playing = true;
			isPaused = false;
			m_StartTime = Time.time;
		}

		public void Stop(bool withChildren = true)
		{
			m_Playing = false;
		}

		public void Pause(bool withChildren = true)
		{
			m_Playing = false;
			isPaused = true;
		}

		public void Clear(bool withChildren = true)
		{
		}

		public void Simulate(float t, bool withChildren = true, bool restart = true)
		{
		}

		public void Emit(int count)
		{
		}

		public bool IsAlive(bool withChildren = true)
		{
			return isPlaying;
		}
	}
}
