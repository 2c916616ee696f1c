using UnityEngine;

/// <summary>
/// In-stage skill buttons of the player's champion. Silence covers the buttons with the silence
/// mark, and full auto covers them with the block, since the AI then casts the skills itself.
/// </summary>
public class SkillWindow : BaseWindow
{
	GameObject m_goSilence = null;
	GameObject m_goAutoBlock = null;

	protected override void Init()
	{
		base.Init();

		m_goSilence = transform.Find("Root/Silence").gameObject;
		m_goAutoBlock = transform.Find("Root/Block").gameObject;

		m_goSilence.SetActive(false);
		m_goAutoBlock.SetActive(false);
	}

	/// <summary>
	/// Only the champion has buttons here, so silence on an allied minimon changes nothing.
	/// </summary>
	public void SetSilence(Actor target, bool bSilence)
	{
		if (!m_Init)
			Init();

		if (target != MonoSingleton<ActorManager>.Instance.Champ)
			return;

		m_goSilence.SetActive(bSilence);
	}

	public void SetAuto(Constants.AutoType auto)
	{
		if (!m_Init)
			Init();

		m_goAutoBlock.SetActive(auto == Constants.AutoType.Auto);
	}

	public void OnClickSkill1()
	{
		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		if (champ != null)
			champ.Skill1(true);
	}

	public void OnClickSkill2()
	{
		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		if (champ != null)
			champ.Skill2(true);
	}

	public void OnClickUSkill()
	{
		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		if (champ != null)
			champ.USkill(true);
	}
}
