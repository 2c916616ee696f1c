/*
 * Serializable setting that holds the look type a state applies to its actor.
 */
using UnityEngine;

[System.Serializable]
public class FSMLookMode
{
	public Constants.LookType Type;
}
