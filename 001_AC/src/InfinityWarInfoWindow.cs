/*
 * Window type with no members beyond those of BaseWindow.
 */
using UnityEngine;

public class InfinityWarInfoWindow : BaseWindow 
{
};
