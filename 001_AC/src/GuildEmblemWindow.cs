/*
 * Lets the player pick a new guild emblem from GuildManager's emblem list and submit it after a
 * yes/no confirmation. The scroll view calls ChangeEmblemGrid to fill each row, and each row calls
 * SelectEmblem back when it is clicked, so the window tracks one selected row and its emblem ID.
 * OnClickOK opens a confirmation popup that is given this window's object and the name
 * RequestChangeGuildEmblem. That method checks the crystal balance, then either sends the change
 * request and closes or offers the crystal shop.
 */
using UnityEngine;

public class GuildEmblemWindow : BaseWindow  {

	CustomScrollView m_scvEmblem;

	GuildEmblemGrid m_SelectedEmblemGrid;
	uint m_SelectedEmblemID;

	protected override void Init()
	{
		base.Init ();

		m_scvEmblem = base.transform.Find("Scroll View").GetComponent<CustomScrollView>();

		InitScrollView();
	}

	void InitScrollView()
	{
		m_scvEmblem.Init(MonoSingleton<GuildManager>.Instance.GuildEmblems.Count, ChangeEmblemGrid );
	}

	public void ChangeEmblemGrid ( UIListItem item, int index )
	{
		// Rows past the end of the emblem list are left untouched.
		if( index >= MonoSingleton<GuildManager>.Instance.GuildEmblems.Count )
		{
			return;
		}

		GuildEmblemGrid gridEmblem = item.Target.GetComponent<GuildEmblemGrid>();
		gridEmblem.SetInfo( MonoSingleton<GuildManager>.Instance.GuildEmblems[index], this);

		// The first emblem starts selected when its row is filled and nothing is selected yet.
		// Later refills of row 0 keep the current selection.
		if( index == 0 && m_SelectedEmblemGrid == null )
		{
			m_SelectedEmblemGrid = gridEmblem;
			m_SelectedEmblemID = gridEmblem.EmblemID;
			m_SelectedEmblemGrid.SetSelect(true);
		}
	}

	public void OnClickOK()
	{
		// The method name passed here must stay equal to RequestChangeGuildEmblem below.
		MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Guild_EmblemChange_Popup, Constants.Language.Count), 
		                                                   PopupWindow.PopupType.YesNo,
		                                                   gameObject,
		                                                   "RequestChangeGuildEmblem",
		                                                   null, 
		                                                   null,
		                                                   "symbol_system" ,
		                                                   string.Empty
		                                                   );

	}

	void RequestChangeGuildEmblem()
	{
		if( m_SelectedEmblemGrid == null )
		{
			return ;
		}

		// With fewer than 100 crystals the request is not sent; the popup offers the shop instead
		// and this window stays open.
		if( (uint)MonoSingleton<AccountManager>.Instance.Crystal < 100u )
		{
			MonoSingleton<UIManager>.Instance.PopupWindow.Open( MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_ShortageCrystal , Constants.Language.Count ),
			                                                   PopupWindow.PopupType.YesNo,
			                                                   MonoSingleton<ShopManager>.Instance.gameObject,
			                                                   "OpenCrystalShop",
			                                                   null,
			                                                   null,
			                                                   "symbol_system" ,
			                                                   string.Empty);	
		}
		else
		{
			MonoSingleton<NetworkManager>.Instance.RequestChangeGuildEmblem((uint)MonoSingleton<AccountManager>.Instance.Guid, m_SelectedEmblemID, MonoSingleton<GuildManager>.Instance.GuildGuid );
			Close();
		}
	}

	public void OnClickClose()
	{
		Close ();
	}

	/// <summary>
	/// Clears the highlight on the previous row, then records the new row and its ID. The emblem
	/// preview in the guild guest window is updated only while that window is open and the ID
	/// resolves to emblem info.
	/// </summary>
	public void SelectEmblem( GuildEmblemGrid guildEmblemGrid)
	{
		if( m_SelectedEmblemGrid != null )
		{
			m_SelectedEmblemGrid.SetSelect(false);
		}

		m_SelectedEmblemGrid = guildEmblemGrid;
		m_SelectedEmblemID = guildEmblemGrid.EmblemID;

		if( MonoSingleton<UIManager>.Instance.GuildWIndow.GuestWindow.IsOpen() == false )
		{
			return ;
		}

		GuildEmblemInfo guildEmblemInfo = MonoSingleton<GuildManager>.Instance.GetGuildEmblemInfo( m_SelectedEmblemGrid.EmblemID );

		if( guildEmblemInfo == null )
		{
			return ;
		}
		
		MonoSingleton<UIManager>.Instance.GuildWIndow.GuestWindow.ChangeEmblem( guildEmblemInfo );
	}

}
