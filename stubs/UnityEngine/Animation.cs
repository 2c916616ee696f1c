// Stand-in for the Unity engine (UnityEngine 4.x API): legacy Animation, AnimationState and AnimationClip as
// holders. Nothing is animated; a playing state's time runs on the game clock (Time.time) from Play, so
// isPlaying ends after the clip's length unless it loops.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum WrapMode
	{
		Once = 1,
		Loop = 2,
		PingPong = 4,
		Default = 0,
		ClampForever = 8,
		Clamp = 1,
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4,
	}

	public enum QueueMode
	{
		CompleteOthers = 0,
		PlayNow = 2,
	}

	public enum AnimationCullingType
	{
		AlwaysAnimate = 0,
		BasedOnRenderers = 1,
	}

	public class AnimationClip : Object
	{
		public float length { get; set; }
		public float frameRate { get; set; } = 60f;
		public WrapMode wrapMode { get; set; }
	}

	public class AnimationState
	{
		internal bool m_Playing;
		internal float m_StartTime;
		float m_Time;

		internal AnimationState(AnimationClip clip, string name)
		{
			this.clip = clip;
			this.name = name;
		}

		public AnimationClip clip { get; private set; }
		public string name { get; set; }
		public bool enabled { get; set; }
		public float weight { get; set; } = 1f;
		public float speed { get; set; } = 1f;
		public int layer { get; set; }
		public WrapMode wrapMode { get; set; }

		public float length
		{
			get { return clip == null ? 0f : clip.length; }
		}

		public float time
		{
			get { return m_Playing ? m_Time + (Time.time - m_StartTime) * speed : m_Time; }
			set
			{
				m_Time = value;
				m_StartTime = Time.time;
			}
		}

		public float normalizedTime
		{
			get { return length == 0f ? 0f : time / length; }
			set { time = value * length; }
		}

		internal bool IsRunning
		{
			get
			{
				WrapMode mode = wrapMode == WrapMode.Default && clip != null ? clip.wrapMode : wrapMode;
				return m_Playing && (mode == WrapMode.Loop || mode == WrapMode.PingPong || mode == WrapMode.ClampForever || time < length);
			}
		}

		internal void Start()
		{
			enabled = true;
			time = 0f;
			m_Playing = true;
		}

		internal void Stop()
		{
			enabled = false;
			m_Playing = false;
			m_Time = 0f;
		}
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();
		AnimationClip m_Clip;

		public bool playAutomatically { get; set; } = true;
		public bool animatePhysics { get; set; }
		public WrapMode wrapMode { get; set; }
		public AnimationCullingType cullingType { get; set; }

		/// <summary>The default clip; setting it adds it as a state of its own name.</summary>
		public AnimationClip clip
		{
			get { return m_Clip; }
			set
			{
				m_Clip = value;
				if (value != null && this[value.name] == null)
					AddClip(value, value.name);
			}
		}

		public AnimationState this[string name]
		{
			get { return m_States.FirstOrDefault(s => s.name == name); }
		}

		public bool isPlaying
		{
			get { return m_States.Any(s => s.IsRunning); }
		}

		public bool IsPlaying(string name)
		{
			AnimationState state = this[name];
			return state != null && state.IsRunning;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState(clip, newName) { wrapMode = wrapMode });
		}

		public void RemoveClip(string clipName)
		{
			m_States.RemoveAll(s => s.name == clipName);
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState state = this[name];
			return state == null ? null : state.clip;
		}

		public int GetClipCount()
		{
			return m_States.Count;
		}

		public bool Play()
		{
			return m_Clip != null && Play(m_Clip.name);
		}

		public bool Play(PlayMode mode)
		{
			return Play();
		}

		/// <summary>Plays the named state (stopping the others); false when there is no such clip.</summary>
		public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
		{
			AnimationState state = this[animation];
			if (state == null)
				return false;
			foreach (AnimationState other in m_States)
			{
				if (other != state)
					other.Stop();
			}
			state.Start();
			return true;
		}

		public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
		{
			Play(animation, mode);
		}

		public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
		{
			return Play(animation, mode) ? this[animation] : null;
		}

		public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
		{
			return PlayQueued(animation, queue, mode);
		}

		public void Stop()
		{
			foreach (AnimationState state in m_States)
				state.Stop();
		}

		public void Stop(string name)
		{
			AnimationState state = this[name];
			if (state != null)
				state.Stop();
		}

		public void Rewind()
		{
			foreach (AnimationState state in m_States)
				state.time = 0f;
		}

		public void Rewind(string name)
		{
			AnimationState state = this[name];
			if (state != null)
				state.time = 0f;
		}

		public void Sample()
		{
		}

		public IEnumerator GetEnumerator()
		{
			return m_States.ToList().GetEnumerator();
		}
	}
}
