/*
 * Fills one row of a guild list from a server guild header and turns its two buttons into network
 * requests. SetInfo stores the header, and both click handlers do nothing until it has run.
 * Joining sends the account's ID with the guild's Guid, while the detail request sends only the
 * Guid.
 */
using UnityEngine;
using System;
using AC;

public class GuildGrid : GridBase {

	UILabel m_lblGuildName;
	UILabel m_lblGuildMasterName;
	UILabel m_lblGuildLevel;
	UISprite m_sprGuildEmblem;

	AC.S_GUILD_HEADER m_GuildObject;

	UISprite m_sprCountry;

	void Awake()
	{
		m_lblGuildName = transform.Find("LabelGuildName").GetComponent<UILabel>();
		m_lblGuildMasterName = transform.Find("LabelGuildMasterName").GetComponent<UILabel>();
		m_lblGuildLevel = transform.Find("LabelGuildLevel").GetComponent<UILabel>();
		m_sprGuildEmblem = transform.Find("GuildEmblem").GetComponent<UISprite>();
		m_sprCountry = transform.Find("CountryFlag").GetComponent<UISprite>();
		// The flag object is switched on once here; SetInfo only changes its atlas and sprite.
		m_sprCountry.gameObject.SetActive( true );
	}

	public void SetInfo( AC.S_GUILD_HEADER guildObject )
	{
		m_GuildObject = guildObject;

		m_lblGuildName.text = guildObject.Name;
		m_lblGuildMasterName.text = guildObject.MasterNick;
		// Level text is the number followed by the localized level string, so level 12 gives "12"
		// plus that string.
		m_lblGuildLevel.text = string.Format("{0}{1}",guildObject.Lv, 
		                                     MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Level_Lv, Constants.Language.Count) );
		m_sprCountry.atlas = MonoSingleton<UIManager>.Instance.GetAtlas("CountryFlagAtlas");
		m_sprCountry.spriteName = MonoSingleton<UIManager>.Instance.GetCountrySpriteName( guildObject.CountryCode );

		GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo( guildObject.Emblem );

		// When the emblem ID has no info, the emblem sprite keeps whatever it showed before.
		if( guildEmblemInfo != null )
		{
			m_sprGuildEmblem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas( guildEmblemInfo.AtlasName );
			m_sprGuildEmblem.spriteName = guildEmblemInfo.SpriteName;
		}
	}

	public void OnClickRequestJoin()
	{
		if( m_GuildObject == null )
		{
			return ;
		}

		MonoSingleton<NetworkManager>.Instance.RequestJoinGuild( (uint)MonoSingleton<AccountManager>.Instance.Guid, m_GuildObject.Guid );
	}

	public void OnClickDetailInfo()
	{
		if( m_GuildObject == null )
		{
			return ;
		}

		MonoSingleton<NetworkManager>.Instance.RequestGuildDetailInfo( m_GuildObject.Guid );
	}
}
