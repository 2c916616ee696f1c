using UnityEngine;

/// <summary>
/// Arena reward panel found by UIManager.FindWindows; carries no logic of its own, everything comes
/// from BaseWindow.
/// </summary>
public class ArenaRewardWindow : BaseWindow {
}
