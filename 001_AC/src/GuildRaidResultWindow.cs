/*
 * Shows the end screen of a guild raid: points and clear time for three rounds, the total with the
 * top score, a new-record mark and a copy of the player's champion. Init finds the labels and
 * anchors, and SetInfo must follow it because it writes into them. SetInfo also spawns the
 * champion copy at the champion anchor and hooks its rest-sound callback to a speech balloon. OK
 * returns to the lobby scene.
 */
using UnityEngine;
using System;
using AC;

public class GuildRaidResultWindow : BaseWindow  {

	UnityEngine.GameObject m_goChampPosition;
	UnityEngine.GameObject m_goNewRecord;
	SpeechBalloon m_SpeechBalloon;

	UILabel m_lblRoundPoint_1;
	UILabel m_lblRoundPoint_2;
	UILabel m_lblRoundPoint_3;
	UILabel m_lblTotalPoint;

	protected override void Init()
	{
		base.Init();

		UnityEngine.Transform tran = base.transform;
		m_SpeechBalloon = tran.Find("TalkBoxUI").GetComponent<SpeechBalloon>();
		m_goChampPosition = tran.Find("ChampPosition").gameObject;
		m_goNewRecord = tran.Find("RootLabel/SpriteHighScore").gameObject;

		m_lblRoundPoint_1 = tran.Find("RootLabel/LabelRound1").GetComponent<UILabel>();
		m_lblRoundPoint_2 = tran.Find("RootLabel/LabelRound2").GetComponent<UILabel>();
		m_lblRoundPoint_3 = tran.Find("RootLabel/LabelRound3").GetComponent<UILabel>();
		m_lblTotalPoint = tran.Find("RootLabel/LabelTotal").GetComponent<UILabel>();
	}

	public void SetInfo(uint point_1, uint point_2, uint point_3, uint playTime_1, uint playTime_2, uint playTime_3, 
		uint TopPoint, bool updateRecord ) 
	{ 
		string strMin = string.Empty;
		string strSec = string.Empty;

		// A round with zero points is shown as not played, with dashes in place of points, minutes
		// and seconds.
		if( point_1 == 0 )
		{
			m_lblRoundPoint_1.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_Point_1 , Constants.Language.Count),
				"-", "--", "--");
		}
		else
		{
			// Play time is split into two-digit minutes and seconds: 125 gives 125 / 60 = 2.08,
			// truncated to "02", and 125 % 60 = 5, shown as "05".
			strMin = string.Format("{0:00}", (int)(playTime_1 / 60.0f) );
			strSec = string.Format("{0:00}",  (int)(playTime_1 % 60.0f )  );

			m_lblRoundPoint_1.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_Point_1 , Constants.Language.Count),
				point_1, strMin, strSec );
		}

		if( point_2 == 0 )
		{
			m_lblRoundPoint_2.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_Point_2, Constants.Language.Count),
				"-", "--","--");
		}
		else
		{
			strMin = string.Format("{0:00}", (int)(playTime_2 / 60.0f) );
			strSec = string.Format("{0:00}", (int)(playTime_2 % 60.0f) );

			m_lblRoundPoint_2.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_Point_2, Constants.Language.Count),
				point_2, strMin, strSec);
		}

		if( point_3 == 0 )
		{
			m_lblRoundPoint_3.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_Point_3 , Constants.Language.Count),
				"-", "--", "--");
		}
		else
		{
			strMin = string.Format("{0:00}", (int)(playTime_3 / 60.0f) );
			strSec = string.Format("{0:00}", (int)(playTime_3 % 60.0f) );

			m_lblRoundPoint_3.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_Point_3 , Constants.Language.Count),
				point_3, strMin, strSec);
		}

		// Unplayed rounds add zero, so the total is the sum of the played ones.
		uint totalPoint = point_1 + point_2 + point_3;

		m_lblTotalPoint.text = string.Format("{0} {1}",
		                                     string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_TotalPoint, Constants.Language.Count), totalPoint ),
		                                     string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_TopPoint, Constants.Language.Count), TopPoint ));
		if( updateRecord )
		{
			m_goNewRecord.SetActive(true);
		}
		else
		{
			m_goNewRecord.SetActive(false);
		}

		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		// The copy is built from the current champion's prefab and placed under the champion
		// anchor; the rest event is sent to it through a coroutine with a 0.3 argument, and its
		// rest sound triggers the speech balloon.
		Champ clone = MonoSingleton<UIManager>.Instance.AttachChampToUI( m_goChampPosition.transform, champ.ActorInfo.Prefab );
		clone.OnRestSoundPlayStart = OnRestSoundPlayStart;
		clone.StartCoroutine( clone.SendFSMEvent( FSMEventID.EVENT_REST , 0.3f) );
	}

	void OnRestSoundPlayStart( Actor actor )
	{
		// Without a balloon the rest sound plays with no speech shown.
		if( m_SpeechBalloon == null )
		{
			return;
		}

		m_SpeechBalloon.Show(actor.ActorInfo.SpeechBalloon, 1.5f, actor.SpeechBalloonOffset , actor.Transform , SpeechBalloon.TailDiretion.None );
	}

	public void OnClickOK()
	{
		MonoSingleton<GameManager>.Instance.ChangeLobbyScene(Constants.SceneChangeReason.None, false );
	}

}
