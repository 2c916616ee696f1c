/*
 * Groups a target's GameObject and Actor with an unserialized previous target.
 */
using System;
using UnityEngine;
[Serializable]
public class TargetInfo
{
	/// <summary>
	/// Skipped by serialization, so it is neither saved nor shown in the Inspector.
	/// </summary>
	[NonSerialized]
	public GameObject preTargetObj = null;
	public GameObject targetObj = null;
	
	public Actor target=null;
}
