/*
 * Keeps the title table, the titles the player owns and the titles still flagged as new. Init
 * reads the table into a map keyed by ID plus a list of the same entries, so lookups return
 * nothing before it runs. ReceiveReward joins the rest: an unowned title is flagged new and added
 * to the owned list, and each change to the new list refreshes the name tag window when one
 * exists.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 칭호 관리자 (타이틀 중복으로 인해 수정함)
/// </summary>
public class TitleManager : MonoSingleton<TitleManager>
{
	List<uint> m_listNewItem;		// New 아이템 리스트

	#region NewUI
	public List<uint> SortedNewList { get { return m_listNewItem; } }
	public void AddNew(uint iID)
	{
		if (iID == 0) return;
		
		m_listNewItem.Add(iID);
		if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
		{
			MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
		}
	}
	public void ClearNew()
	{
		m_listNewItem.Clear();
		
		if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
		{
			MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
		}
	}
	public bool IsNew(uint iID)
	{
		// Find returns 0 when nothing matches, so zero doubles as not-found; AddNew rejects ID 0,
		// keeping that sentinel unambiguous.
		ulong uiTitle = m_listNewItem.Find(
			delegate(uint elem)
			{
				return elem == iID;
			});


		return (0 != uiTitle) ? true : false;
	}
	#endregion

	string LogTag = "TitleManager : {0}";	// 로그 TAG

	Dictionary<int, TitleInfo> m_mapTitleInfo;			// 타이틀 정보 맵
	List<TitleInfo> m_listTitleInfo;					// 타이틀 정보 리스트
	List<int> m_listHaveTitle;							// 보유한 타이틀 목록

	public TitleManager()
	{
		m_mapTitleInfo = new Dictionary<int, TitleInfo>();
		m_listTitleInfo = new List<TitleInfo>();
		m_listHaveTitle = new List<int>();
		m_listNewItem = new List<uint>();
	}

	public List<TitleInfo> SortedTitleList
	{
		get { return m_listTitleInfo; }
	}

	public List<int> SortedListHaveTitle
	{
		get { return m_listHaveTitle; }
	}

	private TitleInfo m_SelectedTitleInfo;
	public TitleInfo SelectedTitleInfo
	{
		get { return m_SelectedTitleInfo; }
		set 
		{ 
			// The old value is saved on every set, even when the same title is assigned again.
			PrevSelectedTitleInfo = m_SelectedTitleInfo;
			m_SelectedTitleInfo = value; 
		}
	}

	public TitleInfo PrevSelectedTitleInfo
	{
		get;
		set;
	}

	public override void Init ()
	{
		base.Init ();
		LoadTable("TitleTable.bytes");
	}

	private void LoadTable(string strPath)
	{							
		List< string[] > strArr = SQLiteManager.Instance.ReadSQLiteFile(strPath, isStreamingAssets:false);
		
		int iLength = strArr.Count;   
		for(int iIndex = 0; iIndex < iLength; iIndex++ )
		{
			string[] strInfo = strArr[iIndex];
			if ( strInfo.Length != 6)
				continue;
			
			TitleInfo stTitleInfo = new TitleInfo(strInfo);
			try
			{
				// A repeated ID makes Add throw, which is swallowed, so the first row with that ID
				// is kept.
				m_mapTitleInfo.Add(stTitleInfo.ID, stTitleInfo);
			}
			catch (System.Exception)
			{
			}
		}
		
		m_listTitleInfo.AddRange(m_mapTitleInfo.Values);
	}

	public TitleInfo GetTitleInfo(uint iID)
	{
		// Zero and unknown IDs both give null, since TryGetValue leaves titleInfo null on a miss.
		if (iID == 0) return null;
		TitleInfo titleInfo = null;
		if (!m_mapTitleInfo.TryGetValue((int)iID, out titleInfo))
		{
		}
		
		return titleInfo;
	}
	
	public bool IsHave(uint iID)
	{
		int bResult = m_listHaveTitle.Find(
			delegate(int elem)
			{
				return elem == iID;
			});

		return (bResult != 0) ? true : false;
	}

	public void AddTitle(uint iID)
	{
		// No duplicate check happens here; ReceiveReward calls IsHave first.
		m_listHaveTitle.Add((int)iID);
	}

	public void ClearTitle()
	{
		m_listHaveTitle.Clear();
	}

	public void ReceiveReward(uint titleID, bool showPopup = false)
	{
		if (!IsHave(titleID)) {
			AddNew(titleID);
			AddTitle(titleID);	
			if (showPopup) {
				TitleInfo info = TitleManager.Instance.GetTitleInfo(titleID);
				MonoSingleton<UIManager>.Instance.PopupWindow.Open( string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_EARN_TITLE),
					MonoSingleton<UIManager>.Instance.GetUIString(info.Name)), PopupWindow.PopupType.OK);
			}
		}
	}
}
