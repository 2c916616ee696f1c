// Stand-in for the Unity engine (UnityEngine 4.x API): legacy Animation, AnimationState and AnimationClip as
// holders. Clips are engine assets and none is loaded here, so an Animation has no state: no clip of any name is
// found and nothing plays.
using System.Collections;

namespace UnityEngine
{
	public enum WrapMode
	{
		Loop = 2,
	}

	public enum AnimationCullingType
	{
		AlwaysAnimate = 0,
	}

	public class AnimationClip : Object
	{
		public float length { get; }
	}

	/// <summary>The state of a clip in an Animation; with no clip loaded, none is made.</summary>
	public sealed class AnimationState
	{
		AnimationState()
		{
		}

		public AnimationClip clip { get; }
		public string name { get; }
		public WrapMode wrapMode { get; }
		public float length { get; }
		public float time { get; set; }
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		public AnimationCullingType cullingType { get; set; }
		public AnimationClip clip { get; set; }

		public AnimationState this[string name]
		{
			get { return null; }
		}

		public bool isPlaying
		{
			get { return false; }
		}

		public AnimationClip GetClip(string name)
		{
			return null;
		}

		public int GetClipCount()
		{
			return 0;
		}

		public bool Play()
		{
			return false;
		}

		public bool Play(string animation)
		{
			return false;
		}

		public void CrossFade(string animation)
		{
		}

		public void Stop()
		{
		}

		public void Rewind()
		{
		}

		public IEnumerator GetEnumerator()
		{
			return new AnimationState[0].GetEnumerator();
		}
	}
}
