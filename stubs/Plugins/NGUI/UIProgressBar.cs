// Stand-in for NGUI's UIProgressBar, UISlider and UIScrollBar (Unity asset-store UI plugin): they
// hold a value from 0 to 1 and run their onChange delegates when it changes.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;

    public List<EventDelegate> onChange = new List<EventDelegate>();
    public UIWidget foregroundWidget;
    public UIWidget backgroundWidget;

    private float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float clamped = Mathf.Clamp01(value);
            if (mValue == clamped) return;
            mValue = clamped;
            EventDelegate.Execute(onChange, ref current, this);
        }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UIProgressBar
{
    public float barSize = 1f;
}
