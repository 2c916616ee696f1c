////////////////////////////////////////////////////////////////////////////////
///
/// 튜토리얼 액션 종류를 나타내는 enum임.
///
/// Date : 16. 10. 17
///
#region
#endregion

//--------------------------------------------------------------------------------
public enum TutorialActionKind
{
    /// <summary>
    /// Only Action_None is explicitly numbered. The rest count up by one in declaration order, so
    /// Action_Portrait is 1 and Action_SendMessage is 23. Inserting or reordering members shifts
    /// every later value.
    /// </summary>
    Action_None = 0,
    Action_Portrait,
    Action_Guide,
    Action_Popup_YesNoReconfirm,
    Action_FocusOn,
    Action_FocusOff,
    Action_HelperCreate,
    Action_ShowUI,
    Action_HideUI,
    Action_Guide_Hide,
    Action_ToolTip,
    Action_TimeStop,
    Action_NextTutorial,
    Action_CompleteTutorial,
    Action_PostGuide,
    Action_RequestMailList,
    Action_Popup,
    Action_ChampUndying,
    Action_Block,
    Action_Block_Disable,
    Action_LobbyCamera_MoveToCenter,
    Action_LobbyCamera_MoveToLeft,
    Action_ChampBPIncrease,
    /// <summary>
    /// As the last implicit member, Action_SendMessage takes 23. Appending new kinds after it keeps
    /// all existing values unchanged.
    /// </summary>
    Action_SendMessage,
}
//--------------------------------------------------------------------------------
