// Stand-in for NGUI's UICamera (Unity asset-store UI plugin): the UI event state the game reads.
// No touch reaches a headless UI, so the pointer is never over it.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ClickNotification
    {
        None,
        Always,
        BasedOnDelta,
    }

    public class MouseOrTouch
    {
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    public static Camera currentCamera;
    public static MouseOrTouch currentTouch = new MouseOrTouch();
    public static Vector2 lastTouchPosition = Vector2.zero;

    public static bool isOverUI { get { return false; } }
}
