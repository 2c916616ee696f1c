// Stand-in for the Unity engine (UnityEngine 4.x API): legacy Animation, AnimationState and AnimationClip as
// holders. Nothing is animated; a playing state's time runs on the game clock (Time.time) from Play, so
// isPlaying ends after the clip's length unless the state loops.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
	}

	public enum AnimationCullingType
	{
		AlwaysAnimate = 0,
		BasedOnRenderers = 1,
	}

	public class AnimationClip : Object
	{
		public float length { get; set; }
	}

	public class AnimationState
	{
		bool m_Playing;
		float m_StartTime;

		internal AnimationState(AnimationClip clip, string name)
		{
			this.clip = clip;
			this.name = name;
		}

		public AnimationClip clip { get; private set; }
		public string name { get; private set; }
		public WrapMode wrapMode { get; set; }

		public float length
		{
			get { return clip == null ? 0f : clip.length; }
		}

		public float time
		{
			get { return m_Playing ? Time.time - m_StartTime : 0f; }
			set { m_StartTime = Time.time - value; }
		}

		internal bool IsRunning
		{
			get { return m_Playing && (wrapMode == WrapMode.Loop || time < length); }
		}

		internal void Play()
		{
			m_Playing = true;
			m_StartTime = Time.time;
		}

		internal void Stop()
		{
			m_Playing = false;
		}
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();
		AnimationClip m_Clip;

		public AnimationCullingType cullingType { get; set; }

		/// <summary>The default clip; setting it adds it as a state of its own name.</summary>
		public AnimationClip clip
		{
			get { return m_Clip; }
			set
			{
				m_Clip = value;
				if (value != null && this[value.name] == null)
					m_States.Add(new AnimationState(value, value.name));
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

		/// <summary>Plays the named state (stopping the others); false when there is no such clip.</summary>
		public bool Play(string animation)
		{
			AnimationState state = this[animation];
			if (state == null)
				return false;
			foreach (AnimationState other in m_States)
				other.Stop();
			state.Play();
			return true;
		}

		public void CrossFade(string animation)
		{
			Play(animation);
		}

		public void Stop()
		{
			foreach (AnimationState state in m_States)
				state.Stop();
		}

		public void Rewind()
		{
			foreach (AnimationState state in m_States)
				state.time = 0f;
		}

		public IEnumerator GetEnumerator()
		{
			return m_States.ToList().GetEnumerator();
		}
	}
}
