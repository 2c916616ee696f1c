/*
 * Serializable settings for a forced forward move at state entry: a flag, the start time and the
 * distance.
 */
using UnityEngine;

[System.Serializable]
public class FSMMoving
{
	public bool	Moving = false;
	public float MovingStartTime = 0.0f;
	public float MovingDistance = 0.0f;
}
