/*
 * Serializable transition: an event ID, the target state ID, and whether the switch is only
 * reserved.
 */
using UnityEngine;

[System.Serializable]
public class FSMTransition
{
	public bool Reservation = false;
	
	public FSMEventID EventID;
	public FSMStateID StateID;
}
