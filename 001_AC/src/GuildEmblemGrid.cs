/*
 * Shows one guild emblem choice in a scrolling list and reports clicks back to the emblem window
 * that filled it. SetInfo must run before a click can reach that window; until then a click only
 * turns on the selection frame.
 */
using UnityEngine;

public class GuildEmblemGrid : GridBase {

	UISprite m_sprEmblem;
	UISprite m_sprSelect;

	GuildEmblemWindow m_EmblemWindow;

	public uint EmblemID { get; private set; }

	void Awake()
	{
		m_sprEmblem = transform.Find("SpriteEmblem").GetComponent<UISprite>();
		m_sprSelect = transform.Find("Select").GetComponent<UISprite>();

		SetSelect( false );
	}

	public void SetInfo( GuildEmblemInfo guildEmblemInfo, GuildEmblemWindow guildEmblemWindow )
	{
		EmblemID = guildEmblemInfo.ID;
		m_sprEmblem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas( guildEmblemInfo.AtlasName );
		m_sprEmblem.spriteName = guildEmblemInfo.SpriteName;

		m_EmblemWindow = guildEmblemWindow;
	}

	public void OnClickEmblem()
	{	
		SetSelect (true);

		if( m_EmblemWindow == null )
		{
			return ;
		}

		m_EmblemWindow.SelectEmblem( this );
	}

	public void SetSelect( bool select )
	{
		m_sprSelect.gameObject.SetActive( select );
	}

}
