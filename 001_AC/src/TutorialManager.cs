using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 튜토리얼 진행 관리자 (Prefabs/Tutorial/TutorialManager 프리팹의 컴포넌트).
/// 튜토리얼 목록은 프리팹에 있다. 각 튜토리얼은 시작 이벤트에서 열리고, 단계마다 완료 조건이 맞으면
/// 다음 단계로 가며, 마지막 단계가 끝나면 서버에 완료를 알린다.
/// 완료한 튜토리얼은 ETutorialID 번호의 비트로 기억한다(로그인 응답의 Tutorial).
/// </summary>
public class TutorialManager : MonoBehaviour
{
	[Serializable]
	public class TutorialData
	{
		public WelviVik.ETutorialID ID;
		public TutorialCondition_Event StartEvent;
		public TutorialStart_DetailCondition DetailCondition;
		public int DetailValue;
		public TutorialAction_CompleteCondition[] CompleteConditions = new TutorialAction_CompleteCondition[0];
	}

	public TutorialData[] Tutorials = new TutorialData[0];
	public Action OnCompleteTutorialEvent;

	ulong	m_CompleteSteps;
	int		m_CurrentIndex = int.MinValue;
	int		m_CurrentStep;

	void Awake()
	{
		MonoSingleton<GameManager>.Instance.TutorialManager = this;
		DontDestroyOnLoad(gameObject);
	}

	/// <summary>
	/// 로그인 응답의 완료 비트를 받는다.
	/// </summary>
	public void SetCompleteSteps(ulong completeSteps)
	{
		m_CompleteSteps = completeSteps;
	}

	public bool IsCompleteStep(WelviVik.ETutorialID id)
	{
		return (m_CompleteSteps & (1UL << (int)id)) != 0;
	}

	public bool IsTutorialInprogress()
	{
		return m_CurrentIndex != int.MinValue;
	}

	/// <summary>
	/// 이 이벤트에서 시작할 수 있는 첫 튜토리얼의 번호. 없으면 int.MinValue.
	/// </summary>
	public int GetExecutableTutorialIndex(TutorialCondition_Event startEvent)
	{
		for (int i = 0; i < Tutorials.Length; ++i)
		{
			TutorialData data = Tutorials[i];
			if (data.StartEvent == startEvent && !IsCompleteStep(data.ID) && IsDetailConditionMet(data))
				return i;
		}
		return int.MinValue;
	}

	bool IsDetailConditionMet(TutorialData data)
	{
		switch (data.DetailCondition)
		{
		case TutorialStart_DetailCondition.DetailCondition_AccountLevel:
			return (uint)MonoSingleton<AccountManager>.Instance.AccountLevel >= data.DetailValue;
		default:
			return true;
		}
	}

	void StartTutorial(TutorialCondition_Event startEvent)
	{
		if (IsTutorialInprogress())
			return;

		int index = GetExecutableTutorialIndex(startEvent);
		if (index == int.MinValue)
			return;

		m_CurrentIndex = index;
		m_CurrentStep = 0;
	}

	/// <summary>
	/// 지금 단계의 완료 조건이 맞으면 다음 단계로 간다.
	/// </summary>
	void OnCondition(TutorialAction_CompleteCondition condition)
	{
		if (!IsTutorialInprogress())
			return;

		TutorialData data = Tutorials[m_CurrentIndex];
		if (m_CurrentStep < data.CompleteConditions.Length && data.CompleteConditions[m_CurrentStep] != condition)
			return;

		if (++m_CurrentStep < data.CompleteConditions.Length)
			return;

		m_CompleteSteps |= 1UL << (int)data.ID;
		m_CurrentIndex = int.MinValue;
		MonoSingleton<NetworkManager>.Instance.RequestTutorialSet(data.ID);

		if (OnCompleteTutorialEvent != null)
			OnCompleteTutorialEvent();
	}

	public void OnVisitMyHouse()
	{
		StartTutorial(TutorialCondition_Event.Event_VisitMyHouse);
	}

	public void OnClickGuide()
	{
		OnCondition(TutorialAction_CompleteCondition.Condition_GuideClick);
	}
}
