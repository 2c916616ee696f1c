/*
 * Closes this window when the skip handler is invoked.
 */
using UnityEngine;

public class PrologWindow : BaseWindow {
    public void OnClickSkip()
    {
        Close();
    }
}
