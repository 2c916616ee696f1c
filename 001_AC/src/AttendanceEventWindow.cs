/*
 * Shows a seven-slot attendance event panel. Open reads the attendance count and closes again at
 * once when it is positive. Otherwise it fills the slots with the count, or with count - 1 when
 * AccountManager.LogInReward is false. When the window was opened with receiveReward, Close clears
 * that flag and asks the lobby scene to open its promotion.
 */
using UnityEngine;

public class AttendanceEventWindow : BaseWindow
{
    private bool m_ReceiveReward;
    private AttendanceUI[] m_AttendanceUIs = new AttendanceUI[7];

    protected override void Init()
    {
        base.Init();

        // 7칸으로 사용
        for (int i = 0; i < 7; i++)
        {
            // Slots are found by the child names AttendanceUI1 to AttendanceUI7.
            m_AttendanceUIs[i] = transform.Find(string.Format("AttendanceUI{0}", i + 1)).GetComponent<AttendanceUI>();
        }
    }

    public void Open(bool receiveReward)
    {
        Open();
        m_ReceiveReward = receiveReward;

        int count = MonoSingleton<SettingManager>.Instance.AttendanceCount;

        if (count > 0)
        {
            Close();
        }
        else
        {
            if (MonoSingleton<AccountManager>.Instance.LogInReward)
            {
                // The count is passed as is only when LogInReward is set.
                SetInfo(count, m_ReceiveReward);
            }
            else
            {
                SetInfo(count - 1, m_ReceiveReward);
            }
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
    /// Slot i requests attendance day i - 6 (from -6 to 0) and passes a day offset of 7. A slot is
    /// complete when i - 7 &lt; count, and it animates when i - 6 == count; with count -1, slots 0
    /// to 5 are complete and slot 5 animates.
    /// </summary>
    public void SetInfo(int count, bool showAttendanceAnimation)
    {
        for (int i = 0; i < 7; i++)
        {
            AttendanceInfo attendanceEventInfo = MonoSingleton<UIManager>.Instance.GetAttendanceInfo(i - 7 + 1);

            if (attendanceEventInfo == null) continue;

            bool showAnimation = showAttendanceAnimation && i - 7 + 1 == count;
            m_AttendanceUIs[i].SetInfo(attendanceEventInfo, i - 7 < count, showAnimation, 7);
        }
    }

    public void OnClickOK()
    {
        Close();
    }
}
