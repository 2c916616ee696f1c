/*
 * Shows one message popup at a time and queues any request made while it is open. Open fills the
 * label, symbol sprite and button set from a PopupType. It also stores a receiver GameObject with
 * the method names to call through SendMessage on Yes, No, option or close. Each click closes the
 * popup, sends the matching message and then opens the next queued request, so queued popups
 * appear in the order they were requested.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PopupWindow : BaseWindow
{
	/// <summary>
	/// Holds every Open argument so a request made while the popup is showing can be replayed
	/// later.
	/// </summary>
	public struct PopupParam
	{
		public string strMessage;

		public PopupType popupType;

		public GameObject receiver;

		public string yesFunctionName;

		public string closeFunctionName;

		public string noFunctionName;

		public string spriteName;

		public string strOptionMessage;

		public PopupParam(string strMessage, PopupType popupType, GameObject receiver = null, string yesFunctionName = null, string closeFunctionName = null, string noFunctionName = null, string spriteName = "symbol_system", string strOptionMessage = "")
		{
			this.strMessage = strMessage;
			this.popupType = popupType;
			this.receiver = receiver;
			this.yesFunctionName = yesFunctionName;
			this.closeFunctionName = closeFunctionName;
			this.noFunctionName = noFunctionName;
			this.spriteName = spriteName;
			this.strOptionMessage = strOptionMessage;
		}
	}

	public enum PopupType
	{
		YesNo,
		OK,
		YesNoOption,
		GoInventory,
		WithdrawCancel
	}

	private UILabel m_lblMessage;

	private UIButton m_btnYes;

	private UIButton m_btnNo;

	private UIButton m_btnInventory;

	private UISprite m_sprSymbol;

	private GameObject m_Receiver;

	private string m_YesFunctionName;

	private string m_NoFunctionName;

	private string m_CloseFunctionName;

	private PopupType m_Type;

	private GameObject m_goOptionRoot;

	/// <summary>
	/// Set by the click handlers so Close skips the queue check. Each handler checks the queue
	/// itself after SendMessage, so the receiver's method runs before the next popup opens.
	/// </summary>
	private bool bOnClick;

	private string m_OptionMessage = string.Empty;

	private UILabel m_lblYes;

	private UILabel m_lblNo;

	/// <summary>
	/// Lets a caller keep the popup open after Yes; Close resets it to true, so the setting lasts
	/// for one popup.
	/// </summary>
	[NonSerialized]
	public bool IsCloseOnClickYes = true;

	private Queue<PopupParam> PopupQueue = new Queue<PopupParam>();

	protected override void Init()
	{
		base.Init();
		Transform transform = base.transform;
		m_lblMessage = transform.Find("Root/LabelMessage").GetComponent<UILabel>();
		m_btnYes = transform.Find("Root/ButtonYes").GetComponent<UIButton>();
		m_btnNo = transform.Find("Root/ButtonNo").GetComponent<UIButton>();
		m_btnInventory = transform.Find("Root/ButtonInventory").GetComponent<UIButton>();
		m_sprSymbol = transform.Find("Root/SpriteSymbol").GetComponent<UISprite>();
		// The option root may be absent, and every later use checks it for null.
		Transform optionRoot = transform.Find("Root/Sell");
		if (optionRoot != null)
		{
			m_goOptionRoot = optionRoot.gameObject;
		}
		m_lblYes = m_btnYes.transform.Find("Label").GetComponent<UILabel>();
		m_lblNo = m_btnNo.transform.Find("Label").GetComponent<UILabel>();
	}

	public override void Close()
	{
		base.Close();
		IsCloseOnClickYes = true;
		// Only a close without a button click sends this message, because each click handler
		// clears m_CloseFunctionName first.
		if (m_Receiver != null && !string.IsNullOrEmpty(m_CloseFunctionName))
		{
			m_Receiver.SendMessage(m_CloseFunctionName);
		}
		if (!bOnClick)
		{
			CheckPopupQueue();
		}
	}

	private void CheckPopupQueue()
	{
		if (PopupQueue.Count != 0)
		{
			// When the popup is still open, e.g. after Yes with IsCloseOnClickYes false, Open
			// enqueues the head again and Dequeue then drops the original, moving that request to
			// the back.
			PopupParam popupParam = PopupQueue.Peek();
			Open(popupParam.strMessage, popupParam.popupType, popupParam.receiver, popupParam.yesFunctionName, popupParam.closeFunctionName, popupParam.noFunctionName, popupParam.spriteName, popupParam.strOptionMessage);
			PopupQueue.Dequeue();
		}
	}

	public void OnClickYes()
	{
		bOnClick = true;
		// Clearing the close name stops Close from sending the close message on top of the Yes
		// message.
		m_CloseFunctionName = null;
		if (IsCloseOnClickYes)
		{
			Close();
		}
		if (m_Receiver != null && !string.IsNullOrEmpty(m_YesFunctionName))
		{
			m_Receiver.SendMessage(m_YesFunctionName);
		}
		CheckPopupQueue();
	}

	public void OnClickOption()
	{
		bOnClick = true;
		m_CloseFunctionName = null;
		Close();
		if (m_Receiver != null && !string.IsNullOrEmpty(m_OptionMessage))
		{
			m_Receiver.SendMessage(m_OptionMessage);
		}
		CheckPopupQueue();
	}

	public void OnClickNo()
	{
		bOnClick = true;
		m_CloseFunctionName = null;
		Close();
		if (m_Receiver != null && !string.IsNullOrEmpty(m_NoFunctionName))
		{
			m_Receiver.SendMessage(m_NoFunctionName);
		}
		CheckPopupQueue();
	}

	public void Open(string strMessage, PopupType popupType = PopupType.OK, GameObject receiver = null, string yesFunctionName = null, string closeFunctionName = null, string noFunctionName = null, string spriteName = "symbol_system", string strOptionMessage = "")
	{
		bOnClick = false;
		// A request made while open is stored whole, and the current popup's text, receiver and
		// names are left untouched.
		if (IsOpen())
		{
			PopupQueue.Enqueue(new PopupParam(strMessage, popupType, receiver, yesFunctionName, closeFunctionName, noFunctionName, spriteName, strOptionMessage));
			return;
		}
		Open();
		m_lblMessage.text = strMessage;
		m_sprSymbol.spriteName = spriteName;
		m_sprSymbol.MakePixelPerfect();
		m_Receiver = receiver;
		m_YesFunctionName = yesFunctionName;
		m_NoFunctionName = noFunctionName;
		m_CloseFunctionName = closeFunctionName;
		m_OptionMessage = strOptionMessage;
		m_Type = popupType;
		// Button labels are reset on every open, so WithdrawCancel's labels do not carry over to
		// the next popup.
		m_lblYes.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Confirm);
		m_lblNo.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Cancel);
		// The inventory button is hidden first, and only GoInventory turns it back on.
		if (null != m_btnInventory)
		{
			m_btnInventory.gameObject.SetActive(value: false);
		}
		switch (m_Type)
		{
		case PopupType.YesNo:
			m_btnYes.gameObject.SetActive(value: true);
			m_btnNo.gameObject.SetActive(value: true);
			if (m_goOptionRoot != null)
			{
				m_goOptionRoot.SetActive(value: false);
			}
			break;
		case PopupType.OK:
			m_btnYes.gameObject.SetActive(value: true);
			m_btnNo.gameObject.SetActive(value: false);
			if (m_goOptionRoot != null)
			{
				m_goOptionRoot.SetActive(value: false);
			}
			break;
		// YesNoOption hides Yes and No and shows the option root in their place.
		case PopupType.YesNoOption:
			m_btnYes.gameObject.SetActive(value: false);
			m_btnNo.gameObject.SetActive(value: false);
			if (m_goOptionRoot != null)
			{
				m_goOptionRoot.SetActive(value: true);
			}
			break;
		case PopupType.GoInventory:
			m_btnYes.gameObject.SetActive(value: true);
			m_btnNo.gameObject.SetActive(value: false);
			if (null != m_btnInventory)
			{
				m_btnInventory.gameObject.SetActive(value: true);
			}
			if (m_goOptionRoot != null)
			{
				m_goOptionRoot.SetActive(value: false);
			}
			break;
		case PopupType.WithdrawCancel:
			m_btnYes.gameObject.SetActive(value: true);
			m_btnNo.gameObject.SetActive(value: true);
			m_lblYes.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CancelWithdraw);
			m_lblNo.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Close);
			if (m_goOptionRoot != null)
			{
				m_goOptionRoot.SetActive(value: false);
			}
			break;
		}
	}
}
