/*
 * Wraps Open and Close so that repeated calls in the same state do nothing.
 */
using UnityEngine;

public class HPWarningWindow : BaseWindow
{
    private bool m_Open;

    public override void Open()
    {
        if ( m_Open ) return;
        m_Open = true;

        base.Open();
    }


    public override void Close()
    {
        if ( !m_Open ) return;
        m_Open = false;
        base.Close();
    }
}
