/*
 * Declares an empty window type deriving from BaseWindow.
 */
using UnityEngine;
using AC;

public class ModeStartWindow : BaseWindow
{
}
