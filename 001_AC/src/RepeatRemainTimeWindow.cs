/*
 * Shows a remaining-time count in the LabelCountNumb label found in Init.
 */
using UnityEngine;


public class RepeatRemainTimeWindow : BaseWindow
{
    private UILabel m_lblRemainTime = null;

    #region MonoBehaviour functions
    protected override void Init()
    {
        base.Init();

        m_lblRemainTime = transform.Find("LabelCountNumb").GetComponent<UILabel>();
    }
    #endregion

    #region Public
    /// <summary>
    /// Rounds up to a whole number, so 2.1 shows 3 and 0 shows 0.
    /// </summary>
    public void SetRemainTime(float remainTime)
    {
        m_lblRemainTime.text = Mathf.CeilToInt(remainTime).ToString();
    }
    #endregion
}
