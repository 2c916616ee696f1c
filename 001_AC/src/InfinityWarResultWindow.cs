/*
 * Result screen after an infinity war stage. Init caches the buttons, the champ anchor and the
 * speech balloon. SetInfo shows the previous-stage button when a previous stage exists, and the
 * next-stage button only on a win when a next stage exists. It then has the UI manager attach the
 * current champ's prefab at the anchor, which plays rest on a win or stun on a loss. In repeat
 * mode, a countdown coroutine then repeats the tower or returns to the lobby.
 */
using UnityEngine;
using System.Collections;
using WelviVik;

public class InfinityWarResultWindow : BaseWindow
{
	GameObject m_NewRecord;
	GameObject m_goChampPosition;
	UIButton m_btNextStage;
	UIButton m_btPrevStage;
	private SpeechBalloon m_SpeechBalloon = null;

	
	protected override void Init()
	{
		base.Init();
		
		m_NewRecord = transform.Find( "Ani_Record" ).gameObject;
		m_btNextStage = transform.Find( "Button NextStage" ).GetComponent<UIButton>();
		m_btPrevStage = transform.Find( "Button PrevStage" ).GetComponent<UIButton>();
		m_goChampPosition = transform.Find( "ChampPosition" ).gameObject;
		m_SpeechBalloon = transform.Find( "TalkBoxUI" ).GetComponent<SpeechBalloon>();

		m_NewRecord.SetActive( false );
	}


	public void SetInfo( bool win, uint round )
	{
		m_btPrevStage.gameObject.SetActive( MonoSingleton<StageManager>.Instance.HasPrevInfinityWarStage() );
		if(MonoSingleton<StageManager>.Instance.HasNextInfinityWarStage() && win == true)
		{
			m_btNextStage.gameObject.SetActive(win);
		}
		else
		{
			m_btNextStage.gameObject.SetActive(false);
		}

		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		Champ resultChamp = MonoSingleton<UIManager>.Instance.AttachChampToUI( m_goChampPosition.transform, champ.ActorInfo.Prefab );
		// Hooked up before the FSM event is sent, so the balloon handler is ready when the rest
		// sound starts.
		resultChamp.OnRestSoundPlayStart = this.OnRestSoundPlayStart;

		if( win == true )
		{
			resultChamp.StartCoroutine( resultChamp.SendFSMEvent( FSMEventID.EVENT_REST, 0.3f ) );
		}
		else
		{
			resultChamp.StartCoroutine( resultChamp.SendFSMEvent( FSMEventID.EVENT_STUN, 0.3f ) );
		}

		if( MonoSingleton<BattleManager>.Instance.Repeat == true )
		{
			StartCoroutine( RepeatProcess( win ) );
		}
	}

	private void OnRestSoundPlayStart( Actor actor )
	{
		if( m_SpeechBalloon == null ){ return; }

		// Shows the actor's balloon text for 1.5 at the actor's offset, attached to its transform.
		m_SpeechBalloon.Show( actor.ActorInfo.SpeechBalloon, 1.5f, actor.SpeechBalloonOffset, actor.Transform);
	}

	public void OnClickReturn()
	{
		MonoSingleton<GameManager>.Instance.ChangeLobbyScene();
	}

	public void OnClickNextStage()
	{
		MonoSingleton<StageManager>.Instance.RequestStartNextStage();
	}

	public void OnClickPrevStage()
	{
		MonoSingleton<StageManager>.Instance.RequestStartPrevStage();
	}

	public void OnClickReplay()
	{
		MonoSingleton<StageManager>.Instance.RequestReplayStage();
	}
		
	public IEnumerator RepeatProcess( bool win )
	{
		if( MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow != null )
		{
			MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow.Open();
		}
		
		// Counts down 3 seconds of TimeManager delta time and pushes the remaining time to the
		// countdown window each frame. The loop ends only after remainTime drops below 0, so the
		// last value shown is negative.
		float remainTime = 3f;
		while( remainTime >= 0 )
		{
			remainTime -= MonoSingleton<TimeManager>.Instance.GetDeltaTime();
			
			if( MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow != null )
			{
				MonoSingleton<UIManager>.Instance.RepeatRemainTimeWindow.SetRemainTime( remainTime );
			}
			yield return null;
		}
		
		// 반복타임 종료
		if( win == true )
		{
			// A win repeats the tower; a loss returns to the lobby with the stage-fail reason.
			MonoSingleton<StageManager>.Instance.RepeatTower();
		}
		else
		{
			MonoSingleton<GameManager>.Instance.ChangeLobbyScene( Constants.SceneChangeReason.StageFail );
		}
	}
}
