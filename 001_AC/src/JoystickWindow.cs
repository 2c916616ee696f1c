/*
 * Connects an on-screen joystick to the player's champion. Init subscribes to the joystick's
 * static drag and release events, forwarding a non-zero drag direction as movement and sending
 * zero on release. OnDestroy removes both handlers, and Close resets the stick before the base
 * close.
 */
using UnityEngine;

public class JoystickWindow : BaseWindow 
{
    private CustomJoystick m_Joystick;

    protected override void Init()
    {
        base.Init();

        m_Joystick = this.transform.Find("Joystick").GetComponent<CustomJoystick>();
        CustomJoystick.OnJoystickDrag += OnJoystickDrag;
        CustomJoystick.OnJoystickRelease += OnJoystickRelease;
    }

    /// <summary>
    /// The events are static, so without this the destroyed window would stay subscribed.
    /// </summary>
    void OnDestroy()
    {
        CustomJoystick.OnJoystickDrag -= OnJoystickDrag;
        CustomJoystick.OnJoystickRelease -= OnJoystickRelease;
    }

    public override void Close()
    {
        m_Joystick.Reset();
        base.Close();
    }

    private void OnJoystickDrag(Vector2 dir)
    {
        if (dir != Vector2.zero && MonoSingleton<ActorManager>.Instance.Champ != null)
            MonoSingleton<ActorManager>.Instance.Champ.OnJoystickMove(dir);
    }

    private void OnJoystickRelease()
    {
        if (MonoSingleton<ActorManager>.Instance.Champ != null)
            MonoSingleton<ActorManager>.Instance.Champ.OnJoystickMove(Vector2.zero);
    }
}
