/*
 * Shows two logos in turn and then moves to the login scene. A countdown seeded from
 * IntroSceneManager's ShowTime resets each time it runs out and advances one step: first it swaps
 * the first logo for the second, then it changes scene. Clicking a logo runs the same step early.
 */
using UnityEngine;

public class IntroWindow: BaseWindow {
	private enum LogoType {
		LOGO_SELTARIA = 0,
		LOGO_MILEREX = 1
	}

	private GameObject m_MilerexLogo;
	private GameObject m_SeltariaLogo;

	private float m_fShowTime = 0.0f;
	private float m_fShowRemainTime;

	private LogoType m_eCurrentLogoType;

	public IntroWindow() {
	}

	protected override void Init() {
		base.Init();

		m_MilerexLogo = transform.FindChild("MilerexLogo").gameObject;
		m_SeltariaLogo = transform.FindChild("SeltariaLogo").gameObject;

		m_eCurrentLogoType = LogoType.LOGO_SELTARIA;

		m_fShowTime = GameObject.Find("IntroSceneManager").GetComponent<IntroSceneManager>().ShowTime;

		m_fShowRemainTime = m_fShowTime;
	}

	private void Update() {
		// Counts down with TimeManager's delta time.
		m_fShowRemainTime -= MonoSingleton<TimeManager>.Instance.GetDeltaTime();
		if (m_fShowRemainTime < 0.0f) {
			m_fShowRemainTime = m_fShowTime;

			if (m_eCurrentLogoType == LogoType.LOGO_SELTARIA) {
				OnClickSeltariaLogo();
			}
			else if (m_eCurrentLogoType == LogoType.LOGO_MILEREX) {
				OnClickMilerexLogo();
			}
		}
	}

	public void OnClickMilerexLogo() {
		MonoSingleton<GameManager>.Instance.ChangeLoginScene();
	}

	public void OnClickSeltariaLogo() {
		m_SeltariaLogo.SetActive(false);
		m_MilerexLogo.SetActive(true);

		m_eCurrentLogoType = LogoType.LOGO_MILEREX;
	}

}
