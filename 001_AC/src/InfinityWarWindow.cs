/*
 * Drives the tower floor selection screen: a scrollable list of floors in reverse order, a details
 * panel for the selected floor with its reward, clear marker, start lock and monster list, a
 * rotating notice, and a repeat toggle. Open resets repeat and runs CoOpen, which either requests
 * tower info over the network or refreshes through StageManager at once. SetTowerInfo then
 * rebuilds the floor list and selects a floor. Setting SelectedStageID to a new nonzero value
 * makes every floor item refresh and redraws the details through SetFloorInfo.
 */
using UnityEngine;
using System.Collections;
using System;
using WelviVik;
using System.Collections.Generic;

public class InfinityWarWindow: BaseWindow {
	#region UI
	private CustomScrollView m_svStage;				// 스테이지 리스트
	private CustomScrollView m_scvMonster;			// 몬스터 리스트
    private UILabel m_lblNotice;
	#endregion
	private UILabel m_lblFloorName;		// 선택된 스테이지 이름
	private UILabel m_lblReward;		// 첫 클리어시 보상 텍스트
	private UILabel m_lblCost;
	private UISprite m_sprRepeat;
	private GameObject m_goClear;		// 첫 클리어 텍스트
	private GameObject m_goStartButtonDisable;
	private Animation m_NoticeAnimation;

	private FriendListPopup m_FriendListPopup;
	private TeamSelectWindow m_TeamSelectWindow;

	/// <summary>
	/// Zero means no floor is selected, and the setter skips all refresh work for it.
	/// </summary>
	private int m_SelectedStageID = 0;

	/// <summary>
	/// Floor count taken from the last SetTowerInfo call and used as the upper bound when starting
	/// a battle.
	/// </summary>
	private int m_FloorCount = 0;
	/// <summary>
	/// Refilled by GetTowerAppearMonster for each selected floor and read by the monster list
	/// callback by index.
	/// </summary>
	private List<int> m_listAppearMonster = new List<int>();
	/// <summary>
	/// Number of notice strings to pick from, matching the two cases in NoticeProcess.
	/// </summary>
	private int m_NoticeCount = 2;
	/// <summary>
	/// Makes the floor and reward labels clear only on the first Open.
	/// </summary>
	private bool m_FirstOpen = true;

	public InfinityWarWindow() {
	}

	#region public 변수
	/// <summary>
	/// Only a changed value does any work, so assigning the same floor again sends no messages.
	/// </summary>
	public int SelectedStageID {
		get { return m_SelectedStageID; }
		set {
			if (m_SelectedStageID != value) {
				m_SelectedStageID = value;
				if (m_SelectedStageID != 0) {
					RefreshSelectedGrid();
				}
			}
		}
	}
	#endregion

	#region public 함수
	/// <summary>
	/// Every lookup uses a fixed hierarchy path, so a renamed node makes Find return null and the
	/// chained call throw.
	/// </summary>
	protected override void Init() {
		base.Init();

		Transform tr = transform;
		m_svStage = tr.Find("Root2/TabFloorInfo/Root/ScrollView").GetComponent<CustomScrollView>();
		m_scvMonster = tr.Find("Root2/TabStageInfo/Root/ScrollViewMonsterInfo").GetComponent<CustomScrollView>();

		m_TeamSelectWindow = tr.Find("Root/TeamSelectWindow").GetComponent<TeamSelectWindow>();
		m_FriendListPopup = tr.Find("InfinityWarFriendsInfoPopup").GetComponent<FriendListPopup>();

		// 스테이지 정보
		m_lblFloorName = tr.Find("Root2/TabStageInfo/Root/LabelFloor").GetComponent<UILabel>();
		m_lblReward = tr.Find("Root2/TabStageInfo/Root/LabelReward").GetComponent<UILabel>();
		m_lblCost = tr.Find("Root/ButtonBattleStart/LabelNumb").GetComponent<UILabel>();
		m_sprRepeat = tr.Find("Root/ButtonAutoSetting/SpriteON").GetComponent<UISprite>();

		m_goClear = tr.Find("Root2/TabStageInfo/Root/LabelClear").gameObject;
		m_goStartButtonDisable = tr.Find("Root/ButtonBattleStart/Sprite_Disable").gameObject;
		m_lblCost = tr.Find("Root/ButtonBattleStart/LabelNumb").GetComponent<UILabel>();
        m_lblNotice = tr.Find("Root2/NoticeWindow/LabelNotice").GetComponent<UILabel>();
        m_NoticeAnimation = tr.Find("Root2/NoticeWindow").animation;

        m_sprRepeat = tr.Find("Root/ButtonAutoSetting/SpriteON").GetComponent<UISprite>();
	}

	public void Open(bool requestTowerInfo) {
		Open();
		if (m_FirstOpen) {
			ClearInfo();
			m_FirstOpen = false;
		}
		SetRepeat(false);
		StartCoroutine(CoOpen(requestTowerInfo));
	}

	/// <summary>
	/// Without a tower info request, the coroutine waits one frame before it switches the stage
	/// window mode.
	/// </summary>
	private IEnumerator CoOpen(bool requestTowerInfo) {
		if (!requestTowerInfo) {
			yield return null;
		}
		
		MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT, true);

		m_TeamSelectWindow.SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber); // 설정되어 있는 팀 정보 세팅
		if (m_lblNotice != null) {
			m_lblNotice.enabled = false;
		}

		if (requestTowerInfo) {
			// When RequestTowerInfo returns false, the window is refreshed directly instead.
			if (!MonoSingleton<NetworkManager>.Instance.RequestTowerInfo()) {
				MonoSingleton<StageManager>.Instance.RefreshTowerWindow();
			}
		} else {
			MonoSingleton<StageManager>.Instance.RefreshTowerWindow();
		}
	}

	/// <summary>
	/// The IsOpen guard keeps the stage window from being switched back to stage selection more
	/// than once.
	/// </summary>
	public override void Close() {
		if (!IsOpen()) {
			return;
		}
		base.Close();

		MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.STAGE_SELECT, false);
	}

	private void Update(){
		NoticeProcess();
	}
	#endregion

	#region 일반 함수
    /// <summary>
    /// Does nothing until tower info exists. While the animation plays nothing changes; once it
    /// stops, a new notice is chosen and played. Random.Range with int arguments excludes the
    /// maximum, so a count of 2 gives 0 or 1.
    /// </summary>
    private void NoticeProcess() {
		if (m_NoticeAnimation == null || m_lblNotice == null) {
			return;
		}

		if (MonoSingleton<StageManager>.Instance.TowerInfo == null) {
			return;
		}

        if (m_NoticeAnimation.isPlaying) {
        } else {
            int nRandValue = UnityEngine.Random.Range(0, m_NoticeCount);
            switch(nRandValue) {
            // Any other value falls into case 0 and shows the first notice.
            default:
            case 0:
                m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_InfinityWar_Notice_1);
                break;
            case 1:
                m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_InfinityWar_Notice_2);
                break;
            }

            m_NoticeAnimation.Play();
			if (m_lblNotice != null) {
				m_lblNotice.enabled = true;
			}
        }
    }

	/// <summary>
	/// /타워 정보 갱신
	/// </summary>
	public void SetTowerInfo(uint clearInfinityWarStageID) {
		
		Dictionary<int, InfinityWarStageInfo> mapInfinityWarStgInfo = MonoSingleton<StageManager>.Instance.MapInfinityWarStageInfo;
		if (mapInfinityWarStgInfo == null) {
			return;
		}
		SelectedStageID = 0;
		m_FloorCount = mapInfinityWarStgInfo.Count;
		
		m_svStage.verticalScrollBar.value = 0;
		m_svStage.Init(m_FloorCount, ChangeTowerStageGrid);
		m_svStage.ResetPosition();


		int clearFloor = 0;
		if (mapInfinityWarStgInfo.Count <= clearInfinityWarStageID) {
			clearFloor = (int)clearInfinityWarStageID;
		} else {
			clearFloor = (int)clearInfinityWarStageID + 1;
		}
		float unit = 1.0f/(mapInfinityWarStgInfo.Count - 6.0f);

		// Floors 1 to 3 pin the scrollbar at 1; higher floors move it linearly toward 0.
		if (clearFloor <= 3) {
			m_svStage.verticalScrollBar.value = 1.0f;
		} else if (clearFloor > 3) {
			float value = 1.0f - ((clearFloor - 3) * unit);
			if (value < 0.0f) {
				value = 0.0f;
			}
			m_svStage.verticalScrollBar.value = value;
		}

		// Selects the next floor to play and triggers RefreshSelectedGrid.
		SelectedStageID = clearFloor;
	}

	/// <summary>
	/// 스크롤바 조정
	/// </summary>
	private void SettingScrollViewValue() {
		float unit = 1.0f / (m_FloorCount - 5.0f);
		if (m_SelectedStageID <= 3) {
			m_svStage.verticalScrollBar.value = 1.0f;
		} else if (m_SelectedStageID > 3) {
			float value = 1.0f - ((m_SelectedStageID - 3) * unit);
			if (value < 0.0f) {
				value = 0.0f;
			}
			m_svStage.verticalScrollBar.value = value;
		}
	}

	/// <summary>
	/// Item callback for the floor list. Index 0 shows the highest floor and the last index shows
	/// floor 1. With 20 floors, index 0 shows floor 20 and index 19 shows floor 1.
	/// </summary>
	private void ChangeTowerStageGrid(UIListItem item, int index) {
		Dictionary<int, InfinityWarStageInfo> mapInfinityWarStgInfo = MonoSingleton<StageManager>.Instance.MapInfinityWarStageInfo;
		if (mapInfinityWarStgInfo == null) {
			return;
		}

		if (index >= mapInfinityWarStgInfo.Count) {
			return;
		}

		InfinityWarStageInfo stgInfo = MonoSingleton<StageManager>.Instance.GetInfinityWarStageInfo(mapInfinityWarStgInfo.Count - index, false);
		if (stgInfo == null) {
			return;
		}

		TowerStageGrid tsg = item.Target.GetComponent<TowerStageGrid>();
		tsg.SetInfo(stgInfo.ID);
	}

	private void ClearInfo() {
		m_lblFloorName.text = string.Empty;
		m_lblReward.text = string.Empty;
	}

	/// <summary>
	/// 선택한 타워 층 정보 설정
	/// </summary>
	private void SetFloorInfo() {
		InfinityWarStageInfo stgInfo = MonoSingleton<StageManager>.Instance.GetInfinityWarStageInfo(m_SelectedStageID, true);
		if (stgInfo == null) {
			return;
		}

		// 스테이지 정보
		m_lblFloorName.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_TowerFloor_Index), stgInfo.StageNumber, MonoSingleton<UIManager>.Instance.GetUIString(stgInfo.ThemeStringID));

		if (MonoSingleton<StageManager>.Instance.TowerInfo.Stage >= m_SelectedStageID) {
			m_lblReward.text = MonoSingleton<UIManager>.Instance.GetRewardString(ERewardType.ERT_GOLD, stgInfo.ClearGold);
			m_goClear.SetActive(true);
		} else {
			m_lblReward.text = MonoSingleton<UIManager>.Instance.GetRewardString(stgInfo.RewardType, stgInfo.RewardValue);
			m_goClear.SetActive(false);
		}
		
		uint clearFloor = 0;
		if (MonoSingleton<StageManager>.Instance.TowerInfo.HasStage) {
			clearFloor = MonoSingleton<StageManager>.Instance.TowerInfo.Stage;
		}
		// Only floors up to one past the cleared floor can be started. Example: with 5 cleared,
		// floor 6 is enabled and floor 7 shows the disabled sprite.
		m_goStartButtonDisable.SetActive((clearFloor + 1) < m_SelectedStageID ? true : false);

		// The monster list is refilled before the scroll view is reinitialized, so the callback
		// reads the new entries.
		MonoSingleton<StageManager>.Instance.GetTowerAppearMonster(ref m_listAppearMonster, m_SelectedStageID);
		m_scvMonster.Init(m_listAppearMonster.Count, ChangeAppearMonsterGrid);
		m_scvMonster.ResetPosition();
	}

	/// <summary>
	/// Ignores item indices beyond the current monster list.
	/// </summary>
	private void ChangeAppearMonsterGrid(UIListItem item, int index) {
		if (m_listAppearMonster.Count <= index)
			return;

		ActorInfo actInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(m_listAppearMonster[index]);

		InfinityWarMonsterGrid grid = item.Target.GetComponent<InfinityWarMonsterGrid>();
		if (grid == null) {
			return;
		}

		grid.SetInfo(actInfo);
	}

	/// <summary>
	/// 선택 그리드 표시
	/// </summary>
	private void RefreshSelectedGrid() {
		if (m_svStage == null) {
			return;
		}

		int itemCount = m_svStage.ItemList.Count;
		for (int i = 0; i < itemCount; ++i) {
			m_svStage.ItemList[i].Target.SendMessage("OnChangeSelectedStage");
		}

		SetFloorInfo();
	}

	public void OpenFriendListPopup(int floor) {
		if (m_FriendListPopup != null) {
            m_FriendListPopup.Open(floor);
        }
	}
	#endregion

	#region 버튼 이벤트 함수
	public void OnClickClose() {
		Close();
	}

	/// <summary>
	/// Rejects no selection or a floor beyond the loaded count before asking StageManager to begin.
	/// </summary>
	public void OnClickBeginInfinityWar() {
		if (m_SelectedStageID <= 0 || m_SelectedStageID > m_FloorCount) {
			return;
		}

		MonoSingleton<StageManager>.Instance.RequestBeginTower(m_SelectedStageID);
	}

	/// <summary>
	/// While the repeat feature is locked, shows a popup with its unlock level; otherwise flips
	/// BattleManager's current repeat state.
	/// </summary>
	public void OnClickRepeat() {
		if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.Repeat)) {
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(
				string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenRepeat), MonoSingleton<UIManager>.Instance.AccountRewardManager.GetUnlockLevel(Constants.AccountReward.Repeat))
				, PopupWindow.PopupType.OK);
			return;
		}
		SetRepeat(!MonoSingleton<BattleManager>.Instance.Repeat);
	}
	
	/// <summary>
	/// Updates the indicator sprite and the battle manager flag, and sets the cost label to a fixed
	/// 2 whichever state is chosen.
	/// </summary>
	private void SetRepeat(bool repeat) {
		m_sprRepeat.gameObject.SetActive(repeat);
		MonoSingleton<BattleManager>.Instance.SetRepeat(repeat);
		m_lblCost.text = 2.ToString();
	}
	#endregion
}
