/*
 * Result screen shown after a world boss battle. SetInfo writes the clear time and scores and
 * attaches a copy of the player's champ under a UI anchor. That champ plays a rest or stun event
 * depending on whether the battle champ died, and its rest sound triggers a speech balloon. With
 * battle repeat on, a three-second countdown then starts the next world boss run.
 */
using System.Collections;
using UnityEngine;

public class WorldBossResultWindow : BaseWindow
{
	private UILabel m_lblTime;

	private UILabel m_lblScore;

	private UILabel m_lblGainScore;

	private GameObject m_goChampPosition;

	private SpeechBalloon m_SpeechBalloon;

	protected override void Init()
	{
		base.Init();
		m_lblTime = base.transform.Find("RootLabel/LabelTime").GetComponent<UILabel>();
		m_lblScore = base.transform.Find("RootLabel/LabelScore").GetComponent<UILabel>();
		m_lblGainScore = base.transform.Find("RootLabel/LabelScorePlus").GetComponent<UILabel>();
		m_SpeechBalloon = base.transform.Find("TalkBoxUI").GetComponent<SpeechBalloon>();
		m_goChampPosition = base.transform.Find("ChampPosition").gameObject;
	}

	public void SetInfo(string bossName, float elapsedTime, uint gainScore, uint totalScore)
	{
		// Minutes and seconds are truncated and zero-padded; for example, 125.7 s gives 125.7 / 60
		// = 2.09, shown as "02", and 125.7 % 60 = 5.7, shown as "05".
		string minutes = $"{(int)(elapsedTime / 60f):00}";
		string seconds = $"{(int)(elapsedTime % 60f):00}";
		m_lblTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_InfinityWar_ClearTime, Constants.Language.Count), minutes, seconds);
		m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_TotalScore, Constants.Language.Count), totalScore);
		m_lblGainScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_GainScore, Constants.Language.Count), gainScore);
		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		Champ uiChamp = MonoSingleton<UIManager>.Instance.AttachChampToUI(m_goChampPosition.transform, champ.ActorInfo.Prefab);
		uiChamp.OnRestSoundPlayStart = OnRestSoundPlayStart;
		if (!champ.Dead)
		{
			uiChamp.StartCoroutine(uiChamp.SendFSMEvent(FSMEventID.EVENT_REST, 0.3f));
		}
		else
		{
			uiChamp.StartCoroutine(uiChamp.SendFSMEvent(FSMEventID.EVENT_STUN, 0.3f));
		}
		if ((bool)MonoSingleton<BattleManager>.Instance.Repeat)
		{
			StartCoroutine(RepeatProcess());
		}
	}

	/// <summary>
	/// Runs when the UI champ starts its rest sound and shows that actor's balloon text for 1.5
	/// seconds at its offset; it is skipped when the window has no balloon component.
	/// </summary>
	private void OnRestSoundPlayStart(Actor actor)
	{
		if (!(m_SpeechBalloon == null))
		{
			m_SpeechBalloon.Show(actor.ActorInfo.SpeechBalloon, 1.5f, actor.SpeechBalloonOffset, actor.Transform, SpeechBalloon.TailDiretion.None);
		}
	}

	public void OnClickOK()
	{
		MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None, goHouse: false);
	}

	public void OnClickReturnToHouse()
	{
		MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None, goHouse: true);
	}

	public void OnClickReplay()
	{
		MonoSingleton<StageManager>.Instance.RequestReplayStage();
	}

	public IEnumerator RepeatProcess()
	{
		if (MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow != null)
		{
			MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow.Open();
		}
		// Counts down from 3 seconds with TimeManager's delta time and pushes each remaining value
		// to the countdown window if one exists. The loop ends once the value drops below zero, so
		// the last value shown can be slightly negative.
		float remainTime = 3f;
		while (remainTime >= 0f)
		{
			remainTime -= MonoSingleton<TimeManager>.Instance.GetDeltaTime();
			if (MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow != null)
			{
				MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow.SetRemainTime(remainTime);
			}
			yield return null;
		}
		MonoSingleton<StageManager>.Instance.RepeatWorldBoss();
	}
}
