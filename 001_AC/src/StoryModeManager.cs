using System;
using System.Collections.Generic;

public class StoryModeManager
{
	public const int CharacterReward = 1001;
	public const int ItemReward = 1002;
	public const int HousingReward = 1003;
	public const int PageReward = 1004;
	public const int StoryStageID = 20000;

	Dictionary<int, StoryChapterInfo> m_mapStoryChapter;
	Dictionary<int, StoryStageInfo> m_mapStoryStage;
	Dictionary<int, int> m_mapStageEntryCount;

	List<StoryChapterInfo> m_lisStoryChapter;
	List<StoryStageInfo> m_lisStoryStage;
	List<StoryRewardInfo> m_lisStoryReward;
	List<StoryExInfo> m_lisStoryEx;
	List<int> m_lisHavePage;
	List<StoryEnterCostInfo> m_lisEnterCost;

	public bool IsPlayedStoryMode;

	List<uint> m_listNewScenario = new List<uint>();

	public StoryModeManager()
	{
		// 테이블 파일 초기화
		m_mapStoryChapter = new Dictionary<int, StoryChapterInfo>();
		m_mapStoryStage = new Dictionary<int, StoryStageInfo>();
		m_mapStageEntryCount = new Dictionary<int, int>();

		m_lisStoryChapter = new List<StoryChapterInfo>();
		m_lisStoryStage = new List<StoryStageInfo>();
		m_lisStoryReward = new List<StoryRewardInfo>();
		m_lisStoryEx = new List<StoryExInfo>();
		m_lisHavePage = new List<int>();
		m_lisEnterCost = new List<StoryEnterCostInfo>();

		LoadChapterTable("EnvoysBookChapterTable.bytes");
		LoadStageTable("EnvoysBookStageTable.bytes");
		LoadRewardTable("EnvoysBookStageReward.bytes");
		LoadStoryExTable("SideStoryTable.bytes");
		LoadEnterCostTable("EnvoysBookEnterCostTable.bytes");

		IsUpdatedLastStory = false;
	}

	public List<uint> SortedListNewScenario { get { return m_listNewScenario; } }

	public void AddNewScenario(uint senarioID)
	{
		// An ID of 0 would be indistinguishable from "not found" in IsNewScenario, so it is never
		// stored.
		if (senarioID != 0) {
			m_listNewScenario.Add (senarioID);
		}
	}

	public void ClearNewScenario()
	{
		m_listNewScenario.Clear ();
	}

	public void RemoveNewScenario(uint senarioID)
	{
		if (IsNewScenario (senarioID)) {
			m_listNewScenario.Remove (senarioID);
		}
	}

	public bool IsNewScenario (uint senarioID)
	{
		uint newScenario = m_listNewScenario.Find (
			delegate (uint elem) 
			{
				return elem == senarioID;
			});

		// Find returns default(uint) 0 when nothing matches, so the ID 0 can never count as new;
		// AddNewScenario refuses 0 for the same reason.
		return (newScenario == 0) ? false : true;
	}

	// Get 요청 시 CurrentStory가 0일 경우 LastStory로 저장해준다.
	public uint CurrentStory {
		// A zero value means "unset" and falls back to LastStory, so 0 can never be kept as the
		// current story.
		get {
			if (m_CurrentStory == 0)
				m_CurrentStory = LastStory;
			return m_CurrentStory;
		}
		set {
			m_CurrentStory = value;
			// Only a stage beyond LastStory moves LastStory forward; replaying an earlier stage
			// leaves it alone and clears IsUpdatedLastStory.
			if (m_CurrentStory > LastStory) {
				IsUpdatedLastStory = true;
				// 오픈 연출 제어를 위한 로직
				int preLastStage = (int)LastStory;
				LastStory = m_CurrentStory;

				// preLastStage == 0 은 신규 가입 시. 신규 가입 시 무시
				if (preLastStage != 0)
					AddNewScenario ((uint)GetUserLoadingTip ());
			}
			else {
				IsUpdatedLastStory = false;
			}
		}
	}

	private uint m_CurrentStory;

	/// <summary>
	/// AC 로부터 받은 마지막 스테이지 ID를 저장하는 변수. Ack 받은 후 다시 바뀌지 않음.
	/// </summary>
	public uint LastStory { get; set; }

	/// <summary>
	/// AC 로부터 받은 end ack에 따라 바꿔주는 변수. 사이드 스토리 오픈 여부 체크 할 때 바꿔줌.
	/// 
	/// </summary>
	public bool IsUpdatedLastStory { get; set; }

	// 챕터 정보 테이블 관련.
	public List<StoryChapterInfo> SortedListStoryChapter
	{
		get { return m_lisStoryChapter; }
	}

	// 스테이지 정보 리스트.
	public List<StoryStageInfo> SortedListStoryStage
	{
		get { return m_lisStoryStage; }
	}

	public List<StoryExInfo> SortedlistExStory {
		get { return m_lisStoryEx; }
	}

	/// <summary>
	/// 선택된 챕터를 나타내는 객체.
	/// 챕터 선택 UI에서 프리팹에서 초기화 해줌.
	/// </summary>
	public StoryChapterInfo SelectedChapter { get; set; }

	/// <summary>
	/// 선택된 스테이지를 나타내는 객체.
	/// 챕터 선택 UI에서 프리팹에서 초기화 해줌.
	/// </summary>
	public StoryStageInfo SelectedStage { get; set; }

	/// <summary>
	/// 현재 유저가 가지고 있는 에피소드 정보 리스트.
	/// </summary>
	public List<int> HavePageList { get { return m_lisHavePage; } }

	/// <summary>
	/// 사이드 스토리에서 선택된 영웅을 저장하는 변수
	/// </summary>
	public StoryExInfo SelectedExStory { get; set; }

	/// <summary>
	/// Stage 관련 정보.
	/// </summary>
	private AC.P_STORY_STAGE_END_ACK m_StoryStageEndAck;
	public AC.P_STORY_STAGE_END_ACK StoryStageEndInfo
	{
		get { return m_StoryStageEndAck; }
		set { m_StoryStageEndAck = value; }
	}

	/// <summary>
	/// EndStory 패킷에 대한 처리를 담당.
	/// 참으로 마음에 안듦.
	/// </summary>
	/// <param name="ack">Ack.</param>
	public void ResponseStoryModeStageEnd(AC.P_STORY_STAGE_END_ACK ack)
	{
		m_StoryStageEndAck = ack;

		if (m_StoryStageEndAck != null)
		{
			// A failed run keeps the ack for StoryStageEndInfo but grants no progress or reward.
			if (m_StoryStageEndAck.IsClear == false) return;

			// 스테이지 끝.

			// 챕터 가능 정보의 최고 단계를 바꿔줌.
			CurrentStory = m_StoryStageEndAck.StageId;

			// 보상 지급 처리.
			MonoSingleton<AccountManager>.Instance.ReceiveReward(m_StoryStageEndAck.StoryStageReward);
			UIManager.Instance.SingleRewardWindow.ResponseReward(m_StoryStageEndAck.StoryStageReward);
			
			// 로그 관련 작업.
			AnalyticsManager.Instance.StoryEvent(GetStoryStageInfo((int)CurrentStory), clear: true);
		}
		else {
			// 스테이지 중단.
		}
	}

	/// <summary>
	/// 가지고 잇는 페이지 리스트에 추가
	/// </summary>
	/// <param name="iID"></param>
	public void AddPage(uint iID)
	{
		// Pages are kept unique; adding one that is already held does nothing.
		for (int iIndex = 0; iIndex < m_lisHavePage.Count; ++iIndex)
		{
			if (m_lisHavePage[iIndex] == iID){ return; }
		}
		m_lisHavePage.Add((int)iID);
	}

	/// <summary>
	/// 가지고 있는 페이지 리스트를 초기화한다
	/// </summary>
	public void ClearHavePage()
	{
		m_lisHavePage.Clear();
	}

	/// <summary>
	/// 페이지 리스트에서 페이지 
	/// </summary>
	/// <param name="iID"></param>
	public void RemovePage(uint iID)
	{
		for (int iIndex = 0; iIndex < m_lisHavePage.Count; ++iIndex)
		{
			if (m_lisHavePage[iIndex] == iID)
			{
				// Only the first match is removed; AddPage keeps IDs unique, so there is at most
				// one.
				m_lisHavePage.RemoveAt(iIndex);
				break;
			}
		}
	}

	/// <summary>
	/// 스테이지 정보 반환
	/// </summary>
	/// <param name="iID"></param>
	/// <returns></returns>
	public StoryStageInfo GetStoryStageInfo(int iID)
	{
		StoryStageInfo stStoryStageInfo;
		if (!m_mapStoryStage.TryGetValue(iID, out stStoryStageInfo))
		{
			return null;
		}
		return stStoryStageInfo;
	}

	/// <summary>
	/// 입장 횟수 이상인지 체크하는 함수.
	/// </summary>
	/// <param name="iStageID">I stage I.</param>
	public bool IsHaveEntryCount(int iStageID)
	{
		bool isEntryCount = false;

		int iValue = 0;
		// A stage with no entry is treated as enterable; a stored count of 1 or more blocks entry.
		if (m_mapStageEntryCount.ContainsKey(iStageID))
		{
			if (m_mapStageEntryCount.TryGetValue(iStageID, out iValue) && iValue < 1)
			{
				isEntryCount = true;
			}
		}
		else
		{
			isEntryCount = true;
		}
		return isEntryCount;
	}

	/// <summary>
	/// 스테이지 클리어 후 입장 횟수 증가.
	/// </summary>
	/// <param name="iStageID"></param>
	/// <param name="iCount"></param>
	public void AddEntryCount(int iStageID, int iCount)
	{
		// Dictionary.Add throws if the stage already has a count, so ClearEntryCount must run
		// before the counts are loaded again.
		m_mapStageEntryCount.Add(iStageID, iCount);
	}

	/// <summary>
	/// 스테이지 입장 횟수 리스트를 초기화한다
	/// </summary>
	public void ClearEntryCount()
	{
		m_mapStageEntryCount.Clear();
	}

	/// <summary>
	/// 입장 횟수 반환한다
	/// </summary>
	/// <param name="iStageID"></param>
	/// <returns></returns>
	public int GetEntryCount(int iStageID)
	{
		int iCount = 0;
		if (!m_mapStageEntryCount.TryGetValue(iStageID, out iCount))
		{
			return 0;
		}
		return iCount;
	}

	private void LoadRewardTable(string strPath)
	{							
		List< string[] > strArr = SQLiteManager.Instance.ReadSQLiteFile(strPath, isStreamingAssets:false);
		
		int iLength = strArr.Count;   
		for(int iIndex = 0; iIndex < iLength; iIndex++ )
		{
			string[] strInfo = strArr[iIndex];
			// Rows with the wrong column count are skipped, so the constructor's fixed indexes
			// never run past the array.
			if ( strInfo.Length != (int)StoryRewardInfo.Column.ColumnCount)
				continue;

			StoryRewardInfo stStoryReward = new StoryRewardInfo(strInfo);
			try
			{
				m_lisStoryReward.Add(stStoryReward);
			}
			catch (Exception)
			{
			}
		}
	}

	private void LoadStoryExTable(string strPath)
	{
		List< string[] > strArr = SQLiteManager.Instance.ReadSQLiteFile(strPath, isStreamingAssets:false);
		
		int iLength = strArr.Count;   
		for(int iIndex = 0; iIndex < iLength; iIndex++ )
		{
			string[] strInfo = strArr[iIndex];
			// Side-story rows must have exactly 8 columns or they are skipped.
			if ( strInfo.Length != 8)
				continue;

			StoryExInfo stStoryEx = new StoryExInfo(strInfo);
			try
			{
				m_lisStoryEx.Add(stStoryEx);
			}
			catch (Exception)
			{
			}
		}

	}

	private void LoadStageTable(string strPath)
	{
		List< string[] > strArr = SQLiteManager.Instance.ReadSQLiteFile(strPath, isStreamingAssets:false);
		
		int iLength = strArr.Count;   
		for(int iIndex = 0; iIndex < iLength; iIndex++ )
		{
			string[] strInfo = strArr[iIndex];
			if ( strInfo.Length != (int)StoryStageInfo.StoryStageTableColumn.ColumnCount)
				continue;

			StoryStageInfo stStoryStageInfo = new StoryStageInfo(strInfo);
			try
			{
				// A duplicate stage ID throws on Add and is swallowed, so the first row with an ID
				// wins. The constructor is outside the try, so a bad number still throws.
				m_mapStoryStage.Add(stStoryStageInfo.ID, stStoryStageInfo);
			}
			catch (Exception)
			{
			}
		}
		// The list is filled from the dictionary's values, so its order is the dictionary's
		// enumeration order, not the table's sorted order.
		m_lisStoryStage.AddRange(m_mapStoryStage.Values);
	}

	private void LoadEnterCostTable(string strPath)
	{
		List< string[] > strArr = SQLiteManager.Instance.ReadSQLiteFile(strPath, isStreamingAssets:false);
		
		int iLength = strArr.Count;   
		for(int iIndex = 0; iIndex < iLength; iIndex++ )
		{
			string[] strInfo = strArr[iIndex];
			// Entry-cost rows hold exactly two columns.
			if ( strInfo.Length != 2)
				continue;

			StoryEnterCostInfo stStoryEnterInfo = new StoryEnterCostInfo(strInfo);
			try
			{
				m_lisEnterCost.Add(stStoryEnterInfo);
			}
			catch (Exception)
			{
			}
		}
	}

	private void LoadChapterTable(string strPath)
	{
		List< string[] > strArr = SQLiteManager.Instance.ReadSQLiteFile(strPath, isStreamingAssets:false);
		
		int iLength = strArr.Count;   
		for(int iIndex = 0; iIndex < iLength; iIndex++ )
		{
			string[] strInfo = strArr[iIndex];
			// Chapter rows must have exactly 10 columns.
			if ( strInfo.Length != 10)
				continue;

			StoryChapterInfo stStoryChapterInfo = new StoryChapterInfo(strInfo);
			try
			{
				m_mapStoryChapter.Add(stStoryChapterInfo.ID, stStoryChapterInfo);
			}
			catch (Exception)
			{
			}
		}
		m_lisStoryChapter.AddRange(m_mapStoryChapter.Values);
	}

	public bool IsStoryMode(int stageID)
	{
		for (int i = 0; i < m_lisStoryStage.Count; i++)
		{
			if (stageID == m_lisStoryStage[i].ID) {
				return true;
			}
		}

		return false;
	}

	public bool IsOpenChapter(StoryChapterInfo chapterInfo, bool isLast = true)
	{
		bool isOpen = false;

		// Chapter 1 is always open, whatever the progress.
		if (chapterInfo.Chapter == 1)
		{
			return true;
		}

		// With isLast a chapter opens once its first stage is at most LastStory + 1, i.e. the next
		// unplayed stage. For example, LastStory 20005 opens a chapter that starts at 20006.
		uint pivotChapter = isLast ? StageManager.Instance.StoryModeManager.LastStory + 1 
			: StageManager.Instance.StoryModeManager.CurrentStory;

		List<StoryStageInfo> stageList;
		StageManager.Instance.StoryModeManager.GetStoryInChapter(chapterInfo.Chapter, out stageList);

		// This assumes the chapter has at least one stage and that stage 0 is its first; an empty
		// chapter throws here.
		if (stageList[0].ID <= pivotChapter)
		{
			isOpen = true;
		}

		return isOpen;
	}

	/// <summary>
	/// 챕터 테이블 데이터 얻기
	/// </summary>
	/// <param name="iID">I I d.</param>
	public StoryChapterInfo GetChapterInfo(int iID)
	{
		StoryChapterInfo stStageInfo = null;
		if (!m_mapStoryChapter.TryGetValue(iID, out stStageInfo))
		{
			return null;
		}
		return stStageInfo;
	}

	/// <summary>
	/// 스토리모드 입장 비용 얻기
	/// </summary>
	public int GetStoryEnterCost (int iCount)
	{
		// Counts above 50 use the cost for 50, so the table only needs rows up to 50. Counts with
		// no row cost 0.
		if (iCount > 50)
			iCount = 50;

		StoryEnterCostInfo costInfo = m_lisEnterCost.Find (
			delegate (StoryEnterCostInfo elem) {
				return elem.EnterCount == iCount;
			}
		);

		if (costInfo == null)
		{
			return 0;
		}
		
		return costInfo.Cost;
	}

	/// <summary>
	/// 챕터에 있는 스테이지 리스트 반환
	/// </summary>
	public void GetStoryInChapter (int iChapter, out List<StoryStageInfo> newList)
	{
		newList = new List<StoryStageInfo>();

		for (int iIndex = 0; iIndex < m_lisStoryStage.Count; ++iIndex)
		{
			if (m_lisStoryStage[iIndex].ContinentIndex == iChapter)
			{
				newList.Add(m_lisStoryStage[iIndex]);
			}
		}
	}

	/// <summary>
	/// 에피소드 보상 가져오기
	/// </summary>
	public void GetPageRewardInfo(int iStage, out StoryRewardInfo info)
	{
		info = null;

		for (int iIndex = 0; iIndex < m_lisStoryReward.Count; ++iIndex)
		{
			if (m_lisStoryReward[iIndex].StageID == iStage && m_lisStoryReward[iIndex].RewardType == PageReward)
			{
				info = m_lisStoryReward[iIndex];
				break;
			}
		}
	}

	/// <summary>
	/// 스테이지에 따른 보상 리스트 얻기
	/// </summary>
	public List<int> GetRewardList(int iStage, int RewardType)
	{
		List<int> datalist = new List<int>();

		for (int iIndex = 0; iIndex < m_lisStoryReward.Count; ++iIndex)
		{
			if (m_lisStoryReward[iIndex].StageID == iStage && m_lisStoryReward[iIndex].RewardType == RewardType)
			{
				datalist.Add(m_lisStoryReward[iIndex].RewardValue);
			}
		}

		return datalist;
	}

	/// <summary>
	/// 사용자가 해당 에피소드 페이지를 가지고 있는지 여부
	/// </summary>
	public bool IsHaveExPage (int iID)
	{
		for (int iIndex = 0; iIndex < m_lisHavePage.Count; ++iIndex)
		{
			if (m_lisHavePage [iIndex] == iID)
			{
				return true;
			}
		}
		
		return false;
	}

	/// <summary>
	/// 해당 영웅의 사이드 스토리 데이터 가져오기
	/// </summary>
	public StoryExInfo GetStoryExInfo (uint characterID)
	{
		for (int iIndex = 0; iIndex < m_lisStoryEx.Count; iIndex++)
		{
			if (m_lisStoryEx[iIndex].CharacterID == (int)characterID)
			{
				return m_lisStoryEx[iIndex];
			}
		}

		return null;
	}

	/// <summary>
	/// 해당 영웅의 에피소드를 몇개나 가지고 있는지
	/// </summary>
	public int GetCountHaveExPage (int iID)
	{
		int iNum = 0;

		// A held page is counted once per page slot that matches it in every side story of that
		// hero, so duplicate page IDs in the table count more than once.
		for (int iLHave = 0; iLHave < m_lisHavePage.Count; ++iLHave)
		{
			for (int iLEx = 0; iLEx < m_lisStoryEx.Count; iLEx++)
			{
				if (m_lisStoryEx[iLEx].CharacterID == iID)
				{
					for (int iPage = 0; iPage < m_lisStoryEx[iLEx].Page.Count; iPage++)
					{
						if (m_lisStoryEx[iLEx].Page[iPage] == m_lisHavePage[iLHave])
						{
							iNum++;
						}
					}
				}
			}
		}

		return iNum;
	}

	public bool IsHaveScenario()
	{
		int stageCount = SortedListStoryStage.Count;
		for (int i = 0; i < stageCount; i++) {
			StoryStageInfo info = SortedListStoryStage [i];
			if (info == null) {
				continue;
			}
			// Only stages with a positive UseLoadingTip count as scenarios; true once any such
			// stage is at or below LastStory.
			if (info.UseLoadingTip <= 0) {
				continue;
			}
			if (info.ID <= LastStory) {
				return true;
			}
		}

		return false;
	}

	public int GetUserLoadingTip()
	{
		int stageCount = SortedListStoryStage.Count;
		for (int i = 0; i < stageCount; i++) {
			StoryStageInfo info = SortedListStoryStage [i];
			if (info == null) {
				continue;
			}
			if (info.UseLoadingTip <= 0) {
				continue;
			}
			// Returns 0 when LastStory itself has no positive tip, and AddNewScenario ignores 0.
			if (info.ID == LastStory) {
				return info.UseLoadingTip;
			}
		}

		return 0;
	}
}
