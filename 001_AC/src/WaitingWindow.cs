/*
 * A waiting overlay that also acts as a connection watchdog. Open makes the root appear after a
 * short delay and records the time. While the player is logged in, Update waits about 7 seconds,
 * asks for maintenance status once, and after the reply shows either a quit popup or a reconnect
 * popup and closes.
 */
using UnityEngine;

public class WaitingWindow : BaseWindow {
    float m_ConnectTryTime = 0.0f;
    bool m_MaintenanceRequested = false;

    private TweenScale m_tsRoot = null;

    public override void Open() {
        base.Open();

        m_tsRoot = transform.Find("Root").GetComponent<TweenScale>();

        // The tween is added at runtime if the prefab does not have one, so Open works either way.
        if (m_tsRoot == null) {
            m_tsRoot = transform.Find("Root").gameObject.AddComponent<TweenScale>();
        }

        m_tsRoot.ResetToBeginning();
        // With such a short duration, the root snaps to its end scale about 0.3 seconds after
        // opening instead of animating.
        m_tsRoot.delay = 0.3f;
        m_tsRoot.duration = 0.001f;
        m_tsRoot.PlayForward();

        // This starts the 7-second timeout that Update checks. Reopening restarts it and allows
        // another maintenance request.
        m_ConnectTryTime = MonoSingleton<TimeManager>.Instance.GetRealTime();
        m_MaintenanceRequested = false;
    }

    void Update() {
        if (false == MonoSingleton<NetworkManager>.Instance.IsLogin())
            return;

        if (MonoSingleton<TimeManager>.Instance.GetRealTime() - m_ConnectTryTime > 7.0f) {
            // The request is sent only once per Open. Later frames only poll for the reply.
            if (!m_MaintenanceRequested) {
                m_MaintenanceRequested = true;
                MonoSingleton<SeltariaManager>.Instance.GetMaintenance();
            }
            else {
                if (MonoSingleton<SeltariaManager>.Instance.IsMaintenanceReceived) {
                    if (MonoSingleton<SeltariaManager>.Instance.IsMaintenancing) {
                        // Under maintenance, the popup's button calls Quit on the GameManager
                        // object.
                        MonoSingleton<UIManager>.Instance.PopupNetworkWindow.Open(MonoSingleton<SeltariaManager>.Instance.MaintenanceMsg, PopupWindow.PopupType.OK, MonoSingleton<GameManager>.Instance.gameObject, "Quit", "Quit", null, "symbol_system", string.Empty);
                    }
                    else if (MonoSingleton<UIManager>.Instance.PopupWindow != null) {
                        MonoSingleton<NetworkManager>.Instance.IsShowReconnectPopup = true;
                        MonoSingleton<UIManager>.Instance.PopupNetworkWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Network_Disconnect), PopupWindow.PopupType.OK, MonoSingleton<NetworkManager>.Instance.gameObject, "OnClickReconnect", "OnClickReconnect", null, "symbol_system", string.Empty);
                    }

                    // The window closes once the reply has been handled, whichever branch ran.
                    Close();
                }
            }
        }
    }
}
