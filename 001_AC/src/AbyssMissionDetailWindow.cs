/*
 * Manages team setup for one abyss mission. SetInfo must run first: it opens the window, stores
 * the mission and entry numbers, fills the mission labels and empties every slot. JoinChamp and
 * LeaveChamp change slots and end in Refresh, which rebuilds the list of free champions and the
 * power total. OnClickStart sends the team through AbyssManager, and the window closes only when
 * AbyssManager raises OnResponseAbyssMissionStart, which is subscribed in Init and removed in
 * OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Team setup of one abyss mission: the mission, four slots and the champions that are free to go
/// (not already on a mission). A champion joins from the list (CharacterGrid, UseKind_Abyss) and
/// leaves by a click on its slot; no two of one evolution set go together. Start sends the team.
/// </summary>
public class AbyssMissionDetailWindow : BaseWindow
{
	public const int SlotCount = 4;

	CustomScrollView m_ScrollView = null;
	AbyssCharacterSlot[] m_Slots = new AbyssCharacterSlot[SlotCount];
	UILabel m_lblMissionName = null;
	UILabel m_lblDescription = null;
	UILabel m_lblTime = null;
	UILabel m_lblPower = null;
	UISprite m_spAttribute = null;

	int m_MissionID = 0;
	int m_EntryNo = 0;
	List<CharacterInfoWrapper> m_listCharacter = new List<CharacterInfoWrapper>();

	protected override void Init()
	{
		base.Init();

		Transform tf = transform;
		m_ScrollView = tf.Find("Inventory/ScrollView").GetComponent<CustomScrollView>();
		for (int i = 0; i < SlotCount; ++i)
		{
			// Slot children are named from 1 (Slot1 to Slot4), while the array is indexed from 0.
			m_Slots[i] = tf.Find(string.Format("Slot{0}", i + 1)).GetComponent<AbyssCharacterSlot>();
		}
		m_lblMissionName = tf.Find("LabelMissionName").GetComponent<UILabel>();
		m_lblDescription = tf.Find("LabelDescription").GetComponent<UILabel>();
		m_lblTime = tf.Find("LabelTime").GetComponent<UILabel>();
		m_lblPower = tf.Find("LabelPower").GetComponent<UILabel>();
		m_spAttribute = tf.Find("SpriteAttribute").GetComponent<UISprite>();

		// A started mission closes the setup, as it does the mission select window.
		StageManager.Instance.AbyssManager.OnResponseAbyssMissionStart += OnResponseAbyssMissionStart;
	}

	void OnDestroy()
	{
		// Skips unsubscribing when the StageManager instance is already null at teardown.
		if (null != StageManager.Instance)
		{
			StageManager.Instance.AbyssManager.OnResponseAbyssMissionStart -= OnResponseAbyssMissionStart;
		}
	}

	public void OnResponseAbyssMissionStart()
	{
		Close();
	}

	public void SetInfo(int missionID, int entryNo)
	{
		AbyssInfo info = MonoSingleton<StageManager>.Instance.AbyssManager.GetAbyssInfo(missionID);
		// An unknown mission ID leaves the window unopened and the previous mission data
		// untouched.
		if (info == null)
			return;

		Open();

		m_MissionID = missionID;
		m_EntryNo = entryNo;

		m_lblMissionName.text = MonoSingleton<UIManager>.Instance.GetUIString(info.NameString);
		m_lblDescription.text = MonoSingleton<UIManager>.Instance.GetUIString(info.DescriptionString);
		// CompleteTime is taken as seconds; for 5400 the label receives "01" hours and "30"
		// minutes.
		System.TimeSpan ts = new System.TimeSpan(0, 0, info.CompleteTime);
		m_lblTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Need_Time), string.Format("{0:D2}", ts.Hours), string.Format("{0:D2}", ts.Minutes));
		m_spAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeBigSpriteName(info.Attribute);

		// Emptying every slot before Refresh makes the list start with all free champions for this
		// mission.
		for (int i = 0; i < SlotCount; ++i)
		{
			m_Slots[i].UnEquip();
		}

		Refresh();
	}

	public void JoinChamp(CharacterInfoWrapper characterObject)
	{
		// A champion already in a slot is ignored, so a second click does not fill a second slot.
		if (characterObject == null || IsJoined(characterObject.Serial))
			return;

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
		// Checks every filled slot against the newcomer first; on a match a popup opens and no
		// slot changes.
		for (int i = 0; i < SlotCount; ++i)
		{
			if (m_Slots[i].IsEmpty())
				continue;

			ActorInfo joinedInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)m_Slots[i].CharacterObject.Id);
			if (AbyssManager.CompareEvolutionSet(actorInfo, joinedInfo))
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_ErrorPopup_SameCharacter), PopupWindow.PopupType.OK);
				return;
			}
		}

		// Fills the first empty slot only; with all four slots full nothing happens, not even a
		// Refresh.
		for (int i = 0; i < SlotCount; ++i)
		{
			if (m_Slots[i].IsEmpty())
			{
				m_Slots[i].Equip(characterObject);
				Refresh();
				return;
			}
		}
	}

	public void LeaveChamp(CharacterInfoWrapper characterObject)
	{
		if (characterObject == null)
			return;

		// Does not stop at the first match: every slot holding the serial is emptied, and Refresh
		// runs even when no slot matched.
		for (int i = 0; i < SlotCount; ++i)
		{
			if (m_Slots[i].IsEquiped(characterObject.Serial))
			{
				m_Slots[i].UnEquip();
			}
		}

		Refresh();
	}

	bool IsJoined(ulong serial)
	{
		for (int i = 0; i < SlotCount; ++i)
		{
			if (m_Slots[i].IsEquiped(serial))
				return true;
		}
		return false;
	}

	/// <summary>
	/// Lists the champions neither on a mission nor in a slot, and shows the team's power.
	/// </summary>
	void Refresh()
	{
		m_listCharacter.Clear();
		List<CharacterInfoWrapper> champs = MonoSingleton<ActorManager>.Instance.MyChampList;
		for (int i = 0; i < champs.Count; ++i)
		{
			// Also leaves out champions that AbyssManager reports as already in use.
			if (champs[i] == null || IsJoined(champs[i].Serial) || MonoSingleton<StageManager>.Instance.AbyssManager.IsUsedChamp(champs[i].Serial))
				continue;

			m_listCharacter.Add(champs[i]);
		}
		m_listCharacter.Sort(Sorter.SortCharacter_Simple);

		// Passes the item count and ChangeChampGrid as the fill callback; an empty list clears the
		// view instead.
		if (m_listCharacter.Count > 0)
			m_ScrollView.Init(m_listCharacter.Count, ChangeChampGrid);
		else
			m_ScrollView.RemoveAll();

		// Sums CalculatePower over filled slots only, so an empty team shows 0.
		int power = 0;
		for (int i = 0; i < SlotCount; ++i)
		{
			if (!m_Slots[i].IsEmpty())
				power += AbyssManager.CalculatePower(m_Slots[i].CharacterObject);
		}
		m_lblPower.text = power.ToString();
	}

	void ChangeChampGrid(UIListItem item, int index)
	{
		// Ignores indexes past the current list.
		if (index >= m_listCharacter.Count)
			return;

		GridParam gridParam = new GridParam();
		gridParam.Character = m_listCharacter[index];

		CharacterGrid grid = item.Target.GetComponent<CharacterGrid>();
		grid.Kind = CharacterGrid.UseKind.UseKind_Abyss;
		grid.SetCharacterInfo(gridParam);
	}

	/// <summary>
	/// Needs at least one champion; empty slots go out as zeros.
	/// </summary>
	public void OnClickStart()
	{
		// Arrays keep slot positions: a team in the first and third slots sends zeros at indices 1
		// and 3 of every array.
		ulong[] serial = new ulong[SlotCount];
		uint[] id = new uint[SlotCount];
		uint[] lv = new uint[SlotCount];
		uint[] elv = new uint[SlotCount];
		bool any = false;
		for (int i = 0; i < SlotCount; ++i)
		{
			CharacterInfoWrapper character = m_Slots[i].IsEmpty() ? null : m_Slots[i].CharacterObject;
			if (character == null)
				continue;

			any = true;
			serial[i] = character.Serial;
			id[i] = (uint)character.Id;
			lv[i] = (uint)character.Lv;
			elv[i] = (uint)character.ELv;
		}

		// An empty team sends no request.
		if (!any)
			return;

		// The entry number comes before the mission ID, then the four serials, then id, level and
		// ELv for each slot in slot order.
		MonoSingleton<StageManager>.Instance.AbyssManager.RequestAbyssMissionStart((uint)m_EntryNo, (uint)m_MissionID,
			serial[0], serial[1], serial[2], serial[3],
			id[0], lv[0], elv[0], id[1], lv[1], elv[1], id[2], lv[2], elv[2], id[3], lv[3], elv[3]);
	}
}
