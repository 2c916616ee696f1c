/*
 * Defines the Message and Listener value types that MessageManager routes by name.
 * TeamManageWindow looks up MessageManager by its GameObject name and logs an error when the
 * lookup returns no component.
 */
using UnityEngine;

public struct Message
{
	public Message(GameObject s, string n, string v)
	{
		MessageSource = s;
		MessageName = n;
		MessageValue = v;
	}

	public GameObject MessageSource { get; set; }
	public string MessageName { get; set; }
	public string MessageValue { get; set; }
}

public struct Listener
{
	public string ListenFor;
	public GameObject ForwardToObject;
	public string ForwardToMethod;
  
	public Listener(string lf, GameObject fo, string fm)
	{
		ListenFor = lf;
		ForwardToObject = fo;
		ForwardToMethod = fm;
	}
}

public class TeamManageWindow : BaseWindow
{
	protected MessageManager	Messenger;

	protected override void Init()
	{
		Messenger = (MessageManager)GameObject.Find("MessageManager").GetComponent("MessageManager");
		if (!Messenger) Debug.LogError("MessageManager could not be found. Insure there is a MessageManager object with a MessageManager script attached.");
	}
}
