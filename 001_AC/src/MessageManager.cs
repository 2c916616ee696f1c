/*
 * Keeps a list of listeners and forwards each message, via BroadcastMessage, to the object and
 * method of every listener whose ListenFor equals the message name. No receiver is required.
 */
using UnityEngine;
using System.Collections.Generic;

public class MessageManager : MonoBehaviour
{
	List<Listener> listeners = new List<Listener>();

	public void RegisterListener(Listener l)
	{
		listeners.Add(l);
	}
	 
	public void SendToListeners(Message m)
	{
		List<Listener> foundListeners = listeners.FindAll(delegate(Listener l){ return (l.ListenFor == m.MessageName);});
		for (int i = 0; i < foundListeners.Count; ++i)
		{
			foundListeners[i].ForwardToObject.BroadcastMessage(foundListeners[i].ForwardToMethod, m, SendMessageOptions.DontRequireReceiver);
		}
	}
}
