/*
 * Fills one row of a guild ranking list, which can be a regular ranking or a raid ranking. Awake
 * caches the child widgets, and only the score label may be absent. SetInfo shows a medal sprite
 * for ranks 1 to 3 and the normal sprite otherwise. It also fills the name, master, level,
 * optional raid points, country flag and emblem. It stores the guild's Guid for the info button,
 * which is hidden on the player's own guild row.
 */
using AC;
using static Constants;
using System;
using UnityEngine;

public class GuildRankGrid : GridBase
{
	private UILabel m_lblRank;

	private UILabel m_lblGuildName;

	private UILabel m_lblGuildLevel;

	private UILabel m_lblGuildMasterName;

	private UILabel m_lblGuildRaidPoint;

	private UISprite m_sprGuildEmblem;

	private UISprite m_sprCountryFlag;

	private UISprite m_sprFirstRank;

	private UISprite m_sprSecondRank;

	private UISprite m_sprThirdRank;

	private UISprite m_sprDefaultRank;

	private UIButton m_btnGuildInfo;

	/// <summary>
	/// Guid stored by SetInfo and sent by OnClickGuildInfo.
	/// </summary>
	private uint m_GuildGuid;

	private bool m_IsRaidRank;

	private void Awake()
	{
		Transform transform = base.transform;
		this.m_lblRank = transform.Find("LabelRank").GetComponent<UILabel>();
		this.m_lblGuildName = transform.Find("LabelGuildName").GetComponent<UILabel>();
		this.m_lblGuildMasterName = transform.Find("LabelGuildMasterName").GetComponent<UILabel>();
		this.m_lblGuildLevel = transform.Find("LabelGuildLevel").GetComponent<UILabel>();
		this.m_sprGuildEmblem = transform.Find("GuildEmblem").GetComponent<UISprite>();
		this.m_sprCountryFlag = transform.Find("CountryFlag").GetComponent<UISprite>();
		this.m_sprFirstRank = base.transform.Find("SpriteRank_1st").GetComponent<UISprite>();
		this.m_sprSecondRank = base.transform.Find("SpriteRank_2nd").GetComponent<UISprite>();
		this.m_sprThirdRank = base.transform.Find("SpriteRank_3rd").GetComponent<UISprite>();
		this.m_sprDefaultRank = base.transform.Find("SpriteRank_Normal").GetComponent<UISprite>();
		this.m_btnGuildInfo = transform.Find("ButtonInfo").GetComponent<UIButton>();
		// Only the score label may be missing from a row. The raid-point code below checks for it.
		Transform transform2 = transform.Find("LabelGuildScore");
		if (transform2 != null)
		{
			this.m_lblGuildRaidPoint = transform2.GetComponent<UILabel>();
		}
		this.m_sprCountryFlag.gameObject.SetActive(true);
	}

	public void SetInfo(AC.S_GUILD_RANK guildRankInfo, bool isMyGuild, bool isRaidRank = false)
	{
		this.m_IsRaidRank = isRaidRank;
		// Exactly one of the four rank sprites stays active. Any rank other than 1, 2 or 3 gets
		// the normal sprite.
		switch (guildRankInfo.Rank)
		{
		case 1:
			this.m_sprFirstRank.gameObject.SetActive(true);
			this.m_sprSecondRank.gameObject.SetActive(false);
			this.m_sprThirdRank.gameObject.SetActive(false);
			this.m_sprDefaultRank.gameObject.SetActive(false);
			break;
		case 2:
			this.m_sprFirstRank.gameObject.SetActive(false);
			this.m_sprSecondRank.gameObject.SetActive(true);
			this.m_sprThirdRank.gameObject.SetActive(false);
			this.m_sprDefaultRank.gameObject.SetActive(false);
			break;
		case 3:
			this.m_sprFirstRank.gameObject.SetActive(false);
			this.m_sprSecondRank.gameObject.SetActive(false);
			this.m_sprThirdRank.gameObject.SetActive(true);
			this.m_sprDefaultRank.gameObject.SetActive(false);
			break;
		default:
			this.m_sprFirstRank.gameObject.SetActive(false);
			this.m_sprSecondRank.gameObject.SetActive(false);
			this.m_sprThirdRank.gameObject.SetActive(false);
			this.m_sprDefaultRank.gameObject.SetActive(true);
			break;
		}
		this.m_GuildGuid = guildRankInfo.Guid;
		this.m_lblRank.text = guildRankInfo.Rank.ToString();
		this.m_lblGuildName.text = guildRankInfo.Name;
		this.m_lblGuildMasterName.text = guildRankInfo.MasterNick;
		// The level number is followed directly by the localized level string, so level 5 shows
		// "5" followed by that string.
		this.m_lblGuildLevel.text = string.Format("{0}{1}", guildRankInfo.Lv, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_Level, Constants.Language.Count));
		// Raid points show only when the row has a score label and the caller asked for a raid
		// ranking. Otherwise the label is hidden.
		if (this.m_lblGuildRaidPoint != null)
		{
			if (isRaidRank)
			{
				this.m_lblGuildRaidPoint.gameObject.SetActive(true);
				this.m_lblGuildRaidPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_GuildRaid_RankingPointInGrid, Constants.Language.Count), guildRankInfo.Point);
			}
			else
			{
				this.m_lblGuildRaidPoint.gameObject.SetActive(false);
			}
		}
		this.m_sprCountryFlag.atlas = MonoSingleton<UIManager>.Instance.GetAtlas("CountryFlagAtlas", true, null);
		this.m_sprCountryFlag.spriteName = MonoSingleton<UIManager>.Instance.GetCountrySpriteName(guildRankInfo.CountryCode);
		GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo(guildRankInfo.Emblem);
		// An unknown emblem id leaves the emblem sprite with whatever atlas and sprite it already
		// had.
		if (guildEmblemInfo != null)
		{
			this.m_sprGuildEmblem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(guildEmblemInfo.AtlasName, true, null);
			this.m_sprGuildEmblem.spriteName = guildEmblemInfo.SpriteName;
		}
		this.m_btnGuildInfo.gameObject.SetActive(!isMyGuild);
	}

	/// <summary>
	/// Before any SetInfo call, the stored Guid is 0.
	/// </summary>
	public void OnClickGuildInfo()
	{
		MonoSingleton<NetworkManager>.Instance.RequestGuildDetailInfo(this.m_GuildGuid);
	}
}
