/*
 * Declares a window type that adds nothing to BaseWindow.
 */
using UnityEngine;

public class FeverTextWindow : BaseWindow {
}
