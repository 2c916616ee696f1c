/*
 * Keeps the player's housing items in two lists, skins and icons, and tracks what is equipped
 * through each item's EquipPos field, where any nonzero value means equipped. AddItems and
 * AddRewardItem fill the lists, sending each item to one list or the other by its item info.
 * MakeEquipList rebuilds the equipped view, one skin plus a list of icons, from those fields, and
 * IsEquip, GetEquipedSerial and GetEquipItemInfo read only that view. EquipItem and UnEquipItem
 * change EquipPos and show equip changes in the lobby when the lobby is the current scene. The
 * class also tracks new-item serials, the current selection and an icon filter that SettingManager
 * stores.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// HousingMode : UIManager HousingWindow Mode Value
/// </summary>
public class HousingManager : MonoSingleton< HousingManager > 
{
	public enum MODE
	{
		ICON,
		SKIN,
		COUNT
	}

	public enum Operation
	{
		Sell,
		Buy,
		Equip,
	}

	public const int	SkinGridCount = 100;
	public const int	IconGridCount = 100;

	public enum TYPE
	{
		Default = 0,
		team,
		travel,
		mail,
		achievement,
		friend,
		collect,
		guild,
		shop,
		option,

		visitor,

		housing,
		skin,

		All_View,

		count,
	}

	/// <summary>
	/// Holds serials in the order they were added, and the same serial can appear more than once.
	/// SortedNewList returns this same list, not a sorted copy.
	/// </summary>
	private List<ulong> m_listNewItem = new List<ulong>();
	public List<ulong> SortedNewList { get { return m_listNewItem; } }

	/// <summary>
	/// Every change to the new-item list refreshes the name tag window if it exists, so the
	/// window's new markers stay current.
	/// </summary>
	public void AddNew( ulong serial )
	{
		m_listNewItem.Add( serial );
		if( null != MonoSingleton<UIManager>.Instance.NameTagWindow )
		{
			MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
		}
	}

	public void ClearNew()
	{
		m_listNewItem.Clear();
		if( null != MonoSingleton<UIManager>.Instance.NameTagWindow )
		{
			MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
		}
	}

	/// <summary>
	/// Find returns 0 when no element matches, so a serial of 0 always reads as not new.
	/// </summary>
	public bool IsNew( ulong serial )
	{
		ulong v = m_listNewItem.Find( elem => (elem == serial) );
		return ( 0 != v ? true : false );
	}


	private string LogTag = "HousingManager : {0}";

	// 인덱스de 스킨/동작 모드에 따른 모드값
	private MODE m_Mode;
	public MODE	Mode { get { return m_Mode; } set { m_Mode = value; } }

	// 정렬된 아이템 (모든)
	private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	m_listSkinItems;
	private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	m_listIconItems;

	private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	m_listIconEquip;

	// 인벤창에서 보여줄 타입별 아이템
	private List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	m_listKindItems;

	public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	SortedSkinItems { get { return m_listSkinItems; } }
	public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	SortedIconItems { get { return m_listIconItems; } }
	public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	SortedIconEquip { get { return m_listIconEquip; } }
	public List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>	SortedKindItems { get { return m_listKindItems; } }

	public static uint default_team		= 70000;
	public static uint default_travel	= 70001;
	public static uint default_mail		= 70002;
	public static uint default_history	= 70003;
	public static uint default_friend	= 70004;
	public static uint default_collect	= 70005;
	public static uint default_guild	= 70006;
	public static uint default_shop		= 70007;
	public static uint default_option	= 70008;
	public static uint default_visitor  = 70009;

	public static uint default_housing  = 70010;
	public static uint default_skin		= 70011;
	public float[] CurrentInvenScrollValue = new float[2];

	public delegate void HousingManagerEvent();
	public HousingManagerEvent OnEquipItem;

	private AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM		m_SkinEquip;
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM		CurrentSkin { get { return m_SkinEquip; } set { m_SkinEquip = value; } }

	// 선택된 아이템
	private AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM		m_SelectedItem;
	/// <summary>
	/// Each assignment first moves the old selection into PrevSelectedItem, so the previous item
	/// stays available after a new one is picked.
	/// </summary>
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM		SelectedItem { get { return m_SelectedItem; } set { PrevSelectedItem = m_SelectedItem; m_SelectedItem = value; } }
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM		PrevSelectedItem { get; set; }

	private ItemManager.EquipPosition	m_SelectedSortType;
	public  ItemManager.EquipPosition	SelectedSortType { get { return m_SelectedSortType; } set { m_SelectedSortType = value; } }

	void Awake()
	{
		// Restores the icon filter that SortList saved last time, stored as an int and cast back
		// to the enum.
		m_SelectedSortType = (ItemManager.EquipPosition) MonoSingleton<SettingManager>.Instance.HousingItemSortType;
	
		m_listSkinItems	= new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>();
		m_listIconItems	= new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>();

		m_listIconEquip = new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>(); 
		m_listKindItems	= new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>();
	}
	
	bool m_IsPreviewMode = false;
	public bool IsPreviewMode
	{
		get { return m_IsPreviewMode;}
		set { m_IsPreviewMode = value;}
	}


	/* @brief EquipItem : 장비하기
	 */
	public void EquipItem( ulong serial )
	{
		// A nonzero serial equips an owned item. A serial of 0 instead equips the built-in default
		// for the slot of SelectedItem, so SelectedItem must be set before the call.
		AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM	item = null;

		ItemInfo info = null;

		if( 0 != serial )
		{
			item = GetItem( serial );
			if( null != item )
			{
				info = MonoSingleton<ItemManager>.Instance.GetItemInfo( item.Id );

				if( null == info )
				{
					return;
				}

				// The slot is written as an WelviVik.EItemEquipPos value. MakeEquipList and
				// ChangeLobby treat any nonzero EquipPos as equipped.
				item.EquipPos = (uint)ChangeItemPos( info.EquipPosition );
				// Skins go into CurrentSkin at once, which IsEquip reads directly. Icons only
				// enter the equipped view on the next MakeEquipList.
				if( ItemManager.EquipPosition.Skin == info.EquipPosition )
				{
                    CurrentSkin = item;
					ChangeLobbySkin();
				}
				else
				{
					ChangeLobbyItem( item );
				}
			}
		}
		else
		{
			// The default item has serial 0 and EquipPos 0. Only its Id is set, to the default for
			// the slot, for example 70011 when the selected item is a skin.
			item = GetDefaultItem();
			info = MonoSingleton<ItemManager>.Instance.GetItemInfo( SelectedItem.Id );

            if (null == info)
            {
                return;
            }


            if (ItemManager.EquipPosition.Skin == info.EquipPosition)
            {
                item.Id = default_skin;
                CurrentSkin = item;
                ChangeLobbySkin();
            }
            else
            {
                item.Id = GetDefaultID(info.EquipPosition);
                ChangeLobbyItem( item );
            }
		}

		// Listeners run after both branches, but not after the early returns for a missing item
		// info.
		if( null != OnEquipItem )
		{
			OnEquipItem();
		}
	}

	/* @brief UnEquipItem : 장비해제.
	 */
	public void UnEquipItem( ulong serial )
	{
		// A nonzero serial clears EquipPos on that one item. Nothing is pushed to the lobby, and
		// the equipped view is only refreshed by MakeEquipList.
		if( 0 != serial )
		{
			AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM  item = GetItem( serial );
			if( null != item )
			{
				ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo( item.Id );

				if( null == info )
				{
					return;
				}

				item.EquipPos = 0;
			}
		}
		else
		{
			// With serial 0, each icon whose EquipPos equals the selected item's EquipPos is
			// cleared. This frees the whole slot of the selected item, not one serial.
			for( int i = 0; i < m_listIconItems.Count; i++ )
			{
				if( m_listIconItems[i].EquipPos == SelectedItem.EquipPos )
				{
					m_listIconItems[i].EquipPos = 0;
				}
			}
		}
	}


	/* @Brief AddItems : 캐릭터 서버로 부터 데이터를 받았을 시점에 세이브
	 */
	public void AddItems( AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM itemObj)
	{
		if( null == itemObj )
		{
			return;
		}
		ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo( itemObj.Id );
		if( null == info )
		{
			return;
		}

        // Only the Skin position goes to the skin list. Every other position, including ones with
        // no default, goes to the icon list.
        switch (info.EquipPosition)
        {
            case ItemManager.EquipPosition.Skin:
                AddSkinItem(itemObj);
                break;
            default:
                AddIconItem(itemObj);
                break;
        }
	}

	/// <summary>
	/// Clears only the owned lists. The equipped view, the new-item list and the kind list keep
	/// their contents until rebuilt.
	/// </summary>
	public void ClearMyItems()
	{
		m_listIconItems.Clear();
		m_listSkinItems.Clear();
	}

	private void AddSkinItem( AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM itemObj )
	{
		if( null != itemObj )
		{
			m_listSkinItems.Add( itemObj );
		}
	}
	private void AddIconItem( AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM itemObj )
	{
		if( null != itemObj )
		{
			m_listIconItems.Add( itemObj );
		}
	}
	
	public void RemoveItem( ulong serial )
	{
		for( int i = 0; i< m_listSkinItems.Count; i++ )
		{
			if( m_listSkinItems[i].Serial == serial )
			{
				m_listSkinItems.RemoveAt( i );
			}
		}

		for( int i = 0; i < m_listIconItems.Count; i++ )
		{
			if( m_listIconItems[i].Serial == serial )
			{
				m_listIconItems.RemoveAt( i );
			}
		}
	}

	// 시리얼로 장착된 아이템인지 확인.
	public bool IsEquip( ulong serial )
	{
		if( null != m_SkinEquip )
		{
			if( serial == m_SkinEquip.Serial )
			{
				return true;
			}
		}

		for( int i = 0; i < m_listIconEquip.Count; i++ )
		{
			if( serial == m_listIconEquip[i].Serial )
			{
				return true;
			}
		}
		return false;
	}

	public ulong GetEquipedSerial( ItemManager.EquipPosition pos )
	{
		// The skin is checked before the icons, and the first match wins. The cast value of pos is
		// compared with the stored EquipPos, and 0 is returned when nothing matches.
		if( null != m_SkinEquip )
		{
			if( (uint)pos == m_SkinEquip.EquipPos )
			{
				return m_SkinEquip.Serial;
			}
		}
		
		for( int i = 0; i < m_listIconEquip.Count; i++ )
		{
			if( (uint)pos == m_listIconEquip[i].EquipPos )
			{
				return m_listIconEquip[i].Serial;
			}
		}
		return 0;
	}

	public ItemInfo GetEquipItemInfo( ItemManager.EquipPosition pos )
	{
		ItemInfo info	= null;
		ItemInfo infoD	= null;
		// For icon positions the loop keeps going after a match, so if two equipped icons share a
		// position, the later one's info is returned.
		switch( pos )
		{
		case ItemManager.EquipPosition.Skin:
			if( null != m_SkinEquip )
			{
				info = MonoSingleton<ItemManager>.Instance.GetItemInfo( m_SkinEquip.Id );
			}
			break;
		default:
			for( int i = 0; i < m_listIconEquip.Count; i++ )
			{
				infoD = MonoSingleton<ItemManager>.Instance.GetItemInfo( m_listIconEquip[i].Id );
				if( infoD.EquipPosition == pos )
				{
					info = infoD;
				}
			}
			break;

		}
		return info;
	}

	/// <summary>
	/// Skins are searched before icons, and the first match is returned. A serial in neither list
	/// gives null.
	/// </summary>
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM GetItem( ulong serial )
	{
		for( int i = 0; i< m_listSkinItems.Count; i++ )
		{
			if( m_listSkinItems[i].Serial == serial )
			{
				return m_listSkinItems[i];
			}
		}

		for( int i = 0; i < m_listIconItems.Count; i++ )
		{
			if( m_listIconItems[i].Serial == serial )
			{
				return m_listIconItems[i];
			}
		}

		return null;
	}

	private void Sort( List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM> list, Constants.SortType sortType, bool bAscend)
	{
		// Only the Kind sort type is handled. Any other type leaves the list in its current order.
		switch( sortType )
		{
			case Constants.SortType.Kind:
				if( bAscend )
				{
					list.Sort(Sorter.SortItemKind_Ascending);
				}
				else
				{
					list.Sort(Sorter.SortItemKind_Descending);
				}
				break;
		}
	}

    /// <summary>
    /// Maps a slot to the item info of its built-in default. A position with no case returns null.
    /// </summary>
    public ItemInfo GetItemDefaultInfo(ItemManager.EquipPosition pos)
    {
        ItemInfo info = null;
        switch (pos)
        {
            case ItemManager.EquipPosition.TeamManager:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_team);
                break;
            case ItemManager.EquipPosition.Adventure:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_travel);
                break;
            case ItemManager.EquipPosition.Mail:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_mail);
                break;
            case ItemManager.EquipPosition.Achievement:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_history);
                break;
            case ItemManager.EquipPosition.Friend:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_friend);
                break;
            case ItemManager.EquipPosition.Collection:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_collect);
                break;
            case ItemManager.EquipPosition.Guild:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_guild);
                break;
            case ItemManager.EquipPosition.Shop:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_shop);
                break;
            case ItemManager.EquipPosition.Option:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_option);
                break;

            case ItemManager.EquipPosition.Housing:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_housing);
                break;

            case ItemManager.EquipPosition.Skin:
                info = MonoSingleton<ItemManager>.Instance.GetItemInfo(default_skin);
                break;
        }
        return info;
    }

    /// <summary>
    /// Same mapping as GetItemDefaultInfo but returns only the Id. A position with no case returns
    /// 0.
    /// </summary>
    public uint GetDefaultID(ItemManager.EquipPosition pos)
    {
        uint ID = 0;
        switch (pos)
        {
            case ItemManager.EquipPosition.TeamManager:
                ID = default_team;
                break;
            case ItemManager.EquipPosition.Adventure:
                ID = default_travel;
                break;
            case ItemManager.EquipPosition.Mail:
                ID = default_mail;
                break;
            case ItemManager.EquipPosition.Achievement:
                ID = default_history;
                break;
            case ItemManager.EquipPosition.Friend:
                ID = default_friend;
                break;
            case ItemManager.EquipPosition.Collection:
                ID = default_collect;
                break;
            case ItemManager.EquipPosition.Guild:
                ID = default_guild;
                break;
            case ItemManager.EquipPosition.Shop:
                ID = default_shop;
                break;
            case ItemManager.EquipPosition.Option:
                ID = default_option;
                break;
            case ItemManager.EquipPosition.Housing:
                ID = default_housing;
                break;
            case ItemManager.EquipPosition.Skin:
                ID = default_skin;
                break;
        }
        return ID;
    }

	/* @brief ChangeItemPos : EqiupPosition값을 WelviVik.EItemEquipPos 값으로 바꿈
	 */
	public WelviVik.EItemEquipPos ChangeItemPos( ItemManager.EquipPosition pos )
	{
		// Converts to the slot value stored in EquipPos. A position with no case maps to IEP_NONE.
		switch( pos )
		{
		case ItemManager.EquipPosition.TeamManager:
			return WelviVik.EItemEquipPos.IEP_TEAM;
		case ItemManager.EquipPosition.Adventure:
			return WelviVik.EItemEquipPos.IEP_ADVENTURE;
		case ItemManager.EquipPosition.Mail:
			return WelviVik.EItemEquipPos.IEP_MAIL;
		case ItemManager.EquipPosition.Achievement:
			return WelviVik.EItemEquipPos.IEP_ACHIEVEMENT;
		case ItemManager.EquipPosition.Friend:
			return WelviVik.EItemEquipPos.IEP_FRIEND;
		case ItemManager.EquipPosition.Collection:
			return WelviVik.EItemEquipPos.IEP_CHARACTER_DICTIONARY;
		case ItemManager.EquipPosition.Guild:
			return WelviVik.EItemEquipPos.IEP_GUILD;
		case ItemManager.EquipPosition.Shop:
			return WelviVik.EItemEquipPos.IEP_CASHSHOP;
		case ItemManager.EquipPosition.Option:
			return WelviVik.EItemEquipPos.IEP_GAMECONFIG;

		case ItemManager.EquipPosition.Housing:
			return WelviVik.EItemEquipPos.IEP_HOUSING;

		case ItemManager.EquipPosition.Skin:
			return WelviVik.EItemEquipPos.IEP_SKIN;

		}
		return WelviVik.EItemEquipPos.IEP_NONE;
	}

	public void MakeEquipList()
	{
		// Rebuilt from scratch, so the view matches the EquipPos fields of the owned lists at the
		// moment of the call.
		m_SkinEquip = null;

		m_listIconEquip.Clear();
		for( int i = 0; i < SortedIconItems.Count; ++i )
		{
			if( 0 != SortedIconItems[i].EquipPos )
			{
				m_listIconEquip.Add( SortedIconItems[i] );

			}
		}

		// Does not stop at the first match, so if several skins have a nonzero EquipPos, the last
		// one in list order becomes the equipped skin.
		for( int i = 0; i < SortedSkinItems.Count; ++i )
		{
			if( 0 != SortedSkinItems[i].EquipPos )
			{
				m_SkinEquip = SortedSkinItems[i];
			}
		}

		// This fallback means CurrentSkin is never null after this method, which SkinGrid relies
		// on when it reads CurrentSkin.Id.
		if( null == m_SkinEquip )
		{
			var item = GetDefaultItem();
			item.Id = default_skin;
			m_SkinEquip = item;
		}
	}

	/// <summary>
	/// Walks the owned icon list and its EquipPos fields, not the equipped view, so icons equipped
	/// since the last MakeEquipList are shown too.
	/// </summary>
	public void ChangeLobby()
	{
		ChangeLobbySkin();

		for( int i = 0; i < SortedIconItems.Count; ++i )
		{
			if( 0 != SortedIconItems[i].EquipPos )
			{
                ChangeLobbyItem(SortedIconItems[i]);
			}
		}
	}

	/// <summary>
	/// Does nothing if the current scene is not the lobby, as in ChangeLobbySkin.
	/// </summary>
	private void ChangeLobbyItem( AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM item )
	{
		if( null == item )
		{
			return;
		}

		// The cast below is only valid once the scene type has been confirmed as LOBBY.
		if( MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOBBY)
		{
			return;
		}

		var ret = ((LobbySceneManager)MonoSingleton<GameManager>.Instance.CurrentScene).GetComponent<LobbySceneManager>();
		if( null == ret ) 
		{
			return;
		}

		ret.SetHousingItem( item );
	}

	void ChangeLobbySkin()
	{
		if( MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOBBY)
		{
			return;
		}

		var ret = ((LobbySceneManager)MonoSingleton<GameManager>.Instance.CurrentScene).GetComponent<LobbySceneManager>();
		if( null == ret ) 
		{
			return;
		}

        // Fills in the default skin, Id 70011 and serial 0, so the lobby always gets a skin to
        // show.
        if (null == m_SkinEquip)
        {
            var item = GetDefaultItem();
            item.Id = default_skin;
            m_SkinEquip = item;
        }
		ret.SetHousingItem( m_SkinEquip );
	}


	

	public void AddRewardItem( AC.S_REWARD reward )
	{
		// The reward becomes an item with EquipPos 0, so it arrives unequipped. AddNew still runs
		// if AddItems drops the item because it has no item info.
		var dummy = GetDefaultItem( reward.Serial, reward.Id );
		AddItems( dummy );
		AddNew( reward.Serial );
	}

	/// <summary>
	/// Returns false with no popup when the serial or its item info is unknown. Sell fails if the
	/// item is not saleable, checked first, or if it is equipped. Buy and Equip have no checks, so
	/// for them any known item passes.
	/// </summary>
	public bool IsPossible( Operation eOper, ulong serial, bool bErrorPopup = true )
	{
		StringTableId eError = StringTableId.Default;

		var itemData = GetItem( serial );
		if( null == itemData )
		{
			return false;
		}

		var itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo( itemData.Id );
		if( null == itemInfo )
		{
			return false;
		}


		switch( eOper )
		{
		case Operation.Sell:
			{
				if( false == itemInfo.Saleable )
				{
					eError	= StringTableId.UI_Team_Cannot_Sale_Item;
					break;
				}

				if( IsEquip( serial ) )
				{
					eError	= StringTableId.UI_CannotSellEquipItem;
					break;
				}
			}
			break;
		case Operation.Equip:
			{
			}
			break;
		}

		if( StringTableId.Default != eError )
		{
			// The message is chosen before the flag is checked, so callers can test an operation
			// silently by passing false and still get the same result.
			if( true == bErrorPopup ) {
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(eError,Constants.Language.Count),
		                                                              PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
			}
		}
		return (StringTableId.Default == eError) ? true : false;
	}
			

	public void SortList( ItemManager.EquipPosition pos )
	{
		SelectedSortType = pos;
		MonoSingleton<SettingManager>.Instance.HousingItemSortType = (int)SelectedSortType;

		m_listKindItems = new List<AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM>();

		// Position 0 means no filter. The kind list then becomes the owned icon list itself, so
		// sorting it also reorders SortedIconItems.
		if( 0 == (int)pos )
		{
			m_listKindItems = m_listIconItems;
			Sort( m_listKindItems, Constants.SortType.Kind, true);
		}
		else
		{
			ItemInfo info = null;
			for( int i = 0; i<SortedIconItems.Count; ++i )
			{
				info = MonoSingleton<ItemManager>.Instance.GetItemInfo( SortedIconItems[i].Id );
				// Returns at the first icon that has no item info, leaving the kind list filled
				// only with matches found before it, and unsorted.
				if( null == info )
				{
					return;
				}

				if( info.EquipPosition == pos )
				{
					m_listKindItems.Add( SortedIconItems[i] );
				}
			}
			Sort( m_listKindItems, Constants.SortType.Kind, true);
		}
	}

	public bool IsHaveSkin( uint iID )
	{		
		for( int i= 0; i< m_listSkinItems.Count; i++ )
		{
			if(  iID == m_listSkinItems[i].Id )
			{
				return true;
			}
		}
		return false;
	}
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM GetSkin( uint iID )
	{		
		for( int i= 0; i< m_listSkinItems.Count; i++ )
		{
			if(  iID == m_listSkinItems[i].Id )
			{
				return m_listSkinItems[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Builds an item with EquipPos 0. With the default arguments, serial and Id are also 0, and
	/// callers then set Id to the default or target id they need.
	/// </summary>
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM GetDefaultItem( ulong serial = 0, uint iID = 0 )
	{
		var dummy = AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM.CreateBuilder();
		dummy.SetEquipPos( 0 );
		dummy.SetId( iID );
		dummy.SetSerial( serial );
		return dummy.Build();
	}


	public void ResetInvenPosition()
	{
		// MODE.COUNT is 2, which matches the two entries in CurrentInvenScrollValue, one scroll
		// value per mode.
		for( int i = 0; i < (int)HousingManager.MODE.COUNT; ++i )
		{
			CurrentInvenScrollValue[i] = 0;
		}
	}

}
