/*
 * Shows a frame-rate readout: each unpaused frame adds a rate sample, and every FPSUpdateInterval
 * seconds the average is written to the label, colored by range, and the sums are reset.
 */
using UnityEngine;

public class FPSWindow : BaseWindow
{
	public float FPSUpdateInterval = 0.5f;

	private float	m_FPSUpdateTimeLeft = 0;
	private int		m_iFrame = 0;
	private float	m_fAccumTime = 0;
	private UILabel m_FPSLabel;
	protected override void Init()
	{
		base.Init();

		m_FPSLabel = transform.FindChild("FPSLabel").GetComponent<UILabel>();

		m_FPSUpdateTimeLeft = FPSUpdateInterval;

		this.Close();
	}

	public void Update()
	{
		if (MonoSingleton<TimeManager>.Instance.GetTimeScale() == 0f) {
			return;
		}

		m_FPSUpdateTimeLeft -= MonoSingleton<TimeManager>.Instance.GetDeltaTime();
		// Each frame adds the time scale divided by the delta time; with scale 1 and delta 0.02
		// that adds 50, so 25 such frames sum to 1250 and average 50, which shows green.
		m_fAccumTime += MonoSingleton<TimeManager>.Instance.GetTimeScale() / MonoSingleton<TimeManager>.Instance.GetDeltaTime();
		++m_iFrame;

		if (m_FPSUpdateTimeLeft < 0)
		{
			m_FPSUpdateTimeLeft = FPSUpdateInterval;

			int FPS = (int)(m_fAccumTime / m_iFrame);

			if(FPS < 10)
				m_FPSLabel.color	= Color.red;
			else if(FPS < 30)
				m_FPSLabel.color	= Color.yellow;
			else 
				m_FPSLabel.color	= Color.green;
			
			m_FPSLabel.text			= FPS.ToString();
			m_fAccumTime = 0;
			m_iFrame = 0;
		}
	}
}
