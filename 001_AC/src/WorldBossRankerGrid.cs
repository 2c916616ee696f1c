/*
 * One row of the world boss ranking list. Awake caches the child widgets by path, and SetInfo
 * fills them from a ranker record and picks the frame to show. The visit button requests that
 * user's details, then waits on the UI manager's user-info callback to hide the stage window and
 * open the user's house; the stage window comes back when the house closes.
 */
using System;
using UnityEngine;

public class WorldBossRankerGrid : GridBase
{
	private UILabel m_lblName;

	private UILabel m_lblRank;

	private UILabel m_lblScore;

	private UISprite m_sprGrade;

	private UISprite m_sprThumbnail;

	private UISprite m_sprCountry;

	private UIButton m_btnVisit;

	private GameObject m_goFirstRankerFrame;

	private GameObject m_goSecondRankerFrame;

	private GameObject m_goThirdRankerFrame;

	private GameObject m_goNormalRankerFrame;

	private GameObject m_goMyGridFrame;

	/// <summary>
	/// Kept from SetInfo so OnClickVisit can send the nick and Guid; it stays null until a ranker
	/// whose leader actor is known has been set.
	/// </summary>
	private WelviVik.S_RANKER m_RankerInfo;

	private void Awake()
	{
		Transform t = base.transform;
		// Each child path must exist in the row prefab, because a missing one makes Find return
		// null and the chained call throw.
		m_lblName = t.Find("LabelName").GetComponent<UILabel>();
		m_lblRank = t.Find("LabelRank").GetComponent<UILabel>();
		m_lblScore = t.Find("LabelScore").GetComponent<UILabel>();
		m_sprGrade = t.Find("ChampGrade").GetComponent<UISprite>();
		m_sprThumbnail = t.Find("SpriteThumb").GetComponent<UISprite>();
		m_sprCountry = t.Find("SpriteCountry").GetComponent<UISprite>();
		m_btnVisit = t.Find("Button_Visit").GetComponent<UIButton>();
		m_goFirstRankerFrame = t.Find("RankFrame1st").gameObject;
		m_goSecondRankerFrame = t.Find("RankFrame2nd").gameObject;
		m_goThirdRankerFrame = t.Find("RankFrame3rd").gameObject;
		m_goNormalRankerFrame = t.Find("RankFrame").gameObject;
		m_goMyGridFrame = t.Find("Me").gameObject;
	}

	public void SetInfo(WelviVik.S_RANKER rankerInfo, bool isMyInfo)
	{
		// When there is no actor data for the leader, the method returns before touching anything,
		// so the row and m_RankerInfo keep their previous contents.
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(rankerInfo.LeaderID);
		if (actorInfo == null)
		{
			return;
		}
		m_RankerInfo = rankerInfo;
		// Exactly one of the four frames ends up active: ranks 1, 2 and 3 each get their own
		// frame, and every other rank value gets the normal frame.
		if (m_RankerInfo.Rank == 1)
		{
			m_goFirstRankerFrame.SetActive(true);
			m_goSecondRankerFrame.SetActive(false);
			m_goThirdRankerFrame.SetActive(false);
			m_goNormalRankerFrame.SetActive(false);
		}
		else if (m_RankerInfo.Rank == 2)
		{
			m_goFirstRankerFrame.SetActive(false);
			m_goSecondRankerFrame.SetActive(true);
			m_goThirdRankerFrame.SetActive(false);
			m_goNormalRankerFrame.SetActive(false);
		}
		else if (m_RankerInfo.Rank == 3)
		{
			m_goFirstRankerFrame.SetActive(false);
			m_goSecondRankerFrame.SetActive(false);
			m_goThirdRankerFrame.SetActive(true);
			m_goNormalRankerFrame.SetActive(false);
		}
		else
		{
			m_goFirstRankerFrame.SetActive(false);
			m_goSecondRankerFrame.SetActive(false);
			m_goThirdRankerFrame.SetActive(false);
			m_goNormalRankerFrame.SetActive(true);
		}
		// The player's own row shows the highlight frame and hides the visit button, and other
		// rows do the reverse.
		if (isMyInfo)
		{
			m_goMyGridFrame.SetActive(true);
			m_btnVisit.gameObject.SetActive(false);
		}
		else
		{
			m_goMyGridFrame.SetActive(false);
			m_btnVisit.gameObject.SetActive(true);
		}
		m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
		m_sprGrade.MakePixelPerfect();
		m_sprThumbnail.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail, save: true);
		m_sprThumbnail.spriteName = actorInfo.ThumbnailIcon;
		m_sprCountry.atlas = MonoSingleton<UIManager>.Instance.GetAtlas("CountryFlagAtlas", save: true);
		m_sprCountry.spriteName = MonoSingleton<UIManager>.Instance.GetCountrySpriteName(rankerInfo.CountryCode);
		m_lblName.text = m_RankerInfo.Nick;
		m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Ranker_Rank, Constants.Language.Count), m_RankerInfo.Rank);
		m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Score, Constants.Language.Count), m_RankerInfo.Point);
	}

	public void OnClickVisit()
	{
		if (m_RankerInfo != null)
		{
			// The handler is added after the request is sent, and CallbackUserInfo unsubscribes
			// itself when invoked, so each subscription handles one response.
			MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo(m_RankerInfo.Nick, m_RankerInfo.Guid);
			MonoSingleton<UIManager>.Instance.CallbackUserInfo += CallbackUserInfo;
		}
	}

	public void CallbackUserInfo()
	{
		MonoSingleton<UIManager>.Instance.CallbackUserInfo -= CallbackUserInfo;
		MonoSingleton<UIManager>.Instance.StageWindow.Hide();
		MonoSingleton<UIManager>.Instance.UserHouseWindow.Open(CallbackCloseUserHouse);
	}

	public void CallbackCloseUserHouse()
	{
		MonoSingleton<UIManager>.Instance.StageWindow.Show();
	}
}
