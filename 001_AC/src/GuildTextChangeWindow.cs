/*
 * Edits either the guild notice or the guild introduction in one input box. Open loads the current
 * text from GuildObject into the input and remembers it. OK closes without a request when the text
 * is unchanged and stays open if validation fails. Otherwise it sends the request matching the
 * text type and closes.
 */
using AC;
using System;
using UnityEngine;

public class GuildTextChangeWindow : BaseWindow
{
	public enum TextType
	{
		Notice,
		Introduction,
		Count
	}

	private UIInput m_ipText;

	private string m_Text;

	/// <summary>
	/// Count means no type was chosen. In that case Open loads empty text and OK sends nothing,
	/// though it still closes.
	/// </summary>
	private GuildTextChangeWindow.TextType m_TextType = GuildTextChangeWindow.TextType.Count;

	protected override void Init()
	{
		base.Init();
		this.m_ipText = base.transform.Find("TextBoxGuildText").GetComponent<UIInput>();
	}

	public void Open(GuildTextChangeWindow.TextType textType)
	{
		base.Open();
		this.m_TextType = textType;
		this.m_Text = string.Empty;
		switch (textType)
		{
		case GuildTextChangeWindow.TextType.Notice:
			this.m_Text = MonoSingleton<GuildManager>.Instance.GuildObject.Notice;
			break;
		case GuildTextChangeWindow.TextType.Introduction:
			this.m_Text = MonoSingleton<GuildManager>.Instance.GuildObject.Intro;
			break;
		}
		this.m_ipText.value = this.m_Text;
	}

	public void OnClickClose()
	{
		this.Close();
	}

	public void OnClickOK()
	{
		// string.Compare here is culture-sensitive. A result of 0 against the loaded text counts
		// as no change.
		if (string.Compare(this.m_Text, this.m_ipText.value) == 0)
		{
			this.Close();
			return;
		}
		if (!MonoSingleton<GuildManager>.Instance.IsValidateGuildText(this.m_ipText.value))
		{
			return;
		}
		switch (this.m_TextType)
		{
		case GuildTextChangeWindow.TextType.Notice:
			MonoSingleton<NetworkManager>.Instance.RequestChangeGuildNotice(MonoSingleton<AccountManager>.Instance.Guid, this.m_ipText.value, MonoSingleton<GuildManager>.Instance.GuildGuid);
			break;
		case GuildTextChangeWindow.TextType.Introduction:
			MonoSingleton<NetworkManager>.Instance.RequestChangeGuildIntro(MonoSingleton<AccountManager>.Instance.Guid, this.m_ipText.value, MonoSingleton<GuildManager>.Instance.GuildGuid);
			break;
		}
		this.Close();
	}
}
