using UnityEngine;

/// <summary>
/// Arena match banner found by UIManager.FindWindows; carries no logic of its own, everything comes
/// from BaseWindow.
/// </summary>
public class ArenaMatchInfoWindow : BaseWindow {
}
