/*
 * One row of a ranking list. SetInfo looks up the ranker's leader actor, picks the rank frame,
 * marks the player's own row, and fills in name, rank, score, grade and thumbnail. Pressing Visit
 * requests the ranker's details from the network and subscribes CallbackUserInfo to the UI
 * manager's event. When that event fires, the handler unsubscribes itself, hides the stage window
 * and opens the user's house window, and closing the house window shows the stage window again.
 */
using UnityEngine;
using WelviVik;

public class InfinityWarRankerGrid : GridBase
{
	UILabel m_lblName = null;
	UILabel m_lblRank = null;
	UILabel m_lblScore = null;
	UISprite m_sprGrade = null;
	UISprite m_sprThumbnail = null;
	UIButton m_btnVisit = null;
	GameObject m_goFirstRankerFrame = null;
	GameObject m_goSecondRankerFrame = null;
	GameObject m_goThirdRankerFrame = null;
	GameObject m_goNormalRankerFrame = null;
	GameObject m_goMyGridFrame = null;
	/// <summary>
	/// Set by SetInfo so that OnClickVisit can send the ranker's nick and Guid; it is null until
	/// SetInfo finds the leader actor.
	/// </summary>
	S_RANKER m_RankerInfo = null;

	void Awake()
	{
		m_lblName = transform.Find("LabelName").GetComponent<UILabel>();
		m_lblRank = transform.Find("LabelRank").GetComponent<UILabel>();
		m_lblScore = transform.Find("LabelScore").GetComponent<UILabel>();
		m_sprGrade = transform.Find("ChampGrade").GetComponent<UISprite>();
		m_sprThumbnail = transform.Find("SpriteThumb").GetComponent<UISprite>();
		m_btnVisit = transform.Find("Button_Visit").GetComponent<UIButton>();
		m_goFirstRankerFrame = transform.Find("RankFrame1st").gameObject;
		m_goSecondRankerFrame = transform.Find("RankFrame2nd").gameObject;
		m_goThirdRankerFrame = transform.Find("RankFrame3rd").gameObject;
		m_goNormalRankerFrame = transform.Find("RankFrame").gameObject;
		m_goMyGridFrame = transform.Find("Me").gameObject;
	}

	public void CallbackUserInfo()
	{
		// Unsubscribing first keeps this row from handling later user info events it did not
		// request.
		MonoSingleton<UIManager>.Instance.CallbackUserInfo -= CallbackUserInfo;

		MonoSingleton<UIManager>.Instance.StageWindow.Hide();	

		MonoSingleton<UIManager>.Instance.UserHouseWindow.Open(CallbackCloseUserHouse);
	}

	public void CallbackCloseUserHouse() 
	{
		MonoSingleton<UIManager>.Instance.StageWindow.Show();
	}

	public void SetInfo( S_RANKER rankerInfo ,bool isMyInfo)
	{
		ActorInfo CurrentActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(rankerInfo.LeaderID);
		// An unknown leader ID returns before anything is stored, so the row keeps its previous
		// ranker and visuals.
		if( CurrentActorInfo == null ){ return; }

		// Exactly one of the four frames below becomes active: ranks 1, 2 and 3 each get their own
		// frame, and any other rank gets the plain one.
		m_RankerInfo = rankerInfo;

		//On First Champ
		if (m_RankerInfo.Rank == 1)
		{
			m_goFirstRankerFrame.SetActive(true);
			m_goSecondRankerFrame.SetActive(false);
			m_goThirdRankerFrame.SetActive(false);
			m_goNormalRankerFrame.SetActive(false);
		}        
		//On Second Champ
		else if (rankerInfo.Rank == 2)
		{
			m_goFirstRankerFrame.SetActive(false);
			m_goSecondRankerFrame.SetActive(true);
			m_goThirdRankerFrame.SetActive(false);
			m_goNormalRankerFrame.SetActive(false);
		}
		//On Third Champ
		else if (rankerInfo.Rank == 3)
		{
			m_goFirstRankerFrame.SetActive(false);
			m_goSecondRankerFrame.SetActive(false);
			m_goThirdRankerFrame.SetActive(true);
			m_goNormalRankerFrame.SetActive(false);
		}
		//On Other Champ
		else 
		{
			m_goFirstRankerFrame.SetActive(false);
			m_goSecondRankerFrame.SetActive(false);
			m_goThirdRankerFrame.SetActive(false);
			m_goNormalRankerFrame.SetActive(true);
		}
  
		// The player's own row shows the Me frame and hides Visit, so only other rankers can be
		// visited.
		if( isMyInfo == true)
		{
			m_goMyGridFrame.SetActive(true);

			m_btnVisit.gameObject.SetActive(false);
		}
		else
		{
			m_goMyGridFrame.SetActive(false);

			m_btnVisit.gameObject.SetActive(true);
		}      

		m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(CurrentActorInfo);
        m_sprGrade.MakePixelPerfect();

	     m_sprThumbnail.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(CurrentActorInfo.AtlasThumbnail);
	     m_sprThumbnail.spriteName = CurrentActorInfo.ThumbnailIcon;

        m_lblName.text = m_RankerInfo.Nick;
        // Rank and score use table format patterns with the number as their argument; rank 4, for
        // example, fills the pattern's placeholder with 4.
        m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Ranker_Rank), m_RankerInfo.Rank);
        m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Score), m_RankerInfo.Point);
	}  

	public void OnClickVisit()
	{
		if(m_RankerInfo == null) return;

		// The house window opens later, when the UI manager raises CallbackUserInfo, not when this
		// method returns.
		MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo(m_RankerInfo.Nick, m_RankerInfo.Guid);

		MonoSingleton<UIManager>.Instance.CallbackUserInfo += CallbackUserInfo;
	}

}
