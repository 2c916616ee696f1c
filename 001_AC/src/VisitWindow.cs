/*
 * Controls the lobby name tag and the team-visit tag of the visit screen. Both tags are shown or
 * hidden together. When shown, the name tag gets the player's name through a localized format.
 */
using UnityEngine;

public class VisitWindow : BaseWindow
{
    Transform m_LobbyName;
    Transform m_TeamVisit;

    UILabel m_lblName;
    UILabel m_lblTeam;

    protected override void Init() {
        base.Init();

        m_LobbyName = transform.Find("LobbyName");
        m_TeamVisit = transform.Find("TeamManagerVisit");
		// Both child transforms must exist at Init, because their labels are read from them right
		// away.
		m_lblName = m_LobbyName.Find("Label").GetComponent<UILabel>();
		m_lblTeam = m_TeamVisit.Find("Label").GetComponent<UILabel>();
    }

    public void SetActiveNameTag(bool bActive) {
        m_LobbyName.gameObject.SetActive(bActive);
        // m_TeamVisit can be replaced in SetVisitNameTag, so it is looked up again by its original
        // child name if it has become null.
        if( m_TeamVisit == null )
            m_TeamVisit = transform.Find("TeamManagerVisit");

        m_TeamVisit.gameObject.SetActive(bActive);
    }

    public void SetVisitNameTag(bool bActive) {
        SetActiveNameTag(bActive);
       
        // Hiding stops here, so the text and the transform lookup below are only done when the
        // tags are shown.
        if( !bActive ) 
            return; 

        m_lblName.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Visit_HomeName), MonoSingleton<UIManager>.Instance.AccountWindow.MyName);

        // The child name is built from the enum value's name, and m_TeamVisit is bound to that
        // child for the next SetActiveNameTag call.
        string posName = string.Format("{0}", ItemManager.EquipPosition.TeamManager);
        m_TeamVisit = transform.Find(posName);
    }

    public void SetAnchor(Transform trans) {
        m_lblTeam.SetAnchor(trans);
    }
}
