using UnityEngine;

/// <summary>
/// Goblin cave rules: the campaign rules, except that beating the goblins starts a fever of
/// ClearValue01 seconds instead of ending the stage. During the fever each drop request rains
/// gold, cubes and premium cubes at the champion, never more than the stage's fever caps
/// (ItemManager.FeverMax*) in all; the stage is won when the fever ends.
/// </summary>
public class GoblinMode : InGameMode
{
	public float FeverDuration { get; private set; }
	public float FeverEndTime { get; private set; }

	private uint m_DropedFeverGold;
	private uint m_DropedFeverCube;
	private uint m_DropedFeverPCube;

	public bool IsFever
	{
		get { return FeverEndTime > 0f; }
	}

	public override void Init(InGameSceneManager inGameSceneManager, Champ champ, BaseStageInfo baseStageInfo)
	{
		base.Init(inGameSceneManager, champ, baseStageInfo);

		StageInfo stageInfo = baseStageInfo as StageInfo;
		FeverDuration = stageInfo != null ? stageInfo.ClearValue01 : 0f;
		FeverEndTime = 0f;
	}

	void StartFever()
	{
		FeverEndTime = MonoSingleton<TimeManager>.Instance.GetTime() + FeverDuration;

		if (MonoSingleton<UIManager>.Instance.FeverTextWindow != null)
		{
			MonoSingleton<UIManager>.Instance.FeverTextWindow.Open();
		}

		if (MonoSingleton<UIManager>.Instance.GoblinFeverWindow != null)
		{
			MonoSingleton<UIManager>.Instance.GoblinFeverWindow.Open(this);
		}
	}

	protected override bool IsClear()
	{
		if (IsFever)
		{
			if (MonoSingleton<TimeManager>.Instance.GetTime() < FeverEndTime)
			{
				return false;
			}

			if (MonoSingleton<UIManager>.Instance.GoblinFeverWindow != null)
			{
				MonoSingleton<UIManager>.Instance.GoblinFeverWindow.Close();
			}

			m_Win = true;
			return true;
		}

		if (base.IsClear() == false)
		{
			return false;
		}

		if (m_Win && FeverDuration > 0f)
		{
			StartFever();
			return false;
		}

		return true;
	}

	/// <summary>
	/// One press drops a gold pile of a random part of what is left of the gold cap, plus one cube
	/// and one premium cube while their caps allow. Outside the fever nothing drops.
	/// </summary>
	public void RequestDrop()
	{
		if (IsFever == false || MonoSingleton<TimeManager>.Instance.GetTime() >= FeverEndTime || m_Champ == null)
		{
			return;
		}

		ItemManager itemManager = MonoSingleton<ItemManager>.Instance;
		Vector3 position = m_Champ.Transform.position;

		if (m_DropedFeverGold < itemManager.FeverMaxGold)
		{
			uint remain = itemManager.FeverMaxGold - m_DropedFeverGold;
			uint amount = (uint)Random.Range(1, (int)remain + 1);
			m_DropedFeverGold += amount;
			itemManager.FeverDropItem(ItemManager.Type.GameMoney, position, (int)amount);
		}

		if (m_DropedFeverCube < itemManager.FeverMaxCube)
		{
			++m_DropedFeverCube;
			itemManager.FeverDropItem(ItemManager.Type.Cube, position, 1);
		}

		if (m_DropedFeverPCube < itemManager.FeverMaxPCube)
		{
			++m_DropedFeverPCube;
			itemManager.FeverDropItem(ItemManager.Type.PCube, position, 1);
		}
	}
}
