/*
 * Holds the client's guild state and the guild tables. Init loads the level, skill and emblem
 * tables from SQLite rows and subscribes to the daily reset. The On* handlers take server results,
 * update the guild info, the member and guest lists, the rank lists and the skill levels, and then
 * tell the guild window to refresh. Membership checks use the grade on the player's own member
 * record, and HasGuild falls back to GuildGuid when that record is absent. Skill queries look up
 * the loaded GuildSkillInfo rows by skill type and level. GuildSkillInfo parses one skill table
 * row, turning 1-based IDs into enum indices and using Count to mean "no prerequisite".
 */
using System;
using System.Collections.Generic;

class GuildManager : MonoSingleton<GuildManager>
{
	/// <summary>
	/// The player's own record, taken from the member list by OnJoinGuild, OnMyGuildInfo or
	/// OnCreateGuild and set to null on withdrawal. Its Grade drives HasGuild and the Is* checks,
	/// and its Attendance drives IsGuildAttendanced.
	/// </summary>
	AC.S_GUILD_MEMBER m_GuildUserObject;

	public AC.S_GUILD_INFO GuildObject { get; private set; }
	public uint GuildGuid { get; private set; }
	public List<AC.S_GUILD_MEMBER> GuildMemberList { get; private set; }
	public List<AC.S_GUILD_MEMBER> GuildGuestList { get; private set; }
	public List<AC.S_GUILD_RANK> RankerGuildList { get; private set; }
	public List<AC.S_GUILD_RANK> RaidRankerGuildList { get; private set; }
	public List<AC.S_GUILD_HEADER> RecommendGuildList { get; private set; }

	/// <summary>
	/// Indexed by level minus one, so GetGuildLevelInfo(1) reads slot 0. A row skipped for a wrong
	/// column count leaves its slot null.
	/// </summary>
	GuildLevelInfo[] m_arrGuildLevelInfo;
	/// <summary>
	/// One list per GuildSkillType, each holding that type's rows for every level in table order.
	/// </summary>
	List<GuildSkillInfo>[] m_arrGuildSkillInfoList;
	Dictionary<uint, GuildEmblemInfo> m_mapGuildEmblemInfo;
	public List<GuildEmblemInfo> GuildEmblems { get; private set; }

	/// <summary>
	/// Indexed by (int)GuildSkillType. A level of 0 means the skill is not learned, and
	/// GetGuildSkillInfo and GetGuildSkillID then return null and 0.
	/// </summary>
	uint[] m_SkillLevels = new uint[(int)Constants.GuildSkillType.Count];		// 길드 스킬레벨(보낼때와 UI 표시 시)
	/// <summary>
	/// Filled by LoadGuildSkillTable with the highest SkillLevel seen for each type.
	/// </summary>
	uint[] m_MaxSkillLevels = new uint[(int)Constants.GuildSkillType.Count];	// 길드 스킬 최대레벨

	#region Unity
	/// <summary>
	/// The lists and tables are built here, so every lookup and handler below relies on Init having
	/// run first.
	/// </summary>
	public override void Init()
	{
		base.Init();

		GuildMemberList = new List<AC.S_GUILD_MEMBER>();
		GuildGuestList = new List<AC.S_GUILD_MEMBER>();
		RankerGuildList = new List<AC.S_GUILD_RANK>();
		RaidRankerGuildList = new List<AC.S_GUILD_RANK>();
		RecommendGuildList = new List<AC.S_GUILD_HEADER>();

		LoadGuildLevelTable("GuildLevelTable.bytes");
		LoadGuildSkillTable("GuildSkillTable.bytes");
		LoadGuildEmblemTable("GuildEmblemTable.bytes");

		GuildGuid = 0;

		// Paired with the removal in OnDestroy, so the time manager stops calling this handler
		// once the object is destroyed. The null check there lets teardown proceed when the time
		// manager is already gone.
		TimeManager.Instance.OnDailyContentsReset += OnAttendanceReset;
	}

	void OnDestroy()
	{
		if (TimeManager.Instance != null)
		{
			TimeManager.Instance.OnDailyContentsReset -= OnAttendanceReset;
		}
	}

	public void SetGuildGuid(uint guildGuid)
	{
		GuildGuid = guildGuid;
	}

	/// <summary>
	/// The call is forwarded only when both the guild window and its main window exist, so a reset
	/// while the window is not built changes nothing here.
	/// </summary>
	public void OnAttendanceReset()
	{
		if (UIManager.Instance.GuildWIndow != null && UIManager.Instance.GuildWIndow.MainWindow != null)
		{
			UIManager.Instance.GuildWIndow.MainWindow.AttendanceReset();
		}
	}

	/// <summary>
	/// Does nothing unless both the player's record and the guild info are present. The personal
	/// point total is increased, while the guild values are replaced with the server's totals. It
	/// then applies the skill levels through OnGuildSkillSet, which also refreshes the skill UI,
	/// and then shows the attendance UI.
	/// </summary>
	public void AttendanceCheck(
		uint attendanceTime, uint gainExp, uint guildExp, bool isLevelup,
		uint guildLevel, uint goldSkillLevel, uint expSkillLevel, uint bpSkillLevel,
		uint damageSkillLevel, uint hpSkillLevel, uint defenseSkillLevel, uint skillPoint, uint maxMember)
	{
		if (m_GuildUserObject == null)
			return;

		if (GuildObject == null)
			return;

		m_GuildUserObject.Attendance = attendanceTime;
		// Personal points add up: a Point of 120 with a gainExp of 30 becomes 150. The guild exp
		// and level below are overwritten instead.
		m_GuildUserObject.Point += gainExp;
		GuildObject.Exp = guildExp;
		GuildObject.MaxMember = maxMember;
		GuildObject.SkillPoint = skillPoint;
		GuildObject.GuildHeader.Lv = guildLevel;
		OnGuildSkillSet(skillPoint, goldSkillLevel, expSkillLevel, bpSkillLevel, damageSkillLevel, hpSkillLevel, defenseSkillLevel);

		UIManager.Instance.GuildWIndow.MainWindow.Attendance();
	}
	#endregion

	/// <summary>
	/// Writes only the local level array. It sends nothing and refreshes no UI.
	/// </summary>
	public void SetGuildSkillLevel(
		uint goldSkillLevel, uint expSkillLevel, uint bpSkillLevel,
		uint damageSkillLevel, uint hpSkillLevel, uint defenseSkillLevel)
	{
		m_SkillLevels[(int)Constants.GuildSkillType.GoldIncrease] = goldSkillLevel;
		m_SkillLevels[(int)Constants.GuildSkillType.ExpIncrease] = expSkillLevel;
		m_SkillLevels[(int)Constants.GuildSkillType.BPIncrease] = bpSkillLevel;
		m_SkillLevels[(int)Constants.GuildSkillType.DamageIncrease] = damageSkillLevel;
		m_SkillLevels[(int)Constants.GuildSkillType.HPIncrease] = hpSkillLevel;
		m_SkillLevels[(int)Constants.GuildSkillType.DefenseIncrease] = defenseSkillLevel;
	}

	public void ClearGuildSkilllevel()
	{
		SetGuildSkillLevel(0, 0, 0, 0, 0, 0);
	}

	public uint GetGuildSkillLevel(Constants.GuildSkillType type)
	{
		return m_SkillLevels[(int)type];
	}


	public uint GetMaxGuildSkillLevel(Constants.GuildSkillType type)
	{
		return m_MaxSkillLevels[(int)type];
	}

	/// <summary>
	/// All six levels must equal the stored ones. A single difference makes the result false.
	/// </summary>
	public bool IsSameSkillLevels(
		uint goldSkillLevel, uint expSkillLevel, uint bpSkillLevel,
		uint damageSkillLevel, uint hpSkillLevel, uint defenseSkillLevel)
	{
		return m_SkillLevels[(int)Constants.GuildSkillType.GoldIncrease] == goldSkillLevel &&
		m_SkillLevels[(int)Constants.GuildSkillType.ExpIncrease] == expSkillLevel &&
		m_SkillLevels[(int)Constants.GuildSkillType.BPIncrease] == bpSkillLevel &&
		m_SkillLevels[(int)Constants.GuildSkillType.DamageIncrease] == damageSkillLevel &&
		m_SkillLevels[(int)Constants.GuildSkillType.HPIncrease] == hpSkillLevel &&
		m_SkillLevels[(int)Constants.GuildSkillType.DefenseIncrease] == defenseSkillLevel;
	}

	/// <summary>
	/// True if any type has a level above zero. For uint, the final != 0 test means the same as
	/// &gt; 0.
	/// </summary>
	public bool IsSkillLevelUp()
	{
		return m_SkillLevels[(int)Constants.GuildSkillType.GoldIncrease] > 0 ||
					m_SkillLevels[(int)Constants.GuildSkillType.ExpIncrease] > 0 ||
					m_SkillLevels[(int)Constants.GuildSkillType.BPIncrease] > 0 ||
					m_SkillLevels[(int)Constants.GuildSkillType.DamageIncrease] > 0 ||
					m_SkillLevels[(int)Constants.GuildSkillType.HPIncrease] > 0 ||
					m_SkillLevels[(int)Constants.GuildSkillType.DefenseIncrease] != 0;
	}

	/// <summary>
	/// A row's level-up exp needs the next row, so each row finishes the previous row's
	/// ComputeLevelUpExp. With three rows, row 1 completes row 0 and row 2 completes row 1, and the
	/// last row gets no call from this loop.
	/// </summary>
	void LoadGuildLevelTable(string strPath)
	{
		List<string[]> listRow = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
		int rowCount = listRow.Count;
		m_arrGuildLevelInfo = new GuildLevelInfo[rowCount];

		// 다음 레벨업을 요구하는 경험치를 계산한다. ComputeLevelUpExp에게 현재 레벨 테이블을 제외한 다음 레벨 테이블을 인자로 넘겨주어야 한다.
		for (int row = 0; row < rowCount; ++row)
		{
			string[] rowInfo = listRow[row];
			// A row whose length differs from the column count is skipped, and its slot stays
			// null.
			if (rowInfo.Length != (int)GuildLevelInfo.Column.Count)
				continue;

			GuildLevelInfo guildLevel = new GuildLevelInfo(rowInfo);
			m_arrGuildLevelInfo[row] = guildLevel;
			if (row > 0)
			{
				if (row > listRow.Count - 1)
				{
					m_arrGuildLevelInfo[row - 1].ComputeLevelUpExp(null);
					continue;
				}

				m_arrGuildLevelInfo[row - 1].ComputeLevelUpExp(guildLevel);
			}
		}
	}

	/// <summary>
	/// The per-type lists and max levels are reset first, so the load starts from empty. Gold rows
	/// at levels 1, 2 and 3 give a max level of 3.
	/// </summary>
	void LoadGuildSkillTable(string strPath)
	{
		m_arrGuildSkillInfoList = new List<GuildSkillInfo>[(int)Constants.GuildSkillType.Count];
		for (int i = 0; i < (int)Constants.GuildSkillType.Count; ++i)
		{
			m_arrGuildSkillInfoList[i] = new List<GuildSkillInfo>();
			m_MaxSkillLevels[i] = 0;
		}

		List<string[]> listRow = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
		int rowCount = listRow.Count;
		for (int row = 0; row < rowCount; ++row)
		{
			string[] rowInfo = listRow[row];
			if (rowInfo.Length != (int)GuildSkillInfo.Column.Count)
				continue;

			GuildSkillInfo note = new GuildSkillInfo(rowInfo);
			// The type comes from ID - 1, so table ID 1 goes into list 0. An ID outside 1..Count
			// would index outside the array and throw.
			m_arrGuildSkillInfoList[(int)note.GuildSkillType].Add(note);
			if (m_MaxSkillLevels[(int)note.GuildSkillType] < note.SkillLevel)
				m_MaxSkillLevels[(int)note.GuildSkillType] = note.SkillLevel;
		}
	}

	/// <summary>
	/// Dictionary.Add throws on a repeated emblem ID, so IDs in the table must be unique.
	/// GuildEmblems keeps the rows in table order.
	/// </summary>
	void LoadGuildEmblemTable(string strPath)
	{
		m_mapGuildEmblemInfo = new Dictionary<uint, GuildEmblemInfo>();
		GuildEmblems = new List<GuildEmblemInfo>();

		List<string[]> listRow = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath);
		int rowCount = listRow.Count;
		for (int row = 0; row < rowCount; ++row)
		{
			string[] rowInfo = listRow[row];
			if (rowInfo.Length != (int)GuildEmblemInfo.Column.Count)
				continue;

			GuildEmblemInfo note = new GuildEmblemInfo(rowInfo);
			m_mapGuildEmblemInfo.Add(note.ID, note);
			GuildEmblems.Add(note);
		}
	}

	void WidthdrawGuild()
	{
		// The guest status is read before m_GuildUserObject is cleared, because IsGuildGuest
		// depends on that record. The window is then told either to cancel the join (for a guest)
		// or to withdraw.
		bool wasGuest = IsGuildGuest();
		ClearGuildMembers();
		GuildObject = null;
		ClearGuildSkilllevel();
		m_GuildUserObject = null;
		GuildGuid = 0;

		if (wasGuest)
		{
			UIManager.Instance.GuildWIndow.CancelJoin();
		}
		else
		{
			UIManager.Instance.GuildWIndow.WidthdrawGuild();
		}
	}

	/// <summary>
	/// The grade picks the list. The member list is re-sorted with Sorter.SortGuildMember after
	/// every add, while guests stay in arrival order.
	/// </summary>
	public void AddGuildMember(AC.S_GUILD_MEMBER guildUserObject)
	{
		if (guildUserObject.Grade == WelviVik.EMemberGrade.EMG_GUEST)
		{
			GuildGuestList.Add(guildUserObject);
		}
		else
		{
			GuildMemberList.Add(guildUserObject);

			GuildMemberList.Sort(Sorter.SortGuildMember);
		}
	}

	/// <summary>
	/// The list is chosen by the record's current Grade, so a record whose grade changed after it
	/// was added is looked for in the other list.
	/// </summary>
	public void RemoveGuildMember(AC.S_GUILD_MEMBER guildUserObject)
	{
		if (guildUserObject.Grade == WelviVik.EMemberGrade.EMG_GUEST)
		{
			GuildGuestList.Remove(guildUserObject);
		}
		else
		{
			GuildMemberList.Remove(guildUserObject);
		}
	}

	/// <summary>
	/// With an own record, only member and master grades count, so a pending guest is not in a
	/// guild. Without a record, a nonzero GuildGuid, such as one set through SetGuildGuid, is
	/// enough.
	/// </summary>
	public bool HasGuild()
	{
		if (m_GuildUserObject != null)
		{
			if (m_GuildUserObject.Grade == WelviVik.EMemberGrade.EMG_MEMBER ||
			m_GuildUserObject.Grade == WelviVik.EMemberGrade.EMG_MASTER)
			{
				return true;
			}

			return false;
		}
		else
		{
			return GuildGuid != 0;
		}
	}

	public bool IsGuildMember()
	{
		if (m_GuildUserObject != null &&
		m_GuildUserObject.Grade == WelviVik.EMemberGrade.EMG_MEMBER)
		{
			return true;
		}

		return false;
	}

	public bool IsGuildMaster()
	{
		if (m_GuildUserObject != null &&
		m_GuildUserObject.Grade == WelviVik.EMemberGrade.EMG_MASTER)
		{
			return true;
		}

		return false;
	}

	public bool IsGuildGuest()
	{
		if (m_GuildUserObject != null &&
		m_GuildUserObject.Grade == WelviVik.EMemberGrade.EMG_GUEST)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Returns the first match or null. The name overloads use string.Compare, which is
	/// case-sensitive and culture-sensitive.
	/// </summary>
	public AC.S_GUILD_MEMBER FindGuildMember(uint memberGuid)
	{
		return GuildMemberList.Find((x) => { return (memberGuid == x.Guid); });
	}

	public AC.S_GUILD_MEMBER FindGuildMember(string name)
	{
		return GuildMemberList.Find((x) => { return (string.Compare(name, x.Nick) == 0); });
	}

	public AC.S_GUILD_MEMBER FindGuildGuest(uint guestGuid)
	{
		return GuildGuestList.Find((x) => { return (guestGuid == x.Guid); });
	}

	public AC.S_GUILD_MEMBER FindGuildGuest(string name)
	{
		return GuildGuestList.Find((x) => { return (string.Compare(name, x.Nick) == 0); });
	}

	/// <summary>
	/// The recommendation list is replaced with the single guild found, so search results and
	/// recommendations share one list.
	/// </summary>
	public void SetFindGuild(AC.S_GUILD_HEADER guildObject)
	{
		RecommendGuildList.Clear();
		RecommendGuildList.Add(guildObject);

		UIManager.Instance.GuildWIndow.OnFindGuild();
	}

	/// <summary>
	/// Entries with Guid 0 and repeats are dropped, keeping first-seen order: Guids 5, 0, 5, 7 give
	/// 5 and 7.
	/// </summary>
	public void SetRecommendGuildList(IList<AC.S_GUILD_HEADER> listRecommendGuild)
	{
		RecommendGuildList.Clear();
		for (int i = 0; i < listRecommendGuild.Count; ++i)
		{
			if (listRecommendGuild[i].Guid != 0 &&
				RecommendGuildList.Find((x) => { return (x.Guid == listRecommendGuild[i].Guid); }) == null)
			{
				RecommendGuildList.Add(listRecommendGuild[i]);
			}
		}

		UIManager.Instance.GuildWIndow.OnRecommendGuildList();
	}

	/// <summary>
	/// Valid levels run from 1 to the row count. A level of 0, or one past the table, returns null.
	/// </summary>
	public GuildLevelInfo GetGuildLevelInfo(uint level)
	{
		if (level < 1 || level > m_arrGuildLevelInfo.Length)
			return null;

		return m_arrGuildLevelInfo[level - 1];
	}

	/// <summary>
	/// Returns null when the emblem ID is not in the table.
	/// </summary>
	public GuildEmblemInfo GetGuildEmblemInfo(uint emblemID)
	{
		GuildEmblemInfo guildEmblemInfo = null;
		m_mapGuildEmblemInfo.TryGetValue(emblemID, out guildEmblemInfo);

		return guildEmblemInfo;
	}

	/// <summary>
	/// A level of 0 returns null without searching.
	/// </summary>
	public GuildSkillInfo GetGuildSkillInfo(Constants.GuildSkillType type, bool ignoreError = false)
	{
		uint skillLevel = GetGuildSkillLevel(type);
		if (skillLevel == 0)
			return null;

		return GetGuildSkillInfo(type, skillLevel, ignoreError);
	}

	public GuildSkillInfo GetGuildSkillInfo(Constants.GuildSkillType type, uint level, bool ignoreError = false)
	{
		// Linear search of the type's list, returning the first row with that level or null.
		return m_arrGuildSkillInfoList[(int)type].Find((x) => { return x.SkillLevel == level; });
	}

	public int GetGuildSkillID(Constants.GuildSkillType type)
	{
		uint skillLevel = GetGuildSkillLevel(type);
		if (skillLevel == 0)
			return 0;

		return GetGuildSkillID(type, skillLevel);
	}

	public int GetGuildSkillID(Constants.GuildSkillType type, uint skillLevel)
	{
		// 0이면 스킬 적용 안됨
		if (skillLevel == 0)
			return 0;

		GuildSkillInfo guildSkillInfo = GetGuildSkillInfo(type, skillLevel);
		if (guildSkillInfo == null)
			return 0;

		return guildSkillInfo.SkillID;
	}

	public void OnCheckDuplication(bool usable)
	{
		UIManager.Instance.GuildWIndow.OnCheckDuplication(usable);
	}

	/// <summary>
	/// A new guild starts with every skill level at 0. The creator's record becomes the player's
	/// own record and is added by grade.
	/// </summary>
	public void OnCreateGuild(AC.S_GUILD_INFO guildObject, AC.S_GUILD_MEMBER guildUserObject)
	{
		GuildObject = guildObject;
		ClearGuildSkilllevel();
		GuildGuid = GuildObject.GuildHeader.Guid;
		m_GuildUserObject = guildUserObject;

		AddGuildMember(guildUserObject);

		UIManager.Instance.GuildWIndow.OnCreateGuild(guildObject, guildUserObject);
	}

	public void OnDeleteGuild()
	{
		WidthdrawGuild();
	}

	public void OnFindGuild(AC.S_GUILD_HEADER guildObject)
	{
		SetFindGuild(guildObject);
	}

	//추천 길드 리스트
	public void OnRecommendGuildList(IList<AC.S_GUILD_HEADER> listGuildObject)
	{
		SetRecommendGuildList(listGuildObject);
	}

	public void OnJoinGuild(AC.S_GUILD_INFO guildObject, IList<AC.S_GUILD_MEMBER> listGuildUser)
	{
		GuildObject = guildObject;
		// Skill levels come from the server's guild info, not from the local array.
		SetGuildSkillLevel(GuildObject.GoldSkillLv, GuildObject.ExpSkillLv, GuildObject.BpSkillLv,
			GuildObject.AtkSkillLv, GuildObject.HpSkillLv, GuildObject.DefSkillLv);
		GuildGuid = GuildObject.GuildHeader.Guid;
		ClearGuildMembers();
		for (int i = 0; i < listGuildUser.Count; ++i)
		{
			AddGuildMember(listGuildUser[i]);

			// 길드에 들어간 경우 본인 내용 저장
			// MyGuildInfo 함수와 동일
			if (listGuildUser[i].Guid == (uint)MonoSingleton<AccountManager>.Instance.Guid)
			{
				m_GuildUserObject = listGuildUser[i];
			}
		}

		UIManager.Instance.GuildWIndow.OnJoinGuild();
	}

	public void OnCancelJoinGuild()
	{
		WidthdrawGuild();
	}

	/// <summary>
	/// The guest record is promoted in place, moved to the member list and re-sorted. An unknown
	/// Guid returns early without any UI refresh.
	/// </summary>
	public void OnAcceptJoiningGuild(uint userGuid)
	{
		AC.S_GUILD_MEMBER guestObject = FindGuildGuest(userGuid);
		if (guestObject == null)
			return;

		guestObject.Grade = WelviVik.EMemberGrade.EMG_MEMBER;

		GuildGuestList.Remove(guestObject);
		GuildMemberList.Add(guestObject);

		GuildMemberList.Sort(Sorter.SortGuildMember);

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	public void OnDenyJoiningGuild(uint userGuid)
	{
		AC.S_GUILD_MEMBER guestObject = FindGuildGuest(userGuid);
		if (guestObject == null)
			return;

		GuildGuestList.Remove(guestObject);

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	public void OnWithdrawGuild()
	{
		WidthdrawGuild();
	}

	/// <summary>
	/// Only the member list is searched, so a guest's Guid is not found here.
	/// </summary>
	public void OnBanishMember(uint userGuid)
	{
		AC.S_GUILD_MEMBER memberObject = FindGuildMember(userGuid);
		if (memberObject == null)
			return;

		GuildMemberList.Remove(memberObject);

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	/// <summary>
	/// Both lists are cleared before the guild info is replaced. A null guild means no guild: the
	/// recommended list (10 entries) is requested and the Guid and own record are cleared.
	/// Otherwise the rankings are requested.
	/// </summary>
	public void OnMyGuildInfo(AC.S_GUILD_INFO guildObject, IList<AC.S_GUILD_MEMBER> listGuildUserObject)
	{
		ClearGuildMembers();

		GuildObject = guildObject;

		if (GuildObject != null)
		{
			GuildGuid = GuildObject.GuildHeader.Guid;
			MonoSingleton<NetworkManager>.Instance.RequestRankerGuild();
		}
		else
		{
			MonoSingleton<NetworkManager>.Instance.RequestRecommendedGuildList(10);

			SetGuildGuid(0);

			m_GuildUserObject = null;
		}

		if (listGuildUserObject != null)
		{
			for (int i = 0; i < listGuildUserObject.Count; ++i)
			{
				AddGuildMember(listGuildUserObject[i]);

				// The own record is matched by nickname. If no nickname matches, m_GuildUserObject
				// keeps whatever value it had before.
				if (listGuildUserObject[i].Nick == MonoSingleton<AccountManager>.Instance.Nickname)
				{
					m_GuildUserObject = listGuildUserObject[i];
				}
			}
		}
		UIManager.Instance.GuildWIndow.SetMainGuildInfo();
	}

	/// <summary>
	/// Shows another guild's details without storing them. The guild window takes priority over the
	/// stage window, and when neither is open the data is dropped.
	/// </summary>
	public void OnGuildDetailInfo(AC.S_GUILD_INFO guildObject, IList<AC.S_GUILD_MEMBER> listGuildUserObject)
	{
		if (UIManager.Instance.GuildWIndow.IsOpen())
		{
			UIManager.Instance.GuildWIndow.SetGuildInfo(guildObject, listGuildUserObject);
		}
		else if (UIManager.Instance.StageWindow.IsOpen())
		{
			UIManager.Instance.StageWindow.GuildInfoWindow.Open();
			UIManager.Instance.StageWindow.GuildInfoWindow.SetInfo(guildObject, listGuildUserObject);
		}
	}

	/// <summary>
	/// This and the three name, notice and intro handlers below write to GuildObject, so they need
	/// guild info to be loaded.
	/// </summary>
	public void OnChangeGuildEmblem(uint emblemID)
	{
		GuildObject.GuildHeader.Emblem = emblemID;

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	public void OnChangeGuildName(string guildName)
	{
		GuildObject.GuildHeader.Name = guildName;

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	public void OnChangeGuildNotice(string notice)
	{
		GuildObject.Notice = notice;

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	public void OnChangeGuildIntroduction(string introduction)
	{
		GuildObject.Intro = introduction;

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
	}

	/// <summary>
	/// Swaps the grades: the player's own record becomes a member and the target becomes master.
	/// The master-only UI is then hidden, so the player is taken to be the outgoing master.
	/// </summary>
	public void OnChangeGuildMaster(uint userGuid)
	{
		AC.S_GUILD_MEMBER memberObject = FindGuildMember(userGuid);
		if (memberObject == null)
			return;

		GuildObject.GuildHeader.MasterNick = memberObject.Nick;
		m_GuildUserObject.Grade = WelviVik.EMemberGrade.EMG_MEMBER;
		memberObject.Grade = WelviVik.EMemberGrade.EMG_MASTER;

		UIManager.Instance.GuildWIndow.RefreshGuildInfo();
		UIManager.Instance.GuildWIndow.SetActiveGuildMasterUI(false);
	}

	/// <summary>
	/// Both lists are replaced with the server's copies. InsertRange at index 0 into a cleared list
	/// keeps the server's order.
	/// </summary>
	public void OnRankerGuild(IList<AC.S_GUILD_RANK> guildRankList, IList<AC.S_GUILD_RANK> guildRaidRankList)
	{
		RankerGuildList.Clear();
		RankerGuildList.InsertRange(0, guildRankList);
		RaidRankerGuildList.Clear();
		RaidRankerGuildList.InsertRange(0, guildRaidRankList);

		UIManager.Instance.GuildWIndow.RefreshRankerGuild();
	}

	void ClearGuildMembers()
	{
		GuildMemberList.Clear();
		GuildGuestList.Clear();
	}

	/// <summary>
	/// Compares against GuildObject's Guid, not GuildGuid, so this is false while only a Guid has
	/// been set.
	/// </summary>
	public bool IsMyGuild(uint guildGuid)
	{
		if (GuildObject != null &&
			GuildObject.GuildHeader.Guid == guildGuid)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// Stores the refunded skill points and sets every level to 0, then refreshes the skill UI.
	/// </summary>
	public void OnGuildSkillInit(uint skillPoint)
	{
		if (GuildObject == null)
			return;

		GuildObject.SkillPoint = skillPoint;
		ClearGuildSkilllevel();

		UIManager.Instance.GuildWIndow.OnInitGuildSkill();
	}

	/// <summary>
	/// Writes GuildObject.SkillPoint, so guild info must be loaded. AttendanceCheck checks for this
	/// before calling.
	/// </summary>
	public void OnGuildSkillSet(uint skillPoint, uint goldSkillLevel, uint expSkillLevel, uint bpSkillLevel,
		uint damageSkillLevel, uint hpSkillLevel, uint defenseSkillLevel)
	{
		GuildObject.SkillPoint = skillPoint;
		SetGuildSkillLevel(goldSkillLevel, expSkillLevel, bpSkillLevel, damageSkillLevel, hpSkillLevel, defenseSkillLevel);

		UIManager.Instance.GuildWIndow.OnGuildSKillSet();
	}

	/// <summary>
	/// There are two paths. At level 0, the level-1 row must exist and its own prerequisite is
	/// checked against the window's GetGuildSkillLevelBeforeApply value. Above 0, the passed
	/// prerequisite is checked against the stored level, and a row for the next level must exist.
	/// For example, level 3 of a skill with max 3 has no row 4 and returns false.
	/// </summary>
	public bool IsAvailableGuildSkill(Constants.GuildSkillType type, uint skillLevel, Constants.GuildSkillType conditionSkillType, uint conditionSkillLevel)
	{
		// 레벨이 없으면 1 레벨을 기준으로 확인한다.
		if (skillLevel == 0)
		{
			GuildSkillInfo skillInfo1 = GetGuildSkillInfo(type, 1, true);
			// 다음 레벨이 없거나
			if (skillInfo1 == null)
			{
				return false;
			}

			//조건이 되는 스킬이 있으면 체크
			if (skillInfo1.ConditionSkill != Constants.GuildSkillType.Count)
			{
				uint conditionSKillLevel = UIManager.Instance.GuildWIndow.MainWindow.GetGuildSkillLevelBeforeApply(skillInfo1.ConditionSkill);

				// 스킬 자체를 배우지 못했거나
				// 조건에 적힌 스킬 레벨을 클리어 못한 경우
				if (conditionSKillLevel == 0 || conditionSKillLevel < skillInfo1.ConditionLevel)
				{
					return false;
				}
			}

			return true;
		}

		// 조건으로 해당 스킬이 있고 보유한 레벨이 조건에 적힌 레벨보다 낮으면 안됨
		if (conditionSkillType != Constants.GuildSkillType.Count &&
			GetGuildSkillLevel(conditionSkillType) < conditionSkillLevel)
		{
			return false;
		}

		// 다음 레벨만 체크한다.
		GuildSkillInfo skillInfo = GetGuildSkillInfo(type, skillLevel + 1, true);
		// 다음 레벨이 없으면 실패
		if (skillInfo == null)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// On failure it opens the popup itself and returns false, so callers only need the result.
	/// </summary>
	public bool IsValidateGuildName(string guildName)
	{
		if (UIManager.Instance.IsValidateName(guildName) == false)
		{
			UIManager.Instance.PopupWindow.Open(
				UIManager.Instance.GetUIString(StringTableId.UI_Guild_InvalidName, Constants.Language.Count),
				PopupWindow.PopupType.OK,
				null, null, null, null, "symbol_system");

			return false;
		}

		return true;
	}

	public bool IsValidateGuildText(string guildText)
	{
		// Text must be 1 to 100 characters long. Null, empty and too-long text share the same
		// popup, and the banned-word check runs only after the length passes.
		if (string.IsNullOrEmpty(guildText) || guildText.Length > 100)
		{
			UIManager.Instance.PopupWindow.Open(
				UIManager.Instance.GetUIString(StringTableId.UI_Guild_ExceedGuildTextCountLimit, Constants.Language.Count),
				PopupWindow.PopupType.OK,
				null, null, null, null, "symbol_system");

			return false;
		}


		// 채팅 금지 단어 체크
		if (UIManager.Instance.IsValidateChat(guildText) == false)
		{
			UIManager.Instance.PopupWindow.Open(
				UIManager.Instance.GetUIString(StringTableId.UI_IncludeProhibitedWords, Constants.Language.Count),
				PopupWindow.PopupType.OK,
				null, null, null, null, "symbol_system");
			return false;
		}

		return true;
	}

	/// <summary>
	/// False when there is no own record. Otherwise the stored attendance time must fall on today
	/// in server time.
	/// </summary>
	public bool IsGuildAttendanced()
	{
		if (m_GuildUserObject == null)
			return false;

		return TimeManager.Instance.IsTodayInServerTime(m_GuildUserObject.Attendance);
	}
}

/// <summary>
/// Holds one skill table row, with each field read from its Column index.
/// </summary>
public class GuildSkillInfo
{
	public Constants.GuildSkillType GuildSkillType;
	public uint SkillLevel;
	public int SkillValue;
	public Constants.GuildSkillType ConditionSkill;
	public uint ConditionLevel;
	public uint SkillPointCost;
	public int SkillID;


	public GuildSkillInfo(string[] arrInfo)
	{
		// The ID column is 1-based, so ID 1 becomes enum value 0. Convert throws on text that is
		// not a number.
		GuildSkillType = (Constants.GuildSkillType)(Convert.ToInt32(arrInfo[(int)Column.ID]) - 1);
		SkillLevel = Convert.ToUInt32(arrInfo[(int)Column.SkillLevel]);
		SkillValue = Convert.ToInt32(arrInfo[(int)Column.SkillValue]);
		int conditionSkillID = Convert.ToInt32(arrInfo[(int)Column.ConditionSkill]);
		// A 0 in the condition column means no prerequisite and is stored as Count, which
		// IsAvailableGuildSkill tests.
		if (conditionSkillID == 0)
		{
			ConditionSkill = Constants.GuildSkillType.Count;
		}
		else
		{
			ConditionSkill = (Constants.GuildSkillType)(conditionSkillID - 1);
		}
		ConditionLevel = Convert.ToUInt32(arrInfo[(int)Column.ConditionLevel]);
		SkillPointCost = Convert.ToUInt32(arrInfo[(int)Column.SkillPointCost]);
		SkillID = Convert.ToInt32(arrInfo[(int)Column.SkillID]);
	}

	/// <summary>
	/// The member order gives the column positions in a row. Count is the expected row length, and
	/// LoadGuildSkillTable skips rows of any other length.
	/// </summary>
	public enum Column : int
	{
		ID = 0,
		Comment,
		SkillLevel,
		SkillValue,
		ConditionSkill,
		ConditionLevel,
		SkillPointCost,
		SkillID,
		Count
	}
}
