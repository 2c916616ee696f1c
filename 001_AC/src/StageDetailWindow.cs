/*
 * Fills the stage detail popup for StageManager's current stage: the header labels, the monster
 * list and three reward lists (characters, item grades, housing). Story stages read their rewards
 * from StoryModeManager; other stages read them from StageRewardManager and StageRewardInfo. Each
 * CustomScrollView is set up with Init(count, callback), and the callback fills one UIListItem for
 * an index, so every callback checks the index against the same source its Init used.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public class StageDetailWindow : BaseWindow
{
	private UISprite m_sprAttribute;

	private UILabel m_lblName;

	private UILabel m_lblMode;

	private UILabel m_lblDescript;

	private CustomScrollView m_ScrollViewAppear;

	private CustomScrollView m_ScrollViewObtainItem;

	private CustomScrollView m_ScrollViewObtainCharacter;

	private CustomScrollView m_ScrollViewObtainHousing;

	private StageInfo m_StageInfo;

	/// <summary>
	/// Monster actor ids as strings, split from the stage's MobInfo on ';'.
	/// </summary>
	private string[] m_Mob_list;

	/// <summary>
	/// Item grades to display, shared by the regular and story item paths and read by
	/// ChangeObtainItemList.
	/// </summary>
	private List<int> m_listObtainItem = new List<int>();

	protected override void Init()
	{
		base.Init();
		this.m_sprAttribute = base.transform.Find("LeftPopup_StageInfo/SpriteStageAttribute").GetComponent<UISprite>();
		this.m_lblName = base.transform.Find("LeftPopup_StageInfo/LabelStageName").GetComponent<UILabel>();
		this.m_lblMode = base.transform.Find("LeftPopup_StageInfo/LabelStageMode").GetComponent<UILabel>();
		this.m_lblDescript = base.transform.Find("LeftPopup_StageInfo/LabelStageModeDescription").GetComponent<UILabel>();
		this.m_ScrollViewAppear = base.transform.Find("ScrollView_Monster").GetComponent<CustomScrollView>();
		this.m_ScrollViewObtainItem = base.transform.Find("ScrollView_Reward_Item").GetComponent<CustomScrollView>();
		this.m_ScrollViewObtainCharacter = base.transform.Find("ScrollView_Reward_Monster").GetComponent<CustomScrollView>();
		this.m_ScrollViewObtainHousing = base.transform.Find("ScrollView_Reward_Housing").GetComponent<CustomScrollView>();
	}

	public override void Open()
	{
		base.Open();
		// The current stage is cast with as, so any other stage info type gives null here.
		this.m_StageInfo = (MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo as StageInfo);
		this.SetInfo();
		this.SetAppear();
		// Story stages take every reward list from StoryModeManager; all other stages use the
		// regular reward tables.
		if (!MonoSingleton<StageManager>.Instance.IsStoryStage(this.m_StageInfo))
		{
			this.SetObtainCharacter();
			this.SetObtainItem();
			this.SetObtainHousing();
		}
		else
		{
			this.SetObtainStoryCharacter();
			this.SetObtainStoryItem();
			this.SetObtainStoryHousing();
		}
	}

	private void SetAppear()
	{
		string mobInfo = this.m_StageInfo.MobInfo;
		// An empty MobInfo returns before Init, leaving m_Mob_list and the monster scroll view as
		// they were.
		if (string.IsNullOrEmpty(mobInfo))
		{
			return;
		}
		// For example, "101;102;103" gives three entries, and each entry is parsed with int.Parse
		// when its row is shown.
		this.m_Mob_list = Regex.Split(mobInfo, ";");
		this.m_ScrollViewAppear.Init(this.m_Mob_list.Length, new CustomScrollView.ChangeIndexDelegate(this.ChangeMobList));
	}

	private void ChangeMobList(UIListItem item, int index)
	{
		if (index >= this.m_Mob_list.Length)
		{
			return;
		}
		StageInfoGrid component = item.Target.GetComponent<StageInfoGrid>();
		// Monsters are drawn with bMonster true, which hides the grade sprite. Only the last entry
		// gets the boss marker: with 3 entries, index 2 passes 2 + 1 == 3.
		component.SetCharInfo(int.Parse(this.m_Mob_list[index]), true, index + 1 == this.m_Mob_list.Length);
	}

	private void SetObtainCharacter()
	{
		// An empty list returns without calling Init.
		List<int> list = MonoSingleton<StageRewardManager>.Instance.GetList(this.m_StageInfo.ID);
		if (list.Count == 0)
		{
			return;
		}
		this.m_ScrollViewObtainCharacter.Init(list.Count, new CustomScrollView.ChangeIndexDelegate(this.ChangeObtainCharacterList));
	}

	private void SetObtainStoryCharacter()
	{
		List<int> rewardList = MonoSingleton<StageManager>.Instance.StoryModeManager.GetRewardList(this.m_StageInfo.ID, StoryModeManager.CharacterReward);
		if (rewardList.Count == 0)
		{
			return;
		}
		this.m_ScrollViewObtainCharacter.Init(rewardList.Count, new CustomScrollView.ChangeIndexDelegate(this.ChangeObtainStoryCharacterList));
	}

	private void ChangeObtainCharacterList(UIListItem item, int index)
	{
		// The list is fetched again for each row rather than cached, so it must match the list
		// used when Init ran.
		List<int> list = MonoSingleton<StageRewardManager>.Instance.GetList(this.m_StageInfo.ID);
		if (index >= list.Count)
		{
			return;
		}
		StageInfoRewardGrid component = item.Target.GetComponent<StageInfoRewardGrid>();
		component.SetInfo(StageInfoRewardGrid.Type.Character, list[index]);
	}

	private void ChangeObtainStoryCharacterList(UIListItem item, int index)
	{
		List<int> rewardList = MonoSingleton<StageManager>.Instance.StoryModeManager.GetRewardList(this.m_StageInfo.ID, StoryModeManager.CharacterReward);
		if (index >= rewardList.Count)
		{
			return;
		}
		StageInfoRewardGrid component = item.Target.GetComponent<StageInfoRewardGrid>();
		component.SetInfo(StageInfoRewardGrid.Type.Character, rewardList[index]);
	}

	private void SetObtainItem()
	{
		StageRewardInfo stageRewardInfo = MonoSingleton<StageManager>.Instance.GetStageRewardInfo(this.m_StageInfo.ID);
		this.m_listObtainItem.Clear();
		// Grades 1 through 6 are checked, and index 0 is never read. For example, nonzero rates at
		// indexes 2 and 4 give [2, 4]. Init runs even when no grade qualifies, with a count of 0.
		for (int i = 1; i < 7; i++)
		{
			if (stageRewardInfo.GradeDropRateItem[i] != 0)
			{
				this.m_listObtainItem.Add(i);
			}
		}
		this.m_ScrollViewObtainItem.Init(this.m_listObtainItem.Count, new CustomScrollView.ChangeIndexDelegate(this.ChangeObtainItemList));
	}

	private void SetObtainStoryItem()
	{
		List<int> rewardList = MonoSingleton<StageManager>.Instance.StoryModeManager.GetRewardList(this.m_StageInfo.ID, StoryModeManager.ItemReward);
		this.m_listObtainItem.Clear();
		bool flag = false;
		for (int i = 0; i < rewardList.Count; i++)
		{
			ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(rewardList[i]);
			// Normal-grade items are skipped. Each other grade is added once, in the order it is
			// first seen: reward grades A, B, A give [A, B].
			if (itemInfo.Grade != ItemManager.Grade.Normal)
			{
				flag = true;
				for (int j = 0; j < this.m_listObtainItem.Count; j++)
				{
					if (this.m_listObtainItem[j] == (int)itemInfo.Grade)
					{
						flag = false;
					}
				}
				if (flag)
				{
					this.m_listObtainItem.Add((int)itemInfo.Grade);
				}
			}
		}
		// Unlike the regular path, Init is skipped when no grade qualifies.
		if (this.m_listObtainItem.Count != 0)
		{
			this.m_ScrollViewObtainItem.Init(this.m_listObtainItem.Count, new CustomScrollView.ChangeIndexDelegate(this.ChangeObtainItemList));
		}
	}

	private void ChangeObtainItemList(UIListItem item, int index)
	{
		if (index >= this.m_listObtainItem.Count)
		{
			return;
		}
		StageInfoRewardGrid component = item.Target.GetComponent<StageInfoRewardGrid>();
		// The value passed to the grid is the grade number, not an item id.
		component.SetInfo(StageInfoRewardGrid.Type.Item, this.m_listObtainItem[index]);
	}

	private void SetObtainHousing()
	{
		StageRewardInfo stageRewardInfo = MonoSingleton<StageManager>.Instance.GetStageRewardInfo(this.m_StageInfo.ID);
		if (stageRewardInfo.HousingDropRate != 0)
		{
			// Housing is shown as a single entry whenever its drop rate is nonzero; otherwise the
			// scroll view is emptied.
			this.m_ScrollViewObtainHousing.Init(1, new CustomScrollView.ChangeIndexDelegate(this.ChangeObtainIHousingList));
		}
		else
		{
			this.m_ScrollViewObtainHousing.RemoveAll();
		}
	}

	private void SetObtainStoryHousing()
	{
		List<int> rewardList = MonoSingleton<StageManager>.Instance.StoryModeManager.GetRewardList(this.m_StageInfo.ID, StoryModeManager.HousingReward);
		if (rewardList.Count != 0)
		{
			this.m_ScrollViewObtainHousing.Init(1, new CustomScrollView.ChangeIndexDelegate(this.ChangeObtainStoryHousingList));
		}
		else
		{
			this.m_ScrollViewObtainHousing.RemoveAll();
		}
	}

	private void ChangeObtainIHousingList(UIListItem item, int index)
	{
		StageRewardInfo stageRewardInfo = MonoSingleton<StageManager>.Instance.GetStageRewardInfo(this.m_StageInfo.ID);
		if (stageRewardInfo.HousingDropRate != 0)
		{
			StageInfoRewardGrid component = item.Target.GetComponent<StageInfoRewardGrid>();
			// Only one housing entry exists, so index is ignored and the value 0 is passed.
			component.SetInfo(StageInfoRewardGrid.Type.HousingItem, 0);
		}
	}

	private void ChangeObtainStoryHousingList(UIListItem item, int index)
	{
		List<int> rewardList = MonoSingleton<StageManager>.Instance.StoryModeManager.GetRewardList(this.m_StageInfo.ID, StoryModeManager.HousingReward);
		if (rewardList.Count != 0)
		{
			StageInfoRewardGrid component = item.Target.GetComponent<StageInfoRewardGrid>();
			component.SetInfo(StageInfoRewardGrid.Type.HousingItem, 0);
		}
	}

	private void SetInfo()
	{
		// ContinentIndex picks the attribute sprite and, cast to ContinentType, the continent
		// name.
		this.m_sprAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(this.m_StageInfo.ContinentIndex);
		// Produces "continent difficulty stage-text", with the difficulty formatted in brackets by
		// UIManager.
		this.m_lblName.text = string.Format("{0} {1} {2}", MonoSingleton<UIManager>.Instance.GetStringContinent((Constants.ContinentType)this.m_StageInfo.ContinentIndex), MonoSingleton<UIManager>.Instance.GetStringDifficultyWithBracket(this.m_StageInfo.StageDifficulty), this.m_StageInfo.StageText);
		this.m_lblDescript.text = MonoSingleton<UIManager>.Instance.GetUIString(this.m_StageInfo.MissionDescriptionID, Constants.Language.Count);
		// A StageType not listed here leaves m_lblMode with its previous text.
		switch (this.m_StageInfo.StageType)
		{
		case Constants.StageType.Battle:
			this.m_lblMode.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageType_Battle, Constants.Language.Count);
			break;
		case Constants.StageType.TimeAttack:
			this.m_lblMode.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageType_TimeAttack, Constants.Language.Count);
			break;
		case Constants.StageType.Defense:
			this.m_lblMode.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageType_Defense, Constants.Language.Count);
			break;
		case Constants.StageType.Offense:
			this.m_lblMode.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageType_Offense, Constants.Language.Count);
			break;
		case Constants.StageType.Boss:
			this.m_lblMode.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageType_Boss, Constants.Language.Count);
			break;
		case Constants.StageType.MidBoss:
			this.m_lblMode.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_StageType_MidBoss, Constants.Language.Count);
			break;
		}
	}

	public void OnClickShowAttributePop()
	{
		// Opens the attribute popup only if it is not already open, so a repeat click does
		// nothing.
		if (!MonoSingleton<UIManager>.Instance.AttributePoupWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.AttributePoupWindow.Open();
		}
	}
}
