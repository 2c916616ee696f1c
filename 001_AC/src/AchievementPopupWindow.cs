/*
 * Shows an achievement popup for one play of its Root animation. It then opens the account
 * level-up window if one is pending and closes itself, which clears the queued popup achievement
 * IDs.
 */
using UnityEngine;
using System.Collections;

public class AchievementPopupWindow : BaseWindow
{
	float m_AnimationLength = 0f;

	protected override void Init()
	{
		base.Init();

		m_AnimationLength = transform.Find("Root").animation.clip.length;
	}

	public override void Open()
	{
		base.Open();
		StartCoroutine(ShowAchievementProcess());
	}

	public override void Close()
	{
		MonoSingleton<AchievementManager>.Instance.ClearPopupAchievementIDs();

		base.Close();
	}

	private IEnumerator ShowAchievementProcess()
	{
		yield return new WaitForSeconds(m_AnimationLength);

		if (MonoSingleton<UIManager>.Instance.AccountRewardManager.IsShowLevelUp && MonoSingleton<UIManager>.Instance.AccountLevelUpWIndow != null)
		{
			MonoSingleton<UIManager>.Instance.AccountLevelUpWIndow.Open();
			// Clearing the flag makes the level-up window show once per level-up.
			MonoSingleton<UIManager>.Instance.AccountRewardManager.IsShowLevelUp = false;
		}

		Close();
	}
}
