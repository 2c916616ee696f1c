/*
 * Window with no behaviour beyond BaseWindow's initialisation.
 */
using UnityEngine;


public class RaidSelectWindow : BaseWindow
{


    protected override void Init()
    {
        base.Init();
    }
}
