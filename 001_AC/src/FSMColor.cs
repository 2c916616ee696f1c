/*
 * Serialized settings for a timed color change between two times.
 */
using System;
using UnityEngine;

[Serializable]
public class FSMColor
{
    public bool ColorChange = false;
    public float StartTime = 0.0f;
    public float EndTime = 0.0f;
    public Color Color;
}
