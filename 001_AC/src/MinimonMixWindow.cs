using UnityEngine;

/// <summary>
/// 미니몬 조합
/// </summary>
public class MinimonMixWindow : BaseWindow
{
	public enum MinimonMixType
	{
		Reinforce,
		Evolve,
		Compound,

		/// <summary>
		/// Count marks "no mix chosen" and is the initial value of m_MixType.
		/// </summary>
		Count,
	}

	// 진행되고 있는 UID, TID
	ulong						m_MainMinimonID = 0;
	ulong						m_SubMinimonID = 0;

	// 조합중 여부
	bool						m_bMixing = false;
	MinimonMixType				m_MixType = MinimonMixType.Count;

	/// <summary>
	/// main, sub 조합을 시작한다.
	/// </summary>
	public void MixMinimon(MinimonMixType mixType, ulong mainMinimonID, ulong subMinimonID)
	{
		// The window opens even when a mix is already running; only the new request is ignored.
		Open();

		if (m_bMixing) // 연출 중이면 다시 조합 불가
		{
			return;
		}

		// 조합 타입
		m_MixType = mixType;

		// UID, TID 저장
		m_MainMinimonID = mainMinimonID;
		m_SubMinimonID = subMinimonID;

		// Nothing shown here clears this flag, so later calls return early.
		m_bMixing = true;


	}

	/// <summary>
	/// Call Server Api callback
	/// </summary>
	public void FinishMix() 
	{
	}
}
