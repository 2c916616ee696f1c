/*
 * Shows one entry of an item list, which may be an equipment item, a housing item, a soul stone or
 * an evolution stone, by forwarding the data to a child ItemUI widget and setting a name label
 * plus select, equip, new and block overlays. SetItemInfo(GridParam) fills the widget, reads the
 * Mode bit flags into the overlays and ends with CheckBlock, which greys out entries that cannot
 * be used in the lobby status window's current mode. OnClick sends whichever payloads are set to
 * the open status or housing window and clears the new marker.
 */
using UnityEngine;

public class ItemGrid : GridBase
{
	/// <summary>
	/// Child widget that stores the payload; the four object properties read through it, so they
	/// return whatever that widget last stored.
	/// </summary>
	private ItemUI m_ItemUI;

	private UISprite m_sprSelect;
	private UISprite m_sprNew;
	private UISprite m_sprEquip;
	
	private UILabel m_lblName;
	/// <summary>
	/// Overlay that CheckBlock turns on to mark an entry unusable.
	/// </summary>
	private GameObject m_objBlock;

    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM ItemObject { get { return m_ItemUI.ItemObject; } }
    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM HousingObject { get { return m_ItemUI.HousingObject; } }
	public AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE SoulObject { get{ return m_ItemUI.SoulStoneObject; } }
	public AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE EvoStoneObject {get{ return m_ItemUI.EvoStoneObject; } }

	/// <summary>
	/// Guards against a second lookup when SetItemInfo has already run Initialize before Awake.
	/// </summary>
	private bool bInit = false;
	string LogTag = "ItemGrid : {0}";
	void Awake()
    {
		if(false == bInit){
			Initialize();
		}
	}

	/// <summary>
	/// Lookups go by child path. m_sprNew and the ItemUI's own New sprite are the same child, so
	/// ShowNewUI, HideNewUI and SetActiveNew all drive one marker.
	/// </summary>
	void Initialize()
	{
		m_ItemUI = transform.Find("ItemUI").GetComponent<ItemUI>();
		m_sprSelect = transform.Find("SpriteSelect").GetComponent<UISprite>();
        m_sprNew = transform.Find("ItemUI/New").GetComponent<UISprite>();
		m_sprEquip = transform.Find("SpriteEquip").GetComponent<UISprite>();

		m_lblName = transform.Find("NameTag/LabelName").GetComponent<UILabel>();
		m_objBlock = transform.Find("Block").gameObject;

		bInit = true;
        SetActiveNew(false);
	}

	/// <summary>
	/// Every non-null payload is passed, so an entry carrying more than one kind selects each in
	/// turn. The status window takes priority over the housing window, and the new marker is
	/// cleared whichever window is open.
	/// </summary>
	public void OnClick()
	{
		if(MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen())
		{
			if(null != ItemObject)
				MonoSingleton<UIManager>.Instance.StatusWindow.SelectItem(ItemObject);
			if(null != SoulObject)
				MonoSingleton<UIManager>.Instance.StatusWindow.SelectItem(SoulObject);
			if ( null != EvoStoneObject )
				MonoSingleton<UIManager>.Instance.StatusWindow.SelectItem( EvoStoneObject );
			
			MonoSingleton<UIManager>.Instance.StatusWindow.SetToggleAniFoward( false );
		}
		else if(MonoSingleton<UIManager>.Instance.HousingWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.HousingWindow.SelectItem(HousingObject);
		}

        SetActiveNew(false);
	}

	/// <summary>
	/// SetItemInfo can run on an object whose Awake has not happened yet, so Initialize is run
	/// lazily. If several payloads are set, each branch runs and the last one overwrites the name
	/// label. A failed info lookup returns at once, skipping the Mode flags and CheckBlock, so the
	/// overlays keep their earlier state.
	/// </summary>
	public void SetItemInfo(GridParam param)
	{
		if(null == param)
			return;

		if(null == m_ItemUI)
			Initialize();

		if(null != param.Item)
		{
			m_ItemUI.SetItemInfo(param.Item);

			ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(param.Item.Id);
			if(null == info)
				return;
			
			m_lblName.text = MonoSingleton<UIManager>.Instance.GetFontItemColorEachGrade(info.Grade) + MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count);
		}

		if(null != param.HousingItem)
		{
			m_ItemUI.SetItemInfo(param.HousingItem);

			ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(param.HousingItem.Id);
			if(null == info)
				return;
			
			m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count);	
		}

		if ( null != param.SoulStone )
		{
			m_ItemUI.SetSoulinfo( param.SoulStone );

			SoulStoneInfo soulInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo( param.SoulStone.Id );
			if ( null == soulInfo )
				return;

			m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString( soulInfo.Name, Constants.Language.Count );
		}

		if ( null != param.EvoStone )
		{
			m_ItemUI.SetEvolInfo( param.EvoStone, 0 );

			EvoStoneInfo evoInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo( (int)param.EvoStone.Id );
			if ( null == evoInfo )
				return;

			m_lblName.text = MonoSingleton<UIManager>.Instance.GetFontItemColorEachGrade(evoInfo.Grade) + MonoSingleton<UIManager>.Instance.GetUIString(evoInfo.Name, Constants.Language.Count);
		}
		
		// Mode is a bit set: 1 shows the select sprite, 2 the equip sprite and 4 the new marker.
		// For example, Mode 5 shows select and new and hides equip.
		byte nMode = 0;
		
		nMode = (byte)(param.Mode & 1);
		if(nMode == 1)
		{
			ShowSelectUI();
		}
		else
		{
			HideSelectUI();
		}
		
		nMode = (byte)(param.Mode & 2);
		if(nMode == 2)
		{
			ShowEquipUI();
		}
		else
		{
			HideEquipUI();	
		}
		
		nMode = (byte)(param.Mode & 4);
		if(nMode == 4)
		{
			ShowNewUI();
		}
		else
		{
			HideNewUI();
		}
        // Runs after the overlays are set, so the block state is always recomputed from the same
        // param.
        CheckBlock(param);
    }

    /// <summary>
    /// The block is cleared first, so every early return leaves the entry usable. It can only turn
    /// on in the lobby, with the status window open, in one of the four modes handled below.
    /// </summary>
    public void CheckBlock(GridParam param)
    {
        m_objBlock.SetActive(false);

        if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.LOBBY)
        {
            return;
        }

        if (MonoSingleton<UIManager>.Instance.StatusWindow == null || !MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen())
            return;        

        switch (MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.Mode)
        {
            case StatusWindow.Mode.Default:
                break;
            case StatusWindow.Mode.DetailInfo:
                break;
            case StatusWindow.Mode.JoinTeam:
                break;
            case StatusWindow.Mode.PopupStory:
                break;
            case StatusWindow.Mode.CompareCharacter:
                break;
            case StatusWindow.Mode.CompareItem:
                break;
            case StatusWindow.Mode.Reinforcement:
                break;
            // A candidate is blocked when its grade is above the grade of the item being
            // reinforced. For example, a selected grade 2 item blocks grade 3 candidates but not
            // grade 1 or 2 ones.
            case StatusWindow.Mode.ItemReinforcement:
                {
                    if (null == MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject)
                        return;

                    ItemInfo selectedItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.Id);
                    if (null == param.Item)
						return;

					ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(param.Item.Id);
					if(null == itemInfo)
						return;

					if ( selectedItemInfo.Grade < itemInfo.Grade )
						m_objBlock.SetActive( true );
				}
				break;
			case StatusWindow.Mode.Compound:
			case StatusWindow.Mode.Evolution:
				{
					if(null == param.EvoStone)
						return;

					EvoStoneInfo evoInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo( (int)param.EvoStone.Id );
					if ( null == evoInfo )
						return;

					if ( null == MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject )
						return;

					ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo( (uint)MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Id );
					if ( null == actorInfo )
						return;

					// A stone stays usable only when its attribute matches the selected
					// character's attribute and its grade equals the character's rank as an int,
					// or when the stone is Legendary, which matches any rank of the right
					// attribute.
					if ( actorInfo.AttributeType == evoInfo.Attribute && ( (int)actorInfo.RankType == (int)evoInfo.Grade || evoInfo.Grade == ItemManager.Grade.Legendary ) )
					{

					}
					else
					{
						m_objBlock.SetActive( true );
					}
				}
                break;
            case StatusWindow.Mode.EvolutionMutant:
                break;
            case StatusWindow.Mode.Transcendence:
                break;
            case StatusWindow.Mode.Disassemble:
                break;

			case StatusWindow.Mode.SoulStone:
			case StatusWindow.Mode.SoulStoneMake:
				break;

			case StatusWindow.Mode.EvolutionStone:
				{
					if(null == param.EvoStone)
						return;

					// The block decision is left to EvoStoneManager by stone id.
					if ( MonoSingleton<EvoStoneManager>.Instance.IsBlock( param.EvoStone.Id ) )
					{
						m_objBlock.SetActive( true );
					}
				}
				break;

            case StatusWindow.Mode.Cube:
                {
                    if (null == MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject)
                        return;

                    ItemInfo selectedItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject.Id);
                    if (null == param.Item)
                        return;

                    ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(param.Item.Id);
                    if (null == itemInfo)
                        return;

                    // A candidate must share both type and grade with the selected item. For
                    // example, a selected Armor of grade 3 blocks a grade 3 Weapon and a grade 2
                    // Armor.
                    if (selectedItemInfo.Type != itemInfo.Type)
                        m_objBlock.SetActive(true);
                    else if (selectedItemInfo.Grade != itemInfo.Grade)
                        m_objBlock.SetActive(true);
                    else if (selectedItemInfo.Grade < itemInfo.Grade)
                        m_objBlock.SetActive(true);
                }
                break;

            default:
                break;
        }        
    }

	/// <summary>
	/// Only refreshes the widget and clears the new marker; the name label, overlays and block are
	/// left as they were.
	/// </summary>
	public void SetItemInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObject)
	{
        m_ItemUI.SetItemInfo(itemObject);
        SetActiveNew(false);
    }

	public void SetActive(bool bActive)
	{
		gameObject.SetActive(bActive);
	}

	public void ShowEquipUI()
	{
		m_sprEquip.gameObject.SetActive(true);
	}

	public void HideEquipUI()
	{
		m_sprEquip.gameObject.SetActive(false);
	}

	public void ShowSelectUI()
	{
		m_sprSelect.gameObject.SetActive(true);
	}

	public void HideSelectUI()
	{
		m_sprSelect.gameObject.SetActive(false);
	}

	public void ShowNewUI()
	{
		m_sprNew.gameObject.SetActive(true);
	}

	public void HideNewUI()
	{
		m_sprNew.gameObject.SetActive(false);
	}

    public void SetActiveNew(bool bActive)
    {
        // Returns without effect until Initialize has run.
        if (null == m_ItemUI)
            return;
        
        m_ItemUI.SetActiveNew(bActive);
    }

    public bool IsNew()
    {
        return m_ItemUI.IsNew();
    }

    /// <summary>
    /// Opens an OK popup with the cannot-use string.
    /// </summary>
    public void OnClickBlock()
    {
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Cannot_Usethis), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
    }

}//end class
