/*
 * A parameter object for one grid cell: a byte of display flags plus optional payloads such as a
 * character, a visited user's character, items and stones. Each Set* flag method ORs in one bit
 * and never clears one; assigning Mode replaces the whole byte. CharacterGrid reads Mode bit by
 * bit and uses Character before UserDetail.
 */
using UnityEngine;
using AC;

public class GridParam
{
	/// <summary>
	/// Each flag is a distinct single bit, so flags combine without clashing: SetSelect followed by
	/// SetNew gives 0x05.
	/// </summary>
	public const byte	DEFAULT	 = 0x0;
	public const byte    SELECT   = 0x1;
	public const byte    EQUIP    = 0x2;
	public const byte    NEW      = 0x4;
	public const byte    DELEGATE = 0x8;
	public const byte    RECOMMEND = 0x10;		// 추천 캐릭터
	public const byte	 ABYSS = 0x20;			// 심연 캐릭터
	private byte m_Mode = DEFAULT;
	
	public byte Mode
	{
		set{
			m_Mode = value;
		}
		get {
			return m_Mode;
		}
	}
	
	public void SetSelect(){
		m_Mode |= SELECT;
	}
	
    public void SetEquip() {
        m_Mode |= EQUIP;
    }
	
    public void SetNew() {
        m_Mode |= NEW;
    }
	
	public void SetDelegate(){
		m_Mode |= DELEGATE;
	}

	public void SetRecommend()
	{
		m_Mode |= RECOMMEND;
	}

	public void SetAbyss()
	{
		m_Mode |= ABYSS;
	}

	/// <summary>
	/// A free integer frame kind with no meaning defined in this class; it starts at 0.
	/// </summary>
	int m_nKindOfFrame = 0;
	public int Kind {
		set { m_nKindOfFrame = value;}
		get { return m_nKindOfFrame;}
	}
		
	CharacterInfoWrapper m_characterObj;
	public CharacterInfoWrapper Character {
		set{ m_characterObj = value;}
		get{ return m_characterObj; }	
	}

    P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_itemObj;
    public P_ACCOUNT_LOGIN_ACK.Types.S_ITEM Item {
        set { m_itemObj = value; }
        get { return m_itemObj; }
    }

    P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM m_HousingObj;
    public P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM HousingItem
    {
        set { m_HousingObj = value; }
        get { return m_HousingObj; }
    }
	
	P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE m_SoulStone;
	public P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE SoulStone {
		set{ m_SoulStone = value; }
		get{ return m_SoulStone; }
	}

	/// <summary>
	/// Starts false; this class can only switch it on, never back off.
	/// </summary>
	bool m_bDragAndDrop = false;
	// 드래그 앤 드롭을 가능하게 한다.
	public void SetDragAvailable(){
		m_bDragAndDrop = true;
	}
	
	// 드래그 앤 드롭 가능 여부?
	public bool IsDragAvailable{
		get{ return m_bDragAndDrop; }
	}
	
	
	P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE m_EvoStone = null;
	public P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE EvoStone {
		set { m_EvoStone = value; }
		get { return m_EvoStone; }
	}
	

    P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER m_UserDetail = null;
    public P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER UserDetail {
        set { m_UserDetail = value; }
        get { return m_UserDetail; }
    }
}
