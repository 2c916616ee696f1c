/*
 * Collects a new guild name, requires a passed duplication check before submitting it, and sends
 * the rename request. Any edit sets m_ChangedGuildName, and it is cleared only when GuildWindow
 * reports the name usable through the callback subscribed in Open and removed in Close. OK
 * validates the name and asks for yes/no confirmation, which calls RequestChangeGuildName by name.
 * That method checks the crystal balance before sending.
 */
using AC;
using System;
using UnityEngine;

public class GuildNameChangeWindow : BaseWindow
{
	private UILabel m_lblGuildName;

	private UILabel m_lblUsable;

	/// <summary>
	/// True from the last edit until a duplication check reports the name usable. It starts false,
	/// so OK without any edit goes straight to validation.
	/// </summary>
	private bool m_ChangedGuildName;

	protected override void Init()
	{
		base.Init();
		this.m_lblGuildName = base.transform.Find("TextBoxGuildName/Label").GetComponent<UILabel>();
		this.m_lblUsable = base.transform.Find("LabelUsable").GetComponent<UILabel>();
	}

	public override void Open()
	{
		base.Open();
		this.m_lblUsable.gameObject.SetActive(false);
		MonoSingleton<UIManager>.Instance.GuildWIndow.CallbackCheckDuplication += new GuildWindow.OnCheckDuplicationCallback(this.CallbackCheckDuplication);
	}

	public override void Close()
	{
		base.Close();
		MonoSingleton<UIManager>.Instance.GuildWIndow.CallbackCheckDuplication -= new GuildWindow.OnCheckDuplicationCallback(this.CallbackCheckDuplication);
	}

	public void OnChangeGuildName()
	{
		this.m_ChangedGuildName = true;
	}

	public void OnClickClose()
	{
		this.Close();
	}

	/// <summary>
	/// Only names that pass local validation are sent. The answer comes back through
	/// CallbackCheckDuplication.
	/// </summary>
	public void OnClickCheckDuplication()
	{
		if (!MonoSingleton<GuildManager>.Instance.IsValidateGuildName(this.m_lblGuildName.text))
		{
			return;
		}
		MonoSingleton<NetworkManager>.Instance.RequestCheckDuplication(this.m_lblGuildName.text);
	}

	public void OnClickOK()
	{
		if (this.m_ChangedGuildName)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_NeedDuplicationCheck, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
			return;
		}
		if (!MonoSingleton<GuildManager>.Instance.IsValidateGuildName(this.m_lblGuildName.text))
		{
			return;
		}
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_NameChange_Popup, Constants.Language.Count), PopupWindow.PopupType.YesNo, base.gameObject, "RequestChangeGuildName", null, null, "symbol_system", string.Empty);
	}

	public void RequestChangeGuildName()
	{
		// With fewer than 100 crystals, the popup offers ShopManager's OpenCrystalShop instead, no
		// request is sent and the window stays open.
		if (MonoSingleton<AccountManager>.Instance.Crystal < 100u)
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_ShortageCrystal, Constants.Language.Count), PopupWindow.PopupType.YesNo, MonoSingleton<ShopManager>.Instance.gameObject, "OpenCrystalShop", null, null, "symbol_system", string.Empty);
			return;
		}
		MonoSingleton<NetworkManager>.Instance.RequestChangeGuildName(MonoSingleton<AccountManager>.Instance.Guid, this.m_lblGuildName.text, MonoSingleton<GuildManager>.Instance.GuildGuid);
		this.Close();
	}

	public void CallbackCheckDuplication(bool usable)
	{
		// An unusable result leaves the flag set, so OK keeps demanding a check.
		if (usable)
		{
			this.m_ChangedGuildName = false;
		}
	}
}
