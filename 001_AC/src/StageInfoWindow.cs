using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AC;

/// <summary>
/// Stage entry screen of the stage window: the chosen stage and its cost, the team, a friend to
/// bring along as helper, the buffs to buy and the auto-repeat switch. Start asks StageManager to
/// begin the stage; when the server agrees, StageManager plays the holy water animation here before
/// the scene changes.
/// </summary>
public class StageInfoWindow : BaseWindow
{
	UILabel m_lblStageName = null;
	UILabel m_lblStageText = null;
	UILabel m_lblCost = null;
	UILabel m_lblEntryCount = null;
	UILabel m_lblHelper = null;
	CustomScrollView m_scvHelper = null;
	CustomScrollView m_scvShop = null;
	TeamSelectWindow m_TeamSelectWindow = null;
	Animation m_AniHolyWater = null;
	UISprite m_sprRepeat = null;

	StageInfo m_StageInfo = null;
	List<S_FRIEND> m_listHelper = new List<S_FRIEND>();

	protected override void Init()
	{
		base.Init();

		Transform tr = transform;
		m_lblStageName = tr.Find("Root/LabelStageName").GetComponent<UILabel>();
		m_lblStageText = tr.Find("Root/LabelStageNumb").GetComponent<UILabel>();
		m_lblCost = tr.Find("Root/ButtonStart/LabelNumb").GetComponent<UILabel>();
		m_lblEntryCount = tr.Find("Root/LabelEntryCount").GetComponent<UILabel>();
		m_lblHelper = tr.Find("Root/LabelHelper").GetComponent<UILabel>();
		m_scvHelper = tr.Find("Root/HelperList/ScrollView").GetComponent<CustomScrollView>();
		m_scvShop = tr.Find("Root/ShopList/ScrollView").GetComponent<CustomScrollView>();
		m_TeamSelectWindow = tr.Find("Root/TeamSelectWindow").GetComponent<TeamSelectWindow>();
		m_AniHolyWater = tr.Find("AniHolyWater").GetComponent<Animation>();
		m_sprRepeat = tr.Find("Root/ButtonRepeat/SpriteON").GetComponent<UISprite>();
	}

	/// <summary>
	/// The stage also becomes StageManager's current stage, which StageDetailWindow describes.
	/// A story stage asks the server for its entry count, which ResponseStoryModeInfo shows.
	/// Auto-repeat is switched off each time a stage is shown.
	/// </summary>
	public void SetInfo(StageInfo stageInfo)
	{
		if (stageInfo == null)
			return;

		if (!m_Init)
			Init();

		m_StageInfo = stageInfo;
		MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo = stageInfo;

		m_lblStageName.text = MonoSingleton<UIManager>.Instance.GetUIString(stageInfo.MissionDescriptionID);
		m_lblStageText.text = stageInfo.StageText;
		m_lblCost.text = stageInfo.ConsumeStamina.ToString();

		m_TeamSelectWindow.SetTeamInfo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

		List<StageShopInfo> shopList = MonoSingleton<StageManager>.Instance.StageShopManager.SortedShopItemList;
		if (shopList.Count > 0)
			m_scvShop.Init(shopList.Count, ChangeShopGrid);
		else
			m_scvShop.RemoveAll();

		SetFriendInfo();
		RefreshEntryCount();
		SetRepeat(false);

		if (MonoSingleton<StageManager>.Instance.IsStoryStage(stageInfo))
		{
			MonoSingleton<NetworkManager>.Instance.RequestStoryModeStageInfo(stageInfo.ID);
		}
	}

	/// <summary>
	/// Story stages show how often they were entered and what the next entry costs; others show
	/// nothing there.
	/// </summary>
	public void RefreshEntryCount()
	{
		if (m_StageInfo == null || !MonoSingleton<StageManager>.Instance.IsStoryStage(m_StageInfo))
		{
			m_lblEntryCount.text = string.Empty;
			return;
		}

		StoryModeManager storyModeManager = MonoSingleton<StageManager>.Instance.StoryModeManager;
		int entryCount = storyModeManager.GetEntryCount(m_StageInfo.ID);
		m_lblEntryCount.text = string.Format("{0} ({1})", entryCount, storyModeManager.GetStoryEnterCost(entryCount + 1));
	}

	/// <summary>
	/// Rebuilds the helper list from the friend list; a selected friend who is no longer a friend
	/// is dropped.
	/// </summary>
	public void SetFriendInfo()
	{
		if (!m_Init)
			Init();

		m_listHelper.Clear();
		m_listHelper.AddRange(MonoSingleton<FriendManager>.Instance.Friends);

		if (m_listHelper.Find(x => x.Guid == MonoSingleton<StageManager>.Instance.SelectedFriendID) == null)
		{
			MonoSingleton<StageManager>.Instance.SelectedFriendID = 0;
			MonoSingleton<FriendManager>.Instance.SelectedFriendObject = null;
		}

		if (m_listHelper.Count > 0)
			m_scvHelper.Init(m_listHelper.Count, ChangeHelperGrid);
		else
			m_scvHelper.RemoveAll();

		UpdateFriendInfo();
	}

	/// <summary>
	/// Redraws the shown helper rows, so only the selected friend keeps the select mark, and the
	/// name of the chosen helper.
	/// </summary>
	public void UpdateFriendInfo()
	{
		if (!m_Init)
			Init();

		for (int i = 0; i < m_scvHelper.ItemList.Count; ++i)
		{
			ChangeHelperGrid(m_scvHelper.ItemList[i], m_scvHelper.ItemList[i].Index);
		}

		S_FRIEND helper = MonoSingleton<FriendManager>.Instance.SelectedFriendObject;
		m_lblHelper.text = (helper != null) ? helper.Nick : string.Empty;
	}

	void ChangeHelperGrid(UIListItem item, int index)
	{
		if (index < 0 || index >= m_listHelper.Count)
			return;

		item.Target.GetComponent<HelperGrid>().SetInfo(m_listHelper[index]);
	}

	void ChangeShopGrid(UIListItem item, int index)
	{
		List<StageShopInfo> shopList = MonoSingleton<StageManager>.Instance.StageShopManager.SortedShopItemList;
		if (index >= shopList.Count)
			return;

		item.Target.GetComponent<StageShopGrid>().SetInfo(shopList[index]);
	}

	/// <summary>
	/// The buffs chosen here are always sent, so the item check is off.
	/// </summary>
	public void OnClickStart()
	{
		if (m_StageInfo == null)
			return;

		S_FRIEND helper = MonoSingleton<FriendManager>.Instance.SelectedFriendObject;
		uint friendGuid = (helper != null) ? helper.Guid : 0;

		if (MonoSingleton<StageManager>.Instance.IsStoryStage(m_StageInfo))
		{
			MonoSingleton<StageManager>.Instance.RequestBeginStoryStage(m_StageInfo.ID, m_TeamSelectWindow.TeamNumber, friendGuid);
		}
		else
		{
			MonoSingleton<StageManager>.Instance.RequestBeginStage(m_StageInfo.ID, m_TeamSelectWindow.TeamNumber, friendGuid, (helper != null) ? helper.Nick : string.Empty, false);
		}
	}

	/// <summary>
	/// Plays the holy water animation and then loads the stage's scene. When the window cannot run
	/// it (the stage window is not shown), the scene changes at once.
	/// </summary>
	public void OnPlayAniHolyWater(BaseStageInfo baseStageInfo)
	{
		StageInfo stageInfo = baseStageInfo as StageInfo;
		if (stageInfo == null)
			return;

		if (!gameObject.activeInHierarchy)
		{
			MonoSingleton<GameManager>.Instance.ChangeInGameScene(stageInfo.SceneID);
			return;
		}

		if (!m_Init)
			Init();

		StartCoroutine(CoPlayAniHolyWater(stageInfo.SceneID));
	}

	IEnumerator CoPlayAniHolyWater(string sceneID)
	{
		m_AniHolyWater.gameObject.SetActive(true);
		m_AniHolyWater.Play();
		while (m_AniHolyWater.isPlaying)
		{
			yield return null;
		}

		MonoSingleton<GameManager>.Instance.ChangeInGameScene(sceneID);
	}

	/// <summary>
	/// While repeat is on, the stage's result (StageResultWindow, SingleRewardWindow) starts it
	/// again. Repeat stays locked until the account reward unlocks it, and the popup shows the level
	/// needed.
	/// </summary>
	public void OnClickRepeat()
	{
		if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.Repeat))
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(
				string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AccountReward_OpenRepeat), MonoSingleton<UIManager>.Instance.AccountRewardManager.GetUnlockLevel(Constants.AccountReward.Repeat)),
				PopupWindow.PopupType.OK);
			return;
		}
		SetRepeat(!MonoSingleton<BattleManager>.Instance.Repeat);
	}

	void SetRepeat(bool repeat)
	{
		m_sprRepeat.gameObject.SetActive(repeat);
		MonoSingleton<BattleManager>.Instance.SetRepeat(repeat);
	}
}
