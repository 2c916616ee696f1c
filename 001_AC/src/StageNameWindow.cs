using UnityEngine;

/// <summary>
/// In-stage name banner, opened and closed with the other in-game windows by UIManager; carries no
/// logic of its own, everything comes from BaseWindow.
/// </summary>
public class StageNameWindow : BaseWindow {
}
