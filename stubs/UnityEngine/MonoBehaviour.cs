// Stand-in for the Unity engine (UnityEngine 4.x API): MonoBehaviour, the base of script components.
// EngineHost calls its messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, ...)
// by name through reflection and runs its coroutines and Invokes once a frame.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return EngineHost.StartCoroutine(this, routine, null);
		}

		/// <summary>Starts the method of that name (returning IEnumerator, with no or one argument) as a coroutine.</summary>
		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			IEnumerator routine = EngineHost.CallForCoroutine(this, methodName, value);
			return routine == null ? null : EngineHost.StartCoroutine(this, routine, methodName);
		}

		public void StopCoroutine(string methodName)
		{
			EngineHost.StopCoroutines(this, c => c.m_MethodName == methodName);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			EngineHost.StopCoroutines(this, c => c.m_Routine == routine);
		}

		public void StopAllCoroutines()
		{
			EngineHost.StopCoroutines(this, c => true);
		}

		public void Invoke(string methodName, float time)
		{
			EngineHost.AddInvoke(this, methodName, time, -1f);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			EngineHost.AddInvoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke(string methodName)
		{
			EngineHost.CancelInvokes(this, methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return EngineHost.IsInvoking(this, methodName);
		}

	}
}
