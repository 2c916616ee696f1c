/*
 * Shows two characters side by side. The character that the status window's inventory had selected
 * when Open ran stays fixed as the base. RefreshWindow is called from Open and can be called again
 * by others after the selection moves; it redraws the target and the difference for each stat.
 * Each value comes from StatManager, using the character's table entry, level and ELv.
 */
using UnityEngine;

/// <summary>
/// Compares the character that was selected when the window opened with the one selected since:
/// base HP, attack and defense of each, and the difference, green for a gain and red for a loss.
/// </summary>
public class CompareCharacterWindow : BaseWindow
{
	/// <summary>
	/// CompareStats and StatLabelNames pair up by index. The label arrays are sized by
	/// CompareStats, and Init reads names by the same index, so both arrays must keep the same
	/// length.
	/// </summary>
	static readonly Constants.StatType[] CompareStats = { Constants.StatType.HP, Constants.StatType.Attack, Constants.StatType.Defense };
	static readonly string[] StatLabelNames = { "LabelHP", "LabelAttack", "LabelDefense" };

	CharacterUI m_BaseUI = null;
	CharacterUI m_TargetUI = null;
	UILabel[] m_lblBase = new UILabel[CompareStats.Length];
	UILabel[] m_lblTarget = new UILabel[CompareStats.Length];
	UILabel[] m_lblDiff = new UILabel[CompareStats.Length];

	CharacterInfoWrapper m_BaseObject = null;

	protected override void Init()
	{
		base.Init();

		m_BaseUI = transform.Find("Root/SlotBase/CharacterUI").GetComponent<CharacterUI>();
		m_TargetUI = transform.Find("Root/SlotTarget/CharacterUI").GetComponent<CharacterUI>();
		for (int i = 0; i < CompareStats.Length; ++i)
		{
			m_lblBase[i] = transform.Find("Root/SlotBase/" + StatLabelNames[i]).GetComponent<UILabel>();
			m_lblTarget[i] = transform.Find("Root/SlotTarget/" + StatLabelNames[i]).GetComponent<UILabel>();
			m_lblDiff[i] = transform.Find("Root/SlotTarget/" + StatLabelNames[i] + "Diff").GetComponent<UILabel>();
		}
	}

	public override void Open()
	{
		base.Open();

		// The base is captured only here. Later selections change only the target side.
		m_BaseObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
		m_BaseUI.gameObject.SetActive(m_BaseObject != null);
		if (m_BaseObject != null)
		{
			m_BaseUI.SetCharacterInfo(m_BaseObject);
		}

		RefreshWindow();
	}

	public void RefreshWindow()
	{
		CharacterInfoWrapper target = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
		m_TargetUI.gameObject.SetActive(target != null);
		if (target != null)
		{
			m_TargetUI.SetCharacterInfo(target);
		}

		for (int i = 0; i < CompareStats.Length; ++i)
		{
			int baseValue = GetStat(m_BaseObject, CompareStats[i]);
			int targetValue = GetStat(target, CompareStats[i]);

			m_lblBase[i].text = baseValue.ToString();
			m_lblTarget[i].text = targetValue.ToString();
			// With base 120 and target 150 the text is "(+30)" in green. With target 100 it is
			// "(-20)" in red, and the minus comes from the number itself. Equal values show "(+0)"
			// in green.
			m_lblDiff[i].text = string.Format("({0}{1})", targetValue >= baseValue ? "+" : string.Empty, targetValue - baseValue);
			m_lblDiff[i].color = targetValue < baseValue ? Color.red : Color.green;
		}
	}

	/// <summary>
	/// A missing character or one with no table entry counts as 0.
	/// </summary>
	int GetStat(CharacterInfoWrapper character, Constants.StatType statType)
	{
		// A null target shows zeros and a full negative difference, so opening with nothing
		// selected compares against 0.
		if (character == null)
			return 0;

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
		if (actorInfo == null)
			return 0;

		return MonoSingleton<StatManager>.Instance.GetActorStat((uint)character.Lv, statType, actorInfo, (uint)character.ELv);
	}
}
