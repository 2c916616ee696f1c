/*
 * Shows a 28-slot attendance board. Open fills the slots with the stored attendance count, or with
 * count - 1 when AccountManager.LogInReward is false. Close, after an Open with receiveReward,
 * clears that flag and asks the lobby scene to open its promotion.
 */
using UnityEngine;

public class AttendanceWindow : BaseWindow
{
    private bool m_ReceiveReward;
    private AttendanceUI[] m_AttendanceUIs = new AttendanceUI[28];

    protected override void Init()
    {
        base.Init();
        
        for (int i = 0; i < 28; i++)
        {
            m_AttendanceUIs[i] = transform.Find(string.Format("AttendanceUI{0}", i + 1)).GetComponent<AttendanceUI>();
        }
    }

    public void Open(bool receiveReward)
    {
        Open();
        m_ReceiveReward = receiveReward;

        int count = MonoSingleton<SettingManager>.Instance.AttendanceCount;

        if (MonoSingleton<AccountManager>.Instance.LogInReward)
        {
            SetInfo(count, m_ReceiveReward);
        }
        else
        {
            SetInfo(count - 1, m_ReceiveReward);
        }
    }

    public override void Close()
    {
        base.Close();

        if (m_ReceiveReward)
        {
            m_ReceiveReward = false;

            LobbySceneManager lobbySceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

            if (lobbySceneManager == null) return;

            lobbySceneManager.LobbyOpenPromotion();
        }
    }

    /// <summary>
    /// Slot i shows day i + 1. It is complete when i &lt; count and animates when i + 1 == count;
    /// with count 3, slots 0 to 2 are complete and slot 2 animates. With no offset, the reward name
    /// appears on days 7, 14, 21 and 28.
    /// </summary>
    public void SetInfo(int count, bool showAttendanceAnimation)
    {
        for (int i = 0; i < 28; i++)
        {
            AttendanceInfo attendanceEventInfo = MonoSingleton<UIManager>.Instance.GetAttendanceInfo(i + 1);

            if (attendanceEventInfo == null) continue;

            bool showAnimation = showAttendanceAnimation && i + 1 == count;
            m_AttendanceUIs[i].SetInfo(attendanceEventInfo, i < count, showAnimation);
        }
    }

    public void OnClickOK()
    {
        Close();
    }
}
