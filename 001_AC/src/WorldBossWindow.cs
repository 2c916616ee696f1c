/*
 * Lobby window for the world boss event. Init caches widgets and fills the reward scroll list
 * once. Open sets the stage window mode, binds team selection to a displayed champ model, and
 * either requests fresh boss info from the server or refreshes it from the stage manager. Results
 * are pushed in through SetInfo, SetRankerList and ReceiveReward, while Update rotates a scrolling
 * notice whenever its animation is idle. Close reverses the stage window mode, destroys the champ
 * model and sends the selected team to the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WorldBossWindow : BaseWindow
{
	private const int m_NoticeCount = 3;

	private CustomScrollView m_scvReward;

	private CustomScrollView m_scvRanker;

	private UILabel m_lblTotal;

	private UILabel m_lblBattleCount;

	private UILabel m_lblRank;

	private UILabel m_lblScore;

	private UILabel m_lblBossName;

	private UILabel m_lblBossHP;

	private UILabel m_lblDescription;

	private UISlider m_slBossHPGauge;

	private UISprite m_spBossThumb;

	private UISprite m_spBossBattleStartDisable;

	private UISprite m_spBossInfoTabButtonDisable;

	private UILabel m_lblConsumeTicket;

	private Actor m_Champ;

	private Transform m_tranChampPosition;

	private UIButton m_btnReward;

	private List<RankRewardInfo> m_listRankRewardInfo;

	private List<WelviVik.S_RANKER> m_listRanker;

	/// <summary>
	/// True until the first Open that requests boss info; that open resets the labels to
	/// placeholders before the request goes out.
	/// </summary>
	private bool m_FirstOpen = true;

	private TeamSelectWindow m_TeamSelectWindow;

	private UILabel m_lblNotice;

	private Animation m_NoticeAnimation;

	protected override void Init()
	{
		base.Init();
		Transform transform = base.transform;
		m_scvRanker = transform.Find("Root2/TabRanking/Root/ScrollView").GetComponent<CustomScrollView>();
		m_scvReward = transform.Find("Root2/TabReward/Root/ScrollView").GetComponent<CustomScrollView>();
		m_lblTotal = transform.Find("Root/LabelTotal").GetComponent<UILabel>();
		m_lblBattleCount = transform.Find("Root/LabelChallenge").GetComponent<UILabel>();
		m_lblRank = transform.Find("Root/LabelRank").GetComponent<UILabel>();
		m_lblScore = transform.Find("Root/LabelScore").GetComponent<UILabel>();
		m_lblNotice = transform.Find("Root2/Scroll View/LabelNotice").GetComponent<UILabel>();
		m_NoticeAnimation = transform.Find("Root2/Scroll View").animation;
		m_spBossBattleStartDisable = transform.Find("Root/ButtonBattleStart/Sprite_Disable").GetComponent<UISprite>();
		m_spBossInfoTabButtonDisable = transform.Find("Root2/ButtonBossInfo/Sprite_Disable").GetComponent<UISprite>();
		m_lblBossName = transform.Find("Root2/TabBossInfo/Root/BossInfoPopup/Root/LabelName").GetComponent<UILabel>();
		m_lblDescription = transform.Find("Root2/TabBossInfo/Root/BossInfoPopup/Root/Label").GetComponent<UILabel>();
		m_lblBossHP = transform.Find("Root2/TabBossInfo/Root/BossInfoPopup/Root/SpriteHP/LabelHPBoss").GetComponent<UILabel>();
		m_slBossHPGauge = transform.Find("Root2/TabBossInfo/Root/BossInfoPopup/Root/SpriteHP").GetComponent<UISlider>();
		m_spBossThumb = transform.Find("Root2/TabBossInfo/Root/BossInfoPopup/Root/SpriteBGBlack").GetComponent<UISprite>();
		m_lblConsumeTicket = transform.Find("Root/ButtonBattleStart/LabelNumb").GetComponent<UILabel>();
		// The ticket cost label on the battle start button is set once, to 2.
		m_lblConsumeTicket.text = 2.ToString();
		m_btnReward = transform.Find("Root/ButtonReward").GetComponent<UIButton>();
		m_TeamSelectWindow = transform.Find("Root/TeamSelectWindow").GetComponent<TeamSelectWindow>();
		m_tranChampPosition = transform.Find("ActorBossPosition");
		m_listRanker = new List<WelviVik.S_RANKER>();
		// Reward rows are fixed at Init: the list is read once for the world boss content kind,
		// and the scroll view is sized to its count.
		m_listRankRewardInfo = MonoSingleton<UIManager>.Instance.GetRankRewardList(RankRewardInfo.ContentsKind.WorldBoss);
		m_scvReward.Init(m_listRankRewardInfo.Count, ChangeRewardGrid);
	}

	private void Update()
	{
		NoticeProcess();
	}

	/// <summary>
	/// Runs every frame but acts only when the notice widgets exist, top rank data has arrived and
	/// the previous notice animation has finished. It then picks one of up to three messages at
	/// random and replays the animation.
	/// </summary>
	private void NoticeProcess()
	{
		if (!(m_NoticeAnimation == null) && !(m_lblNotice == null) && MonoSingleton<StageManager>.Instance.WorldBossTopRank != null && !m_NoticeAnimation.isPlaying)
		{
			DateTime serverTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
			DateTime nextInitStartTime = MonoSingleton<StageManager>.Instance.NextWorldBossInitStartTime;
			string countdownNotice = string.Empty;
			// The countdown text depends on server time. Before the next reset start, it counts
			// down to that start; within 24 hours after it, it counts down to the start plus 24
			// hours. For example, a start 2 h 30 min away gives Days 0, Hours 2 and Minutes 30 for
			// Notice_3.
			long remainTicks = nextInitStartTime.Ticks - serverTime.Ticks;
			int rand = 0;
			if (remainTicks > 0)
			{
				TimeSpan timeSpan = new TimeSpan(remainTicks);
				countdownNotice = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_Notice_3, Constants.Language.Count), timeSpan.Days, timeSpan.Hours, timeSpan.Minutes);
				rand = UnityEngine.Random.Range(0, 3);
			}
			else
			{
				remainTicks = nextInitStartTime.AddHours(24.0).Ticks - serverTime.Ticks;
				if (remainTicks > 0)
				{
					TimeSpan timeSpan2 = new TimeSpan(remainTicks);
					countdownNotice = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_Notice_1, Constants.Language.Count), timeSpan2.Days, timeSpan2.Hours, timeSpan2.Minutes);
					rand = UnityEngine.Random.Range(0, 3);
				}
				else
				{
					// Past both windows there is no countdown, so only cases 0 and 1 can be drawn;
					// Random.Range with int bounds excludes the upper bound.
					rand = UnityEngine.Random.Range(0, 2);
				}
			}
			m_lblNotice.text = string.Empty;
			switch (rand)
			{
			// When no last winner nick is known, the label stays empty, so that cycle plays the
			// animation over blank text.
			case 1:
				if (!string.IsNullOrEmpty(MonoSingleton<StageManager>.Instance.WorldBossLastWinnerNick))
				{
					m_lblNotice.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_LastWinner, Constants.Language.Count), MonoSingleton<StageManager>.Instance.WorldBossLastWinnerNick);
				}
				break;
			case 0:
				m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_Notice_2, Constants.Language.Count);
				break;
			case 2:
				m_lblNotice.text = countdownNotice;
				break;
			default:
				m_lblNotice.text = string.Empty;
				break;
			}
			m_NoticeAnimation.Play();
			if (m_lblNotice != null)
			{
				m_lblNotice.enabled = true;
			}
		}
	}

	/// <summary>
	/// Scroll view callback that fills a recycled row; indexes past the end of the reward list are
	/// ignored.
	/// </summary>
	private void ChangeRewardGrid(UIListItem item, int index)
	{
		if (index >= m_listRankRewardInfo.Count)
		{
			return;
		}
		RankRewardInfo info = m_listRankRewardInfo[index];
		RankRewardGrid component = item.Target.GetComponent<RankRewardGrid>();
		component.SetInfo(info);
	}

	public void Open(bool requestWorldBossInfo)
	{
		Open();
		MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT, is_on: true);
		m_TeamSelectWindow.CallbackSetTeam = SetTeam;
		m_TeamSelectWindow.SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);
		if (m_lblNotice != null)
		{
			m_lblNotice.enabled = false;
		}
		// Repeat battle mode is switched off each time the window opens.
		MonoSingleton<BattleManager>.Instance.SetRepeat(repeat: false);
		if (requestWorldBossInfo)
		{
			if (m_FirstOpen)
			{
				ClearInfo();
				m_FirstOpen = false;
			}
			MonoSingleton<NetworkManager>.Instance.RequestWorldBossInfo();
		}
		else
		{
			MonoSingleton<StageManager>.Instance.RefreshWorldBossInfo(requestWorldBossTopRank: true);
		}
	}

	public void SetTeam(uint teamNumber)
	{
		ulong champSerial = MonoSingleton<ActorManager>.Instance.TeamManager.GetChampSerial(teamNumber);
		SetChamp(MonoSingleton<ActorManager>.Instance.GetMyChamp(champSerial));
	}

	/// <summary>
	/// A new model is loaded only when the champ's actor ID differs from the one on show, so a team
	/// with the same champ keeps the current model; unknown IDs leave it unchanged.
	/// </summary>
	private void SetChamp(CharacterInfoWrapper champCharacterObject)
	{
		if (champCharacterObject == null)
		{
			return;
		}
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)champCharacterObject.Id);
		if (actorInfo != null && (m_Champ == null || m_Champ.ActorInfo.ID != actorInfo.ID))
		{
			ClearChamp();
			m_Champ = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_tranChampPosition, actorInfo, actorInfo.UIScale);
		}
	}

	private void ClearChamp()
	{
		if (m_Champ != null)
		{
			UnityEngine.Object.Destroy(m_Champ.gameObject);
			m_Champ = null;
		}
	}

	private void OnDestroy()
	{
		ClearChamp();
	}

	public override void Close()
	{
		// Only an open window is closed, so repeated Close calls don't switch the stage window
		// mode or send the team selection to the server again.
		if (IsOpen())
		{
			base.Close();
			MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.STAGE_SELECT, is_on: false);
			ClearChamp();
			MonoSingleton<NetworkManager>.Instance.RequestSetSelectTeam(m_TeamSelectWindow.TeamNumber);
		}
	}

	public void SetTotal(uint total)
	{
		m_lblTotal.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_UserCount, Constants.Language.Count), total);
	}

	public void SetBattleCount(uint count)
	{
		// The entry count is shown against a fixed maximum of 10.
		m_lblBattleCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_STORYMODE_ENTER_COUNT, Constants.Language.Count), count, 10);
	}

	public void SetBossHP(uint HP, uint MaxHP)
	{
		m_lblBossHP.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_HP_Gauge, Constants.Language.Count), HP, MaxHP);
		// The gauge shows the HP fraction; for example, 250 of 1000 gives 0.25.
		m_slBossHPGauge.value = (float)HP / (float)MaxHP;
	}

	public void SetRank(int rank, uint totalUser)
	{
		// Ranks -1 and 0 show the rank-absence text instead of a number.
		if (rank == -1 || rank == 0)
		{
			m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Rank_Absence, Constants.Language.Count));
			return;
		}
		float percentile = 0f;
		if (rank == 1)
		{
			percentile = 0f;
		}
		else if ((long)rank == (long)totalUser)
		{
			percentile = 100f;
		}
		else
		{
			// The percentile spreads ranks linearly from 0 for first place to 100 for last; for
			// example, rank 26 of 101 users gives 100 / 100 * 25 = 25.
			percentile = 100f / (float)(totalUser - 1) * (rank - 1);
		}
		m_lblRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RankAndPercent, Constants.Language.Count), rank, percentile);
	}

	public void SetScore(ulong score)
	{
		m_lblScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Arena_Score, Constants.Language.Count), score);
	}

	public void SetBossName(string name, int level)
	{
		m_lblBossName.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_NameAndLevel, Constants.Language.Count), name, level);
	}

	public void OnClickClose()
	{
		Close();
	}

	public void OnClickStart()
	{
		if (MonoSingleton<StageManager>.Instance.WorldBossInfo != null)
		{
			MonoSingleton<StageManager>.Instance.RequestWorldBossStart();
		}
	}

	public void OnClickReward()
	{
		MonoSingleton<NetworkManager>.Instance.RequestWorldBossReward();
	}

	public void ClearInfo()
	{
		// SetRank(1, 1) takes the rank-1 branch, so it shows rank 1 at 0 percent, and SetBossHP(1,
		// 1) fills the gauge. Both button-disable sprites stay shown until SetInfo reports that
		// the boss can be played.
		SetScore(0uL);
		SetRank(1, 1u);
		SetTotal(0u);
		SetBattleCount(0u);
		SetBossHP(1u, 1u);
		m_spBossBattleStartDisable.gameObject.SetActive(value: true);
		m_spBossInfoTabButtonDisable.gameObject.SetActive(value: true);
		m_lblDescription.text = string.Empty;
		SetBossName(string.Empty, 1);
		m_spBossThumb.atlas = null;
		m_spBossThumb.spriteName = string.Empty;
	}

	public void SetInfo(ulong point, uint totalUser, int myRank, uint tryCount, uint bossHP, uint bossMaxHP, uint bossID, uint bossLevel, bool canPlay, int description)
	{
		SetScore(point);
		SetRank(myRank, totalUser);
		SetTotal(totalUser);
		SetBattleCount(tryCount);
		SetBossHP(bossHP, bossMaxHP);
		// The disable overlays on the battle start and boss info buttons follow canPlay.
		m_spBossBattleStartDisable.gameObject.SetActive(!canPlay);
		m_spBossInfoTabButtonDisable.gameObject.SetActive(!canPlay);
		// description is a string table ID, not display text.
		m_lblDescription.text = MonoSingleton<UIManager>.Instance.GetUIString(description, Constants.Language.Count);
		// The boss name and thumbnail change only when both the stage and its boss actor are
		// found; otherwise they keep their earlier values.
		WorldBossStageInfo worldBossStageInfo = MonoSingleton<StageManager>.Instance.GetWorldBossStageInfo((int)bossID);
		if (worldBossStageInfo != null)
		{
			ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(worldBossStageInfo.BossID);
			if (actorInfo != null)
			{
				SetBossName(MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name, Constants.Language.Count), (int)bossLevel);
				m_spBossThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail, save: true);
				m_spBossThumb.spriteName = actorInfo.ThumbnailIcon;
			}
		}
	}

	public void SetRankerList(List<WelviVik.S_RANKER> listRanker)
	{
		m_listRanker.Clear();
		// The incoming list is copied into m_listRanker before sorting with Sorter.SortRanker, so
		// the caller's list keeps its order; the ranker scroll view is then rebuilt for the new
		// count.
		m_listRanker.InsertRange(0, listRanker);
		m_listRanker.Sort(Sorter.SortRanker);
		RefreshRankerGrid();
	}

	private void RefreshRankerGrid()
	{
		m_scvRanker.Init(m_listRanker.Count, ChangeRankerGrid);
	}

	private void ChangeRankerGrid(UIListItem item, int index)
	{
		if (index < m_listRanker.Count)
		{
			WelviVik.S_RANKER rankerInfo = m_listRanker[index];
			WorldBossRankerGrid component = item.Target.GetComponent<WorldBossRankerGrid>();
			// A row counts as the player's own when string.Compare finds its nick equal to the
			// account nickname.
			component.SetInfo(rankerInfo, string.Compare(rankerInfo.Nick, MonoSingleton<AccountManager>.Instance.Nickname) == 0);
		}
	}

	public void ReceiveReward()
	{
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_WorldBoss_Reward_ReceiveItem, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
		// The reward button is hidden once the confirmation popup opens.
		m_btnReward.gameObject.SetActive(value: false);
	}

	public void OnClickRepeat()
	{
		// When repeat is still locked, a popup shows the unlock level that AccountRewardManager
		// reports for it.
		if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.Repeat))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenRepeat, Constants.Language.Count), MonoSingleton<UIManager>.Instance.AccountRewardManager.GetUnlockLevel(Constants.AccountReward.Repeat)), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
		}
	}
}
