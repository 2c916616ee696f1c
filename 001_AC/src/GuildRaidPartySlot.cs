/*
 * Passes a click on a party slot to the guild raid ready window with this slot's SlotIndex; it
 * does nothing before SetReadyWindow or after destruction.
 */
using UnityEngine;

public class GuildRaidPartySlot : MonoBehaviour
{
    public int SlotIndex;
    GuildRaidReadyWindow m_GuildRaidReadyWindow = null;

    public void SetReadyWindow(GuildRaidReadyWindow readyWindow)
    {
        m_GuildRaidReadyWindow = readyWindow;
    }

    void OnDestroy()
    {
        m_GuildRaidReadyWindow = null;
    }

    void OnClick()
    {
        if (m_GuildRaidReadyWindow != null)
        {
            m_GuildRaidReadyWindow.OnClickPartySlot(SlotIndex);
        }
    }
}
