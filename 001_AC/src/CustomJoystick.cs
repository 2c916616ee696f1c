/*
 * Virtual thumbstick driven by UI press and drag callbacks. On press it optionally jumps to the
 * touch point, detects double taps and moves its collider so the touch area stays put. On drag it
 * places the target thumb under the finger, applies a dead zone and radius clamp, and raises the
 * static OnJoystickDrag event with the resulting position. On release it raises OnJoystickRelease,
 * returns the thumb to where the press began and fades the widgets back out.
 */
using System.Collections;
using UnityEngine;

public class CustomJoystick : MonoBehaviour
{
    public delegate void OnDragJoystickEvent(Vector2 dir);
    /// <summary>
    /// Static, so all instances share the same subscribers; OnDestroy of any instance clears them
    /// all.
    /// </summary>
    public static event OnDragJoystickEvent OnJoystickDrag;

    public delegate void OnReleaseJoystickEvent();
    public static event OnReleaseJoystickEvent OnJoystickRelease;

    public Transform target;
    public Vector3 scale = Vector3.one;
    public float radius = 40.0f;
    public bool centerOnPress = true;
    private Vector3 userInitTouchPos;

    public int tapCount;
    public float deadZone = 2.0f;

    // Whether to normalize the joypad position output
    public bool normalize;
    public Vector2 position;
    public UIWidget[] widgetsToFade;
    public Transform[] widgetsToCenter;
    public float fadeOutAlpha = 0.2f;
    public float fadeOutDelay = 1.0f;

    public float doubleTapTimeWindow = 0.5f;
    private float lastTapTime;

    public GameObject doubleTapMessageTarget;
    public string doubleTabMethodeName;

    void Awake()
    {
        // Marks the joystick's press origin; OnPress overwrites it before OnDrag or ResetJoystick
        // read it.
        userInitTouchPos = Vector3.zero;
    }

    void Start()
    {
        if (centerOnPress)
        {
            // The first fade starts at launch, so the idle joystick dims after fadeOutDelay.
            StartCoroutine(fadeOutJoystick());
        }
        float windowHalfSize = 40.0f;
        // Places the joystick near the lower-left of the screen, scaled by the UI camera's
        // orthographic size. Example: a 1280x720 screen gives (-320 + 20, -180 + 20) = (-300,
        // -160) times that size.
        m_OriginalPos = new Vector3(-Screen.width * 0.25f + windowHalfSize * 0.5f, -Screen.height * 0.25f + windowHalfSize * 0.5f, 0.0f) * MonoSingleton<UIManager>.Instance.UICamera.orthographicSize;
        transform.localPosition = m_OriginalPos;
        m_boxCollider = GetComponent<BoxCollider>();
        // The collider covers about a quarter of the screen. On 1280x720 it is (640 - 40, 360 -
        // 40) = (600, 320), scaled the same way as the position.
        Vector3 boxColliderSize = new Vector3(Screen.width * 0.5f - windowHalfSize, Screen.height * 0.5f - windowHalfSize, 1f) * MonoSingleton<UIManager>.Instance.UICamera.orthographicSize;
        m_boxCollider.size = boxColliderSize;
    }

    void OnDestroy()
    {
        // Clearing the static events drops listeners registered by any object, not just those tied
        // to this instance.
        OnJoystickDrag = null;
        OnJoystickRelease = null;
    }

    /// <summary>
    /// Shifts the collider by the difference between the original and current local position, so
    /// after the joystick jumps to a touch, the touchable area stays where it started.
    /// </summary>
    private void SetColliderCenter()
    {
        Vector3 tempPos = transform.localPosition;
        tempPos.z = 0;
        Vector3 boxColliderCenter = (m_OriginalPos - tempPos) * MonoSingleton<UIManager>.Instance.UICamera.orthographicSize;
        m_boxCollider.center = boxColliderCenter;
    }

    /// <summary>
    /// Waits fadeOutDelay, then tweens every faded widget to fadeOutAlpha over 0.5 s. A new press
    /// calls StopAllCoroutines, which cancels a pending fade.
    /// </summary>
    IEnumerator fadeOutJoystick()
    {
        yield return new WaitForSeconds(fadeOutDelay);

        for (int i = 0; i < widgetsToFade.GetLength(0); i++)
        {
            UIWidget widget = widgetsToFade[i];
            Color newColor = widget.color;
            newColor.a = fadeOutAlpha;
            TweenColor.Begin(widget.gameObject, 0.5f, newColor).method = UITweener.Method.EaseOut;
        }
    }

    /// <summary>
    /// Applies the faded alpha at once, with no tween, and recentres the thumb on the joystick.
    /// </summary>
    public void Reset()
    {
        for (int i = 0; i < widgetsToFade.GetLength(0); i++)
        {
            UIWidget widget = widgetsToFade[i];
            Color newColor = widget.color;
            newColor.a = fadeOutAlpha;
            widget.color = newColor;
        }
        target.localPosition = Vector3.zero;
    }

    public void OnPress(bool pressed)
    {
        if (target != null)
        {
            if (pressed)
            {
                // Stops a running fade coroutine so the widgets stay bright while pressed.
                StopAllCoroutines();

                // A press within doubleTapTimeWindow of the previous one counts as a double tap.
                // With 0.5 s, presses at 10.0 and 10.3 qualify. lastTapTime updates on every
                // press, so a third quick press also counts.
                if (Time.time < lastTapTime + doubleTapTimeWindow)
                {
                    if (doubleTapMessageTarget != null && doubleTabMethodeName != string.Empty)
                    {
                        doubleTapMessageTarget.SendMessage(doubleTabMethodeName, SendMessageOptions.DontRequireReceiver);
                        // tapCount rises only when the message is sent; any slow press resets it
                        // to 1.
                        tapCount++;
                    }
                    else
                    {
                        Debug.LogWarning("Double Tab on Joystick but no Reciever or Methodename available");
                    }
                }
                else
                {
                    tapCount = 1;
                }
                lastTapTime = Time.time;

                // With a distance of 0, GetPoint returns the ray origin, which is the world point
                // under the last touch. z is then dropped so everything lies in the UI plane.
                Ray ray = UICamera.currentCamera.ScreenPointToRay(UICamera.lastTouchPosition);
                float dist = 0;

                Vector3 pressPos = ray.GetPoint(dist);
                pressPos.z = 0;

                if (centerOnPress)
                {
                    // The press point becomes the drag origin, and the whole joystick jumps there
                    // with its widgets tweened to full white.
                    userInitTouchPos = pressPos;

                    for (int i = 0; i < widgetsToFade.GetLength(0); i++)
                    {
                        TweenColor.Begin(widgetsToFade[i].gameObject, 0.1f, Color.white).method = UITweener.Method.EaseIn;
                    }

                    transform.position = userInitTouchPos;
                }
                else
                {
                    // Without re-centering, the origin is the thumb's current position. Calling
                    // OnDrag with zero updates position and the event right away.
                    userInitTouchPos = target.position;
                    OnDrag(Vector2.zero);
                }
                // Must follow the move, because the collider centre depends on the joystick's new
                // local position.
                SetColliderCenter();
            }
            else
            {
                if (OnJoystickRelease != null)
                {
                    OnJoystickRelease();
                }
                // Listeners get the release event before the thumb and position are reset.
                ResetJoystick();
            }
        }
    }

    /// <summary>
    /// The delta argument is ignored. The direction always comes from the current touch minus the
    /// press origin, so it reflects the total drag rather than the last step.
    /// </summary>
    private void OnDrag(Vector2 delta)
    {
        Ray ray = UICamera.currentCamera.ScreenPointToRay(UICamera.lastTouchPosition);
        float dist = 0;

        Vector3 pos = ray.GetPoint(dist);
        Vector3 worldDir = pos - userInitTouchPos;

        if (worldDir.x != 0 || worldDir.y != 0)
        {
            // Scale is applied in the target's local axes. A scale of (1, 0, 1) keeps only
            // movement along the target's local x.
            worldDir = target.InverseTransformDirection(worldDir);
            worldDir.Scale(scale);
            worldDir = target.TransformDirection(worldDir);
            worldDir.z = 0;
        }

        Vector3 newPos = userInitTouchPos + worldDir;
        newPos.z = 0;

        // The thumb's world position is set under the finger, then read back in local space to
        // measure its distance from the joystick centre.
        target.localPosition = Vector3.zero;
        target.position = newPos;

        float magnitude = target.localPosition.magnitude;

        // Within deadZone the thumb snaps back to centre and the output is zero.
        if (magnitude < deadZone)
        {
            position = Vector2.zero;
            target.localPosition = position;
        }
        else
        {
            // Beyond deadZone the thumb is clamped to radius. With radius 40, a local (60, 80) of
            // length 100 becomes (24, 32).
            target.localPosition = Vector3.ClampMagnitude(target.localPosition, radius);
            position = target.localPosition;
        }

        if (normalize)
        {
            position = (position / radius) * Mathf.InverseLerp(radius, deadZone, 1.0f);
        }

        if (OnJoystickDrag != null)
        {
            OnJoystickDrag(position);
        }
    }

    /// <summary>
    /// Puts the thumb back at the press origin, zeroes the output and tap count, and restarts the
    /// fade when re-centering is on.
    /// </summary>
    private void ResetJoystick()
    {
        tapCount = 0;
        position = Vector2.zero;
        target.position = userInitTouchPos;
        if (centerOnPress)
        {
            StartCoroutine(fadeOutJoystick());
        }
    }

    public void Disable()
    {
        gameObject.SetActive(false);
    }

    private BoxCollider m_boxCollider;
    /// <summary>
    /// Joystick home position computed in Start; collider re-centering measures against it.
    /// </summary>
    private Vector3 m_OriginalPos = Vector3.zero;
}
