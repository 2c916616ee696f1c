/*
 * Sends OnDownMessage to Root once per press, when the UIButton stays pressed longer than
 * DownCheckTime seconds of real time.
 */
using UnityEngine;

/// <summary>
/// 터치 했을 때
/// </summary>
public class ButtonDownListener : MonoBehaviour
{
    public GameObject	Root;
    public string		OnDownMessage = string.Empty;
    public float 		DownCheckTime = 1f;

    UIButton			m_Button;
    /// <summary>
    /// float.MinValue means no press is being timed; float.MaxValue means this press has already
    /// sent its message.
    /// </summary>
    float				m_PressTime = float.MinValue;

    void Awake()
    {		
        if( Root == null )
        {
            // Without Root there is nowhere to send, so Update is kept from running.
            enabled = false;
            return;
        }

        m_Button = GetComponent< UIButton >();
    }

    void OnDisable()
    {
        m_PressTime = float.MinValue;
    }

    void Update()
    {
        if( m_Button.state == UIButtonColor.State.Pressed )
        {
            if( m_PressTime == float.MinValue )
            {
                m_PressTime = MonoSingleton<TimeManager>.Instance.GetRealTime();
            }
            else if( m_PressTime != float.MaxValue &&
                MonoSingleton<TimeManager>.Instance.GetRealTime() - m_PressTime > DownCheckTime )
            {
                // With DownCheckTime 1 and a press starting at 5.0, this fires on the first frame
                // after 6.0.
                Root.SendMessage(OnDownMessage);
                m_PressTime = float.MaxValue;
            }
        }
        else
        {
            m_PressTime = float.MinValue;
        }
    }
}
