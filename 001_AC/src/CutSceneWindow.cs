/*
 * Controls cut-scene playback speed and skipping. Two buttons under Toggle switch the time-scale
 * rate between 1 and RapidPlaySpeed, and only the button for the other speed stays visible. The
 * chosen speed is stored so it is applied again when the window is re-enabled, and the rate goes
 * back to 1 when the window is disabled.
 */
using UnityEngine;

public class CutSceneWindow : BaseWindow
{
    public float RapidPlaySpeed = 2.0f;
    GameObject m_goNormalSpeedButton = null;
    GameObject m_goRapidSpeedButton = null;

    float m_CurSpeed = 1.0f;

    protected override void Init()
    {
        base.Init();

        UIManager.Instance.CutSceneWindow = this;

        m_goNormalSpeedButton = transform.Find("Toggle/Button1x").gameObject;
        m_goRapidSpeedButton = transform.Find("Toggle/Button2x").gameObject;

    }

    void OnEnable()
    {
        // Applies the last chosen speed again, because OnDisable set the rate back to 1.
        if (m_Init)
        {
            TimeManager.Instance.SetTimeScaleRate(m_CurSpeed, true);
        }
    }

    void OnDisable()
    {
        TimeManager.Instance.SetTimeScaleRate(1.0f, true);
    }

    public void OnClickNormalSpeedButton()
    {
        // Hiding the clicked button and showing the other one makes the pair act as a single
        // toggle.
        m_goNormalSpeedButton.SetActive(false);
        m_goRapidSpeedButton.SetActive(true);
        m_CurSpeed = 1.0f;
        TimeManager.Instance.SetTimeScaleRate(1.0f, true);  // 등속
    }

    public void OnClickRapidSpeedButton()
    {
        m_goNormalSpeedButton.SetActive(true);
        m_goRapidSpeedButton.SetActive(false);
        m_CurSpeed = RapidPlaySpeed;
        TimeManager.Instance.SetTimeScaleRate(RapidPlaySpeed, true);  // 배속
    }

    public void OnClickSkip()
    {
        if (CutSceneManager.instance == null)
            return;

        CutSceneManager.instance.Skip();
    }
}
