/*
 * A window type that adds nothing to BaseWindow's open, close, show and hide behavior.
 */
using UnityEngine;

public class AttributePoupWindow : BaseWindow
{
}
