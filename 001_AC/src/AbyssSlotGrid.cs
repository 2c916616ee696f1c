/*
 * Shows one abyss mission slot in one of three states. It is locked when the player's VIP grade is
 * below the slot's requirement and the slot has no gem option. It is empty when no mission runs
 * for its entry number. Otherwise it is in progress, with the mission's attribute, team thumbnails
 * and a countdown. AbyssWindow sets the entry number, VIP level and gem flag and then calls
 * SetInfo, which picks the state. While a mission runs, UpdateTime reschedules itself every second
 * until a reward arrives or time runs out, then swaps the cancel and skip buttons for the result
 * button.
 */
using UnityEngine;
using System.Collections.Generic;
using static Constants;

public class AbyssSlotGrid : MonoBehaviour 
{
	public GameObject RootEnable;
	public GameObject RootDisable;
	public GameObject RootLock;
	public GameObject ButtonResult;
	public GameObject ButtonSkip;
	public GameObject ButtonCancel;

	private GameObject m_goGemObj;
	private GameObject m_goTicketObj;
	private uint m_EntryNo;
	private uint m_MissionID;
	private int m_NeedVIPLevel;
	private bool m_IsNeedGem;
	private UILabel m_lblMissionName;
	private UILabel m_lblTime;
	private UILabel m_lblNeedVipLevel;
	private UILabel m_lblSlot;
	private UILabel m_lblSlotLock;
	private UISprite m_spAttribute;
	private uint m_MissionEndTime;
	private UISlider m_slTimeProgress;

	/// <summary>
	/// Four team slots; the ID, level and ELv arrays keep the champions shown by SetProgress so
	/// OnClickEnd can send them with the end request.
	/// </summary>
	private UISprite[] m_spChamp = new UISprite[4];
	private uint[] m_arrayChampID = new uint[4];
	private uint[] m_arrayChampLv = new uint[4];
	private uint[] m_arrayChampELv = new uint[4];
	
	void Awake()
	{
		m_lblMissionName = transform.Find("Enable/LabelStageName").GetComponent<UILabel>();
		m_lblTime = transform.Find("Enable/LabelTime").GetComponent<UILabel>();
		m_lblNeedVipLevel = transform.Find("Lock/Label").GetComponent<UILabel>();
		m_lblSlot = transform.Find("Disable/LabelSlot").GetComponent<UILabel>();
		m_lblSlotLock = transform.Find("Lock/LabelSlot").GetComponent<UILabel>();
		m_spAttribute = transform.Find("Enable/SpriteAttribute").GetComponent<UISprite>();
		m_slTimeProgress = transform.Find("Enable/TimeProgress Bar").GetComponent<UISlider>();
		m_spChamp[0] = transform.Find("Enable/SlotTeam/ThumbSlot1").GetComponent<UISprite>();
		m_spChamp[1] = transform.Find("Enable/SlotTeam/ThumbSlot2").GetComponent<UISprite>();
		m_spChamp[2] = transform.Find("Enable/SlotTeam/ThumbSlot3").GetComponent<UISprite>();
		m_spChamp[3] = transform.Find("Enable/SlotTeam/ThumbSlot4").GetComponent<UISprite>();
		m_goGemObj = transform.Find("Disable/SpriteCash").gameObject;
		m_goTicketObj = transform.Find("Disable/SpriteKey").gameObject;
	}

	public void SetEntryNo(uint entryNo)
	{
		m_EntryNo = entryNo;
		
	}

	public void SetNeedVIPLevel(int level)
	{
		m_NeedVIPLevel = level;
		// The requirement is formatted into the lock label right away, so this needs the label
		// that Awake looks up.
		m_lblNeedVipLevel.text = string.Format(UIManager.Instance.GetUIString(StringTableId.UI_Need_VIPLevel, Language.Count), m_NeedVIPLevel);
	}

	public void SetNeedGem(bool isNeedGem)
	{
		m_IsNeedGem = isNeedGem;
	}

	public void OnClickDisableRoot()
	{
		bool isNeedGem = m_IsNeedGem;
		// A gem slot becomes free once the VIP grade reaches the requirement: with requirement 5
		// and grade 6, isNeedGem turns false. The result is stored on the manager and also passed
		// to the select window.
		if (true == isNeedGem && m_NeedVIPLevel <= UIManager.Instance.VipManager.GetVipGrade())
		{
			isNeedGem = false;
		}
		StageManager.Instance.AbyssManager.ConsumeGem = isNeedGem;
		UIManager.Instance.StageWindow.AbyssWindow.OpenMissionSelectWindow((int)m_EntryNo, isNeedGem);
	}

	private void SetLock()
	{
		RootEnable.SetActive(false);
		RootDisable.SetActive(false);
		RootLock.SetActive(true);

		m_goGemObj.SetActive(false);
		m_goTicketObj.SetActive(false);
	}

	private void SetEmpty()
	{
		RootEnable.SetActive(false);
		RootDisable.SetActive(true);
		RootLock.SetActive(false);
	}

	private void SetProgress(AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION mission)
	{
		RootEnable.SetActive(true);
		RootDisable.SetActive(false);
		RootLock.SetActive(false);

		// The roots are switched before the null checks, so a null mission or an unknown mission
		// ID leaves the Enable root showing with its previous contents.
		if (null == mission)
		{
			return;
		}

		m_MissionID = mission.MissionId;
		AbyssInfo info = StageManager.Instance.AbyssManager.GetAbyssInfo((int)m_MissionID);
		if (null == info)
		{
			return;
		}
		m_spAttribute.spriteName = UIManager.Instance.GetAttributeBigSpriteName(info.Attribute);

		int j = 0;
		// Clears the team snapshot so champions from an earlier mission do not carry over into
		// OnClickEnd.
		for (j = 0; j < 4; j++)
		{
			m_arrayChampID[j] = 0;
			m_arrayChampLv[j] = 0;
			m_arrayChampELv[j] = 0;
		}

		j = 0;
		for(; j < mission.CharSerialListCount; j++)
		{
			CharacterInfoWrapper character = ActorManager.Instance.GetMyChamp(mission.CharSerialListList[j]);
			if (null == character)
			{
				// A serial that maps to no owned champion hides its thumbnail and leaves zeros at
				// that position.
				m_spChamp[j].gameObject.SetActive(false);
				continue;
			}

			m_arrayChampID[j] = (uint)character.Id;
			m_arrayChampLv[j] = (uint)character.Lv;
			m_arrayChampELv[j] = (uint)character.ELv;
			ActorInfo actorInfo = ActorManager.Instance.GetActorInfo((uint)character.Id);
			if (null == actorInfo)
			{
				// The ID, level and ELv are already recorded at this point, so this champion still
				// goes into the end request even though its thumbnail is hidden.
				m_spChamp[j].gameObject.SetActive(false);
				continue;
			}

			m_spChamp[j].gameObject.SetActive(true);
			m_spChamp[j].atlas = UIManager.Instance.GetAtlas(actorInfo.AtlasThumbnail);
			m_spChamp[j].spriteName = actorInfo.ThumbnailIcon;
			
		}

		// j continues from the team size and hides the thumbnails after the last member; a team of
		// 2 hides slots 3 and 4.
		for(; j < m_spChamp.Length; j++)
		{
			m_spChamp[j].gameObject.SetActive(false);
		}



		m_MissionEndTime = mission.EndTime;
		m_lblMissionName.text = UIManager.Instance.GetUIString(info.NameString, Language.Count);

		UpdateTime();
	}

	private void UpdateTime()
	{
		// A pending reward for this entry means the mission counts as done regardless of the
		// clock, so the result button shows and no further update is scheduled.
		AbyssRewardListInfo rewardInfo = StageManager.Instance.AbyssManager.GetRewardInfo(m_EntryNo);
		if (null != rewardInfo)
		{
			m_lblTime.text = string.Format(UIManager.Instance.GetUIString(StringTableId.UI_AbyssMission_Complete, Language.Count));

			ButtonCancel.SetActive(false);
			ButtonSkip.SetActive(false);
			ButtonResult.SetActive(true);
			return;
		}

		long remainTime = TimeManager.Instance.GetRemainTimeFromServerTime(m_MissionEndTime);
		if (remainTime > 0)
		{
			AbyssInfo info = StageManager.Instance.AbyssManager.GetAbyssInfo((int)m_MissionID);
			if (null == info)
			{
				return;
			}
			// TimeSpan(long) reads remainTime as ticks. Only Hours and Minutes are shown, so any
			// whole days are dropped from the label.
			System.TimeSpan remain = new System.TimeSpan(remainTime);
			string HourStr = string.Format("{0:D2}", remain.Hours);
			string MinuteStr = string.Format("{0:D2}", remain.Minutes);
			m_lblTime.text = string.Format(UIManager.Instance.GetUIString(StringTableId.UI_AbyssMission_RemainTime, Language.Count), HourStr, MinuteStr);
			// The bar shows the remaining share of the mission's CompleteTime in seconds: 1800
			// seconds left out of 3600 gives 0.5.
			m_slTimeProgress.value = (float)remain.TotalSeconds / info.CompleteTime;
			ButtonCancel.SetActive(true);
			ButtonSkip.SetActive(true);
			ButtonResult.SetActive(false);
			// Reruns this method after one second. The chain stops when a reward appears, when the
			// remaining time reaches zero, or when the info lookup fails.
			Invoke("UpdateTime", 1.0f);
		}
		else
		{
			m_lblTime.text = string.Format(UIManager.Instance.GetUIString(StringTableId.UI_AbyssMission_Complete, Language.Count));
			ButtonCancel.SetActive(false);
			ButtonSkip.SetActive(false);
			ButtonResult.SetActive(true);
		}
	}

	public void SetInfo()
	{
		// The empty and locked labels both use the string ID offset by the entry number, for
		// example 187028 for entry 1.
		m_lblSlot.text = UIManager.Instance.GetUIString(187027 + (int)m_EntryNo, Language.Count);
		m_lblSlotLock.text = UIManager.Instance.GetUIString(187027 + (int)m_EntryNo, Language.Count);
		// Below the VIP requirement, a slot without the gem option locks, while a gem slot stays
		// usable and shows the gem icon. At or above the requirement, the ticket icon shows.
		if (m_NeedVIPLevel > UIManager.Instance.VipManager.GetVipGrade())
		{
			if (false == m_IsNeedGem)
			{
				SetLock();
				return;
			}
			else
			{
				m_goGemObj.SetActive(true);
				m_goTicketObj.SetActive(false);
			}
		}
		else
		{
			m_goGemObj.SetActive(false);
			m_goTicketObj.SetActive(true);
		}

		List<AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION> list = StageManager.Instance.AbyssManager.AbyssMissionList;
		if (null == list || 0 == list.Count)
		{
			SetEmpty();
			return;
		}

		AC.P_ABYSS_MISSION_LIST_ACK.Types.S_ABYSS_MISSION mission = null;
		// Takes the first server mission whose EntryNo matches this slot. A match with MissionId 0
		// still counts as empty.
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i].EntryNo == m_EntryNo)
			{
				mission = list[i];
				break;
			}
		}

		if (null == mission || 0 == mission.MissionId)
		{
			SetEmpty();
			return;
		}

		SetProgress(mission);
	}

	public void OnClickSkip()
	{
		int point = StageManager.Instance.AbyssManager.CalculateSkipCost(m_EntryNo);
		// A cost of int.MinValue or int.MaxValue from CalculateSkipCost is treated as no valid
		// cost, and no popup opens.
		if (int.MinValue == point || int.MaxValue == point)
		{
			return;
		}
		
		// The popup receives this gameObject and the name "Skip", the same name as the public Skip
		// method below that sends the request.
		UIManager.Instance.PopupWindow.Open(string.Format(UIManager.Instance.GetUIString(StringTableId.UI_AbyssMission_Skip, Language.Count), point), PopupWindow.PopupType.YesNo, gameObject, "Skip", null, null, "symbol_system");
	}

	public void OnClickEnd()
	{
		AbyssRewardListInfo rewardInfo = StageManager.Instance.AbyssManager.GetRewardInfo(m_EntryNo);
		// While no rewards are held, the end request carries the four recorded champions. Once
		// rewards exist, the result popup opens with them instead.
		if (null == rewardInfo || null == rewardInfo.RewardList || 0 == rewardInfo.RewardList.Count)
		{
			StageManager.Instance.AbyssManager.RequestAbyssMissionEnd(m_EntryNo, m_MissionID,
				m_arrayChampID[0], m_arrayChampLv[0], m_arrayChampELv[0],
				m_arrayChampID[1], m_arrayChampLv[1], m_arrayChampELv[1],
				m_arrayChampID[2], m_arrayChampLv[2], m_arrayChampELv[2],
				m_arrayChampID[3], m_arrayChampLv[3], m_arrayChampELv[3]);
			return;
		}

		UIManager.Instance.StageWindow.AbyssWindow.AbyssMissionResultPopup.Open(m_EntryNo, m_MissionID, rewardInfo.RewardList, false);
	}

	public void OnClickCancel()
	{
		UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_AbyssMission_CancelConfirm, Language.Count), PopupWindow.PopupType.YesNo, gameObject, "Cancel", null, null, "symbol_system");
	}

	public void Skip()
	{
		StageManager.Instance.AbyssManager.RequestAbyssMissionSkip(m_EntryNo, m_MissionID);
	}

	public void Cancel()
	{
		StageManager.Instance.AbyssManager.RequestAbyssMissionCancel(m_EntryNo, m_MissionID);
	}
}
