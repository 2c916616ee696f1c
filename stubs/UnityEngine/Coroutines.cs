// Stand-in for the Unity engine (UnityEngine 4.x API): what a coroutine may yield, and the Coroutine and
// AsyncOperation handles. EngineHost steps every running coroutine once a frame.
using System.Collections;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	/// <summary>A running coroutine; a coroutine that yields it waits until it has finished.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_MethodName;
		internal object m_Waiting;
		internal float m_ResumeAt;
		internal int m_LastStepFrame = -1;
		internal bool m_Finished;
	}

	/// <summary>A level load or resource request in progress; isDone once it has happened.</summary>
	public class AsyncOperation : YieldInstruction
	{
		internal bool m_IsDone;
		internal float m_Progress;

		public bool isDone
		{
			get { return m_IsDone; }
		}

		public float progress
		{
			get { return m_IsDone ? 1f : m_Progress; }
		}

		/// <summary>While false, a level load stops at progress 0.9 and its scene is not made.</summary>
		public bool allowSceneActivation { get; set; } = true;
	}
}
