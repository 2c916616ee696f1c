/*
 * Shows a combo counter. Each SetCombo call opens the window, replays the label's animation clip
 * from the start, writes the number and restarts every alpha tween under the window. Init must run
 * first, because it finds the label, animation and tweens, prepares them and closes the window.
 */
using UnityEngine;

public class ComboWindow : BaseWindow
{
    #region Protected Methods [BaseWindow]
    protected override void Init()
    {
        base.Init();
        m_lblCombo = base.transform.FindChild("Root/LabelCombo").GetComponent<UILabel>();
        m_Animation = m_lblCombo.animation;
        m_twAlphas = GetComponentsInChildren<TweenAlpha>();
        // Delay and duration are both 2.5 s, so after each SetCombo the alpha holds for 2.5 s and
        // then changes over the next 2.5 s.
        float duration = 2.5f;
        int twAlphasLength = m_twAlphas.GetLength(0);
        for (int i = 0; i < twAlphasLength; ++i)
        {
            m_twAlphas[i].duration = duration;
            m_twAlphas[i].delay = duration;
            // Sampling at factor 1 puts each tween at its end value. Disabling it keeps that value
            // until SetCombo plays the tween forward again.
            m_twAlphas[i].Sample(1f, false);
            m_twAlphas[i].enabled = false;
        }
        Close();
    }
    #endregion

    #region Public Methods
    public void SetCombo(uint combo)
    {
        Open();
        m_Animation.Rewind();
        m_Animation.Play(m_Animation.clip.name);

        m_lblCombo.text = combo.ToString();

        int twAlphasLength = m_twAlphas.GetLength(0);
        for (int i = 0; i < twAlphasLength; ++i)
        {
            m_twAlphas[i].ResetToBeginning();
            m_twAlphas[i].PlayForward();
        }
    }
    #endregion

    #region Private Variables
    private UILabel m_lblCombo;
    private TweenAlpha[] m_twAlphas;
    private UnityEngine.Animation m_Animation;
    #endregion
}
