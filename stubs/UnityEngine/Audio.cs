// Stand-in for the Unity engine (UnityEngine 4.x API): AudioSource, AudioClip and AudioListener as holders.
// No sound is made: clips are engine assets and none is loaded here, so a source never plays.
namespace UnityEngine
{
	public enum AudioRolloffMode
	{
		Linear = 1,
	}

	public class AudioClip : Object
	{
		public float length { get; }
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool ignoreListenerVolume { get; set; }
		public int priority { get; set; } = 128;
		public AudioRolloffMode rolloffMode { get; set; }

		public bool isPlaying
		{
			get { return false; }
		}

		public void Play()
		{
		}

		public void Stop()
		{
		}
	}
}
