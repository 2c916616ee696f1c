// Stand-in for NGUI's UIButtonColor and UIButton (Unity asset-store UI plugin): a button holds its
// state and enabled flag and runs its onClick delegates when it receives the OnClick message.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State
    {
        Normal,
        Hover,
        Pressed,
        Disabled,
    }

    public State state { get; set; }

    public virtual void SetState(State state, bool instant)
    {
        this.state = state;
    }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();
    public string normalSprite;

    private bool mEnabled = true;

    public bool isEnabled
    {
        get { return enabled && mEnabled; }
        set
        {
            mEnabled = value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    /// <summary>The click message the UI camera sends: runs onClick while the button is enabled.</summary>
    protected virtual void OnClick()
    {
        if (!isEnabled) return;
        EventDelegate.Execute(onClick, ref current, this);
    }
}
