/*
 * Keeps the player's owned items and the in-battle drops that monsters leave behind. Init reads
 * the item table into an ID-keyed map. Owned items live in a serial-keyed map with a list copy
 * that the UI reads and sorts. Battle drops come from a pool of inactive objects that Preparation
 * fills and FeverDropItem and DieMonster draw from. Collected objects return to the pool after a
 * delay, and Clear destroys them all. Selling by grade is a chain in which each server reply
 * triggers the next sale, until no item matches.
 */
using AC;
using AvoEx.EncryptType;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// 아이템 관리 기능을 담당한다.

[Author("Jamie Doe", When = "2015/02/24", Reason = "Add Type enum colum (GachaMinimonL, GachaMinimonH, GachaEquipmentL, GachaEquipmentH, GachaHousing)")]
public class ItemManager : MonoSingleton<ItemManager> 
{
	//------------------------------Definition--------------------------------//
	public enum InventoryType
	{
		Default = 0,
		Minimon,
		Inventory,
		Gold,
		Gem
	}

	/// <summary>
	/// Count comes after the real grades, so it works as the "no grade reserved" value for
	/// auto-sell and as an upper bound.
	/// </summary>
	public enum Grade
	{
		Default = 0,
		Normal,
		Magic,
		Rare,
		Unique,
		Epic,
		Legendary,
		Count
	}

	public enum BuyType
	{
		Default = 0,
		Gold,
		Gem,
		FriendshipPoint,
		Cash,
		Mileage,
	}

	public enum UseType
	{
		Default = 0,
		TimeLimit,
		Unlimit
	}

	/// <summary>
	/// Values are fixed and not sequential, so they must match the numbers stored in the item table
	/// rows.
	/// </summary>
	public enum Type
	{
		Default = 0,
		Character = 1,
		Weapon = 2,
		Armor = 3,
		Accessory = 4,
		InstantItem = 5,
		CashItem = 6,
		GameMoney = 7,
		Stamina = 8,
		Ticket = 9,
		FriendshipPoint = 10,
		Gem = 11,
		Housing = 12,
		GachaMinimonH = 13,
		GachaMinimonL = 14,
		GachaEquipmentH = 15,
		GachaEquipmentL = 16,
		GachaHousing = 20,
		SoulStone = 50,
		Cube = 60,
		PCube = 61,
	}

	public enum EquipPosition
	{
		Default = 0,
		Weapon = 1,
		Armor = 2,
		Accessory = 3,

		SoulStone = 50,

		/// <summary>
		/// Entries from Collection onward count up from 100, and EquipPositionToIndex and
		/// IndexToEquipPosition turn them into zero-based indices.
		/// </summary>
		Collection = 100,
		Guild,
		Friend,
		Achievement,
		Mail,
		TeamManager,
		Adventure,
		Option,
		Housing,
		Shop,
		Skin,

		/// <summary>
		/// Set explicitly to 11, which is the number of entries from Collection (100) through Skin
		/// (110).
		/// </summary>
		HousingItemTypeCount = 11,
	}

	public enum Option
	{
		None = 0,
		HP,           // 최대 HP 강화 수치
		AP,           // 최대 BP, 강화 수치
		Attack,           // 공격력 증가 수치
		Defense,          // 방어력 증가 수치
		AttackSpeed,          // 공격 속도 증가 수치
		CriticalRate,         // 치명타 확률 증가 수치
		EvadeRate,            // 회피율 증가 수치
		HitRate,          // 명중률 증가 수치
		NaturalAttribute,     // 무 속성 증가 수치
		ColdAttribute,            // 수 속성 증가 수치
		DarkAttribute,            // 암 속성 증가 수치
		LightAttribute,       // 광 속성 증가 수치
		FireAttribute,            // 화 속성 증가 수치
		HP_Regen,         // 초당 HP 회복량
		BP_Regen,         // 초당 BP 회복량
		FriendTime,           // 친구인벤 사용가능 시간 증가 수치
		Exp_Get_Bonus_Rate,   // 획득 경험치 증가 수치
		Money_Get_Bonus_Rate, // 획득 골드 증가 수치
		Minimon_Get_Bonus_Rate,   // 획득 미니몬 증가 수치
		Equipment_Get_Bonus_Rate, // 획득 장비 증가 수치
		CRI_BonusDamage_Rate,     // 치명타 데미지 증가 수치
		Attack_Emergency_Bonus_Rate,  // 공격 긴급 보너스 수치
		Defense_Emergency_Bonus_Rate, // 방어 긴급 보너스 수치
		HP_Recovery_Bonus_Rate,   // HP 회복 긴급 보너스 수치
		Decrease_Unusual_Condition_Rate,  // 이상상태 감소 긴급 보너스 수치
		HP_Still_Rate,        // HP 무적 긴급 보너스 수치
		BP_Still_Rate,        // BP 무적 긴급 보너스 수치
		Kill_Enemy_Rate,      // 처치한 적량 증가 수치
		Reflect_Damage_Rate,  // 반사 데미지 증가 수치
		Auto_Rooting,     // 최초 캐릭터의 자동 루팅 여부
		Auto_Skill,           // 최초 캐릭터의 자동 스킬 시전 여부
		Attack_Bonus_Rate,    // 캐릭터 장비 공격력 증가 수치
		Attack_Speed_Bonus_Rate,  // 캐릭터 장비 공격속도 증가 수치
		Cri_Bonus_Rate,       // 캐릭터 장비 치명타 확율 증가 수치
		Hit_Bonus_Rate,       // 캐릭터 장비 명중률 증가 수치
		Defence_Bonus_Rate,   // 캐릭터 장비 방어력 증가 수치
		Avoid_Bonus_Rate,     // 캐릭터 장비 회피 확율 증가 수치
		Move_Speed_Bonus_Rate,    // 캐릭터 장비 이동 속도 증가 수치
		HP_Bonus_Rate,        // 캐릭터 장비 HP 증가 수치
		Nature_Attribute_Bonus_Rate,          // 캐릭터 장비 무 속성 증가 수치
		Cold_Attribute_Bonus_Rate,            // 캐릭터 장비 수 속성 증가 수치
		Dark_Attribute_Bonus_Rate,    // 캐릭터 장비 암 속성 증가 수치
		Light_Attribute_Bonus_Rate,           // 캐릭터 장비 광 속성 증가 수치
		Fire_Attribute_Bonus_Rate,            // 캐릭터 장비 화 속성 증가 수치
		All_Attribute_Bonus_Rate,             // 캐릭터 장비 올 속성 증가 수치
		/// <summary>
		/// Count follows the last option and gives the number of option kinds.
		/// </summary>
		Count
	}
	//------------------------------------------------------------------------//

	//------------------------------Variables---------------------------------//
	private List<ulong> m_listBlockObject;
	/// <summary>
	/// Serials marked as new. AddNew and ClearNew refresh the name tag window when it exists.
	/// </summary>
	private List<ulong> m_listNewObject;

	/// <summary>
	/// Item table rows keyed by item ID, filled once by LoadItemTable.
	/// </summary>
	private Dictionary<uint, ItemInfo> m_mapItemInfo;
	/// <summary>
	/// Owned items keyed by serial. This map is the source that MakeItemList and SortMyItem rebuild
	/// m_listUsersItem from.
	/// </summary>
	private Dictionary<ulong, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> m_mapMyItem;
	private List<uint> m_listAllSkinId;

	/// <summary>
	/// Flat copy of the owned items that the UI reads and that the Sort methods reorder in place.
	/// </summary>
	private List<P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> m_listUsersItem;

	/// <summary>
	/// Inactive drop objects waiting to be reused. FindDropItem takes objects out, and
	/// CollectionDropItem puts them back.
	/// </summary>
	private List<DropItem> m_listDropItemPool;
	/// <summary>
	/// Drop objects currently out in the world, until RemoveDropedItem hands them back to the pool.
	/// </summary>
	private List<DropItem> m_listDropedItem;

	private StageRewardInfo m_StageRewardInfo;
	private ItemInfo m_GoldItemInfo;
	private ItemInfo m_CubeItemInfo;
	private ItemInfo m_PCubeItemInfo;

	/// <summary>
	/// True while an auto-sell chain is running. ResponseItemSell checks it to decide whether to
	/// request the next sale.
	/// </summary>
	private bool m_ReservedItemSell;
	private Grade m_ReservedItemSellGrade;

	private uint m_FeverMaxGold;
	private uint m_FeverMaxCube;
	private uint m_FeverMaxPCube;

	/// <summary>
	/// Cubes dropped so far in the current battle. Preparation resets it, and CubeDrop caps it at
	/// the stage's DropCubeMaxCount.
	/// </summary>
	private uint m_CurrentDropedCubeCount;
	private uint m_CurrentDropedPCubeCount;
	//------------------------------------------------------------------------//

	//-------------------------------Property---------------------------------//
	public List<ulong> SortedListBlockObjectID { get { return m_listBlockObject; } }
	public List<ulong> SortedListNewObjectID { get { return m_listNewObject; } }
	public List<uint> SortedAllSkinList { get { return m_listAllSkinId; } }
	public List<DropItem> ListDropedItem { get { return m_listDropedItem; } }
	public List<P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> HaveItemList { get { return m_listUsersItem; } } 
	public Transform ItemRoot { get; private set; }
	public uint FeverMaxGold { get { return m_FeverMaxGold; } set { m_FeverMaxGold = value; } }
	public uint FeverMaxCube { get { return m_FeverMaxCube; } set { m_FeverMaxCube = value; } }
	public uint FeverMaxPCube { get { return m_FeverMaxPCube; } set { m_FeverMaxPCube = value; } }
	//------------------------------------------------------------------------//
	//--------------------------Initialize 함수-------------------------------//
	public ItemManager()
	{
		// The lists are built here, but the item maps are only built in Init. Any item lookup
		// before Init runs finds a null map.
		m_listNewObject = new List<ulong>();
		m_listDropItemPool = new List<DropItem>();
		m_listDropedItem = new List<DropItem>();

		// Grade.Count means no auto-sell grade is reserved.
		m_ReservedItemSellGrade = Grade.Count;

		m_listBlockObject = new List<ulong>();
	}

	//아이템 정보 초기화
	public override void Init()
	{
		base.Init();

		// These collections must exist before LoadItemTable, which fills m_mapItemInfo and,
		// through SetSkinAllList, m_listAllSkinId.
		m_mapItemInfo = new Dictionary<uint, ItemInfo>();
		m_mapMyItem = new Dictionary<ulong, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM>();
		m_listUsersItem = new List<P_ACCOUNT_LOGIN_ACK.Types.S_ITEM>();
		m_listAllSkinId = new List<uint>();
		
		LoadItemTable("ItemTable.bytes");

		// All drop objects are parented under this root. It is kept across scene loads so that
		// pooled drops survive scene changes.
		GameObject itemRootObject = new GameObject();
		itemRootObject.name = "_Item Root";
		ItemRoot = itemRootObject.transform;
		itemRootObject.transform.parent = GameManager.Instance.ContainerRoot;
		DontDestroyOnLoad(itemRootObject);

		// Read after the table has loaded. If an ID is absent, the field stays null and the
		// matching drop methods return without doing anything.
		m_GoldItemInfo = GetItemInfo(5000);
		m_CubeItemInfo = GetItemInfo(9000);
		m_PCubeItemInfo = GetItemInfo(9001);
	}

	//아이템 테이블 데이트 읽어오기
	private void LoadItemTable(string strPath)
	{
		List<string[]> lines = SQLiteManager.Instance.ReadSQLiteFile(strPath, false);

		for (int i = 0, size = lines.Count; i < size; ++i)
		{
			string[] split = lines[i];
			// Only rows with exactly 32 columns are parsed. Any other row is skipped without
			// notice.
			if (split.Length != 32)
			{
				continue;
			}

			ItemInfo info = new ItemInfo(split);
			try
			{
				// Dictionary.Add throws on a repeated ID, and the empty catch swallows it, so the
				// first row with a given ID wins.
				m_mapItemInfo.Add(info.ID, info);
			}
			catch (System.Exception)
			{
			}
		}

		SetSkinAllList();
	}
	//---------------------------------------------------------------------------//
	//--------------------------Block / New 함수---------------------------------//
	public void AddBlock(ulong serial)
	{
		m_listBlockObject.Add(serial);
	}

	public void RemoveBlock(ulong serial)
	{
		if (IsBlock(serial) == true)
		{
			m_listBlockObject.Remove(serial);
		}
	}

	public void ClearBlock()
	{
		m_listBlockObject.Clear();
	}

	public bool IsBlock(ulong serial)
	{
		// List.Find returns 0 when nothing matches, so a nonzero result means the serial is in the
		// list.
		ulong found = m_listBlockObject.Find((x) => x == serial);
		return found != 0;
	}

	public void AddNew(ulong serial)
	{
		m_listNewObject.Add(serial);
		// The name tag window may not exist yet, so it is only refreshed when present.
		if (UIManager.Instance.NameTagWindow != null)
		{
			UIManager.Instance.NameTagWindow.RefreshWindow();
		}
	}

	public void RemoveNew(ulong serial)
	{
		if (IsNew(serial) == true)
		{
			m_listNewObject.Remove(serial);
		}
	}

	public void ClearNew()
	{
		m_listNewObject.Clear();
		if (UIManager.Instance.NameTagWindow != null)
		{
			UIManager.Instance.NameTagWindow.RefreshWindow();
		}
	}

	public bool IsNew(ulong serial)
	{
		ulong found = m_listNewObject.Find((x) => x == serial);
		return found != 0;
	}
	//---------------------------------------------------------------------------//
	//--------------------------Method 함수--------------------------------------//
	//아이템 추가하기
	public void AddItem(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
	{
		// Items whose ID is not in the table are dropped here and never reach the list or the map.
		ItemInfo itemData = this.GetItemInfo(itemObj.Id);
		if (itemData == null)
		{
			return;
		}

		m_listUsersItem.Add(itemObj);
		// Serials must be unique, because Dictionary.Add throws for a serial that is already in
		// the map.
		m_mapMyItem.Add(itemObj.Serial, itemObj);
	}

	//아이템 모두 지우기
	public void ClearMyItem()
	{
		m_listUsersItem.Clear();
		m_mapMyItem.Clear();
	}

	//아이템 리스트 만들기
	public void MakeItemList()
	{
		m_listUsersItem.Clear();
		// Order follows the dictionary's enumeration, so call Sort or SortMyItem afterwards if a
		// particular order is needed.
		m_listUsersItem.AddRange(m_mapMyItem.Values);		
	}

	//아이템 팔기
	public void RequestItemSell(ulong itemSerial)
	{
		NetworkManager.Instance.RequestItemSell(itemSerial);
	}

	//아이템 팔기
	public void ResponseItemSell(P_ITEM_SELL_ACK ack)
	{
		// Removing the sold item first means the next RequestItemSellByGrade call cannot pick the
		// same serial again.
		RemoveItem(ack.ItemSerial);
		UIManager.Instance.StatusWindow.ResponseSellItem();
		AccountManager.Instance.IncreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.GainGold);

		// Continues the auto-sell chain by selling one item per server reply.
		if (m_ReservedItemSell == true)
		{
			if (RequestItemSellByGrade(m_ReservedItemSellGrade) == false)
			{
				// Invoke can only call a method with no parameters, so it reaches the private
				// overload below, which retries once after 0.1 seconds.
				Invoke("RequestItemSellByGrade", 0.1f);
			}
		}
	}
	
	//자동 판매 끝 받음
	public void FinishItemSellByGrade()
	{
		m_ReservedItemSell = false;
		m_ReservedItemSellGrade = Grade.Count;
	}
	
	//예약된 등급으로 아이템 판매 재시도
	private void RequestItemSellByGrade()
	{
		if (m_ReservedItemSellGrade != Grade.Count)
		{
			if (RequestItemSellByGrade(m_ReservedItemSellGrade) == false)
			{
				FinishItemSellByGrade();
			}
		}
	}
	//등급에 따른 아이템 팔기
	public bool RequestItemSellByGrade(Grade sellGrade)
	{
		// Picks the first item in list order that qualifies, sends a sale request for it, and
		// reserves the grade so ResponseItemSell keeps going. For example, sellGrade Rare matches
		// Normal, Magic and Rare items, but not Unique.
		for (int i = 0, size = m_listUsersItem.Count; i < size; ++i)
		{
			P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = m_listUsersItem[i];
			if (item == null)
			{
				continue;
			}

			// Enchanted items (ELv above 0) are never auto-sold.
			if (item.ELv > 0)
			{
				continue;
			}

			ItemInfo itemInfo = GetItemInfo(item.Id);
			if (itemInfo == null)
			{
				continue;
			}

			// Items with Grade.Default are excluded. Every other grade up to and including
			// sellGrade qualifies.
			if (itemInfo.Grade != Grade.Default && itemInfo.Grade <= sellGrade)
			{
				m_ReservedItemSell = true;
				m_ReservedItemSellGrade = sellGrade;

				RequestItemSell(item.Serial);
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Uses the grade of the given item as the threshold, so this item and everything of equal or
	/// lower grade becomes eligible.
	/// </summary>
	public bool RequestItemSellByGrade(ulong itemSerial)
	{
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemData = GetItem(itemSerial);
		if (itemData == null)
		{
			return false;
		}

		ItemInfo itemInfo = GetItemInfo(itemData.Id);
		if (itemInfo == null)
		{
			return false;
		}

		return RequestItemSellByGrade(itemInfo.Grade);
	}
	
	//아이템 지우기
	public void RemoveItem(ulong serial)
	{
		// The lookup goes through the list, but the removal goes through the map, and the list is
		// then rebuilt from the map so the two match again.
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemData = GetItem(serial);
		if (itemData == null)
		{
			return;
		}

		m_mapMyItem.Remove(serial);

		MakeItemList();
	}

	//아이템을 장착했는지
	public bool IsEquipItem(ulong serial)
	{
		if (serial == 0)
		{
			return true;
		}

		return false;
	}

	//아이템 장착하기
	public void EquipItem(int characterID, int itemID, int deletedItemID)
	{
	}
	
	//등급에 따라 비교하는 함수
	private static int CompareItemByGrade(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj1, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj2)
	{
		// Both IDs are expected to be in the item table, because the Grade of each lookup is read
		// without a null check.
		ItemInfo item1 = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj1.Id);
		ItemInfo item2 = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj2.Id);

		// Orders items by ascending grade.
		return (item1.Grade < item2.Grade) ? -1 : 1;
	}

	//아이템 정렬하기
	public void SortMyItem()
	{
		// The list is rebuilt from the map before sorting, so any items that were added only to
		// the list are discarded.
		m_listUsersItem.Clear();
		m_listUsersItem.AddRange(m_mapMyItem.Values);
		m_listUsersItem.Sort(ItemManager.CompareItemByGrade);
	}

	// 아이템 테이블 정보 검색
	public ItemInfo GetItemInfo(uint ID)
	{
		ItemInfo itemInfo = null;
		
		// TryGetValue leaves itemInfo null when the ID is missing, so callers receive null instead
		// of an exception.
		m_mapItemInfo.TryGetValue(ID, out itemInfo);

		return itemInfo;
	}

	// 아이템 테이블 정보 검색
	public ItemInfo GetItemInfo(int ID)
	{
		// A negative ID wraps around to a large uint when cast, which then fails the lookup and
		// yields null.
		return this.GetItemInfo((uint)ID);
	}
	//---------------------------------------------------------------------------//
	//--------------------------DropItem 함수------------------------------------//
	//전투 준비 - 1.아이템 드랍 2.골드 드랍 3.큐브 드랍
	public void Preparation(int stageID = 0)
	{
		// Cube counters start over for each battle, so the per-stage caps apply per battle.
		m_CurrentDropedCubeCount = 0;
		m_CurrentDropedPCubeCount = 0;

		// Adds 30 gold objects to the pool on every call, including calls with stageID 0.
		CreateGoldDropItems();

		if (stageID == 0)
		{
			// With no reward info, GoldDrop, CubeDrop and PCubeDrop all return early, so nothing
			// drops.
			m_StageRewardInfo = null;
			return;
		}
		
		m_StageRewardInfo = StageManager.Instance.GetStageRewardInfo(stageID);
		if (m_StageRewardInfo.DropCubeMaxCount > 0)
		{
			// One cube object is prepared in advance. Later cube drops create more when the pool
			// is empty.
			CreateCubeDropItems(1);
		}

		if (m_StageRewardInfo.DropPCubeMaxCount > 0)
		{
			CreatePCubeDropItems(1);
		}
	}

	// 골드 드랍 만들기
	public void CreateGoldDropItems()
	{
		if (m_GoldItemInfo == null)
		{
			return;
		}
		// Calls the int overload, which makes gold objects only.
		this.CreateDropItem(30);
	}

	// 큐브 드랍 만들기
	public void CreateCubeDropItems(int count = 1)
	{
		if (m_CubeItemInfo == null)
		{
			return;
		}
		for (int i = 0; i < count; ++i)
		{
			DropItem dropItem = this.CreateDropItem(m_CubeItemInfo);
			// New objects start inactive because they sit in the pool until Drop uses them.
			dropItem.gameObject.SetActive(false);
			m_listDropItemPool.Add(dropItem);
		}
	}

	// PCube 드랍 만들기
	public void CreatePCubeDropItems(int count = 1)
	{
		if (m_PCubeItemInfo == null)
		{
			return;
		}
		for (int i = 0; i < count; ++i)
		{
			DropItem dropItem = this.CreateDropItem(m_PCubeItemInfo);
			dropItem.gameObject.SetActive(false);
			m_listDropItemPool.Add(dropItem);
		}
	}

	// DropItem 만들기(골드)
	private void CreateDropItem(int itemCount)
	{
		if (itemCount <= 0)
		{
			return;
		}
		if (m_GoldItemInfo == null)
		{
			return;
		}
		for (int i = 0; i < itemCount; ++i)
		{
			DropItem dropItem = this.CreateDropItem(m_GoldItemInfo);
			dropItem.gameObject.SetActive(false);
			m_listDropItemPool.Add(dropItem);
		}
	}

	// 아이템type 찾기
	private DropItem FindDropItem(ItemManager.Type type, bool isRemove = true)
	{
		// Returns the first pooled object of the given type. By default it is taken out of the
		// pool, so the same object cannot be handed out twice.
		for (int i = m_listDropItemPool.Count, j = 0; j < i; j++)
		{
			DropItem item = m_listDropItemPool[j];
			if (item == null)
			{
				continue;
			}

			if (item.ItemInfo.Type == type)
			{
				if (isRemove == true)
				{
					m_listDropItemPool.RemoveAt(j);
				}
				return item;
			}
		}
		return null;
	}

	// ItemID로 아이템 찾기
	private DropItem FindDropItem(int itemID, bool isRemove = true)
	{
		for (int i = m_listDropItemPool.Count, j = 0; j < i; j++)
		{
			DropItem item = m_listDropItemPool[j];
			if (item == null)
			{
				continue;
			}

			if (item.ItemInfo.ID == itemID)
			{
				if (isRemove == true)
				{
					m_listDropItemPool.RemoveAt(j);
				}
				return item;
			}
		}
		return null;
	}

	// 몬스터 사망시 골드 드랍
	private void GoldDrop(InGameSceneManager inGameSceneManager, ActorInfo actorInfo, Vector3 position)
	{
		if (actorInfo == null)
		{
			return;
		}

		if (inGameSceneManager == null)
		{
			return;
		}
		uint dropItemCount = 0;
		int dropItemAmount = 0;

		// Stages of the InfinityWar type never drop gold.
		if (StageManager.Instance.IsInfinityWar(inGameSceneManager.BaseStageInfo.StageType))
		{
			return;
		}

		if (m_StageRewardInfo == null)
		{
			return;
		}

		switch (actorInfo.ActorSubType)
		{
			case Constants.ActorSubType.Monster:
			{
				dropItemCount = m_StageRewardInfo.MonsterDropItemCount;
				// Random.Range with int arguments excludes the maximum, and the + 1 makes the
				// table's maximum amount reachable.
				dropItemAmount = UnityEngine.Random.Range(m_StageRewardInfo.MonsterDropItemMinAmount, m_StageRewardInfo.MonsterDropItemMaxAmount + 1);
				break;
			}
			case Constants.ActorSubType.BossMonster:
			{
				dropItemCount = m_StageRewardInfo.MidBossDropItemCount;
				dropItemAmount = UnityEngine.Random.Range(m_StageRewardInfo.MidBossDropItemMinAmount, m_StageRewardInfo.MidBossDropItemMaxAmount + 1);
				break;
			}
			case Constants.ActorSubType.LandBossMonster:
			case Constants.ActorSubType.WorldBossMonster:
			{
				dropItemCount = m_StageRewardInfo.BossDropItemCount;
				dropItemAmount = UnityEngine.Random.Range(m_StageRewardInfo.BossDropItemMinAmount, m_StageRewardInfo.BossDropItemMaxAmount + 1);
				break;
			}
		}

		DropItem dropItem = null;
		// Splits dropItemAmount across dropItemCount piles. With count 3 and amount 122, the first
		// pile takes a random 1 to 121 (say 100, leaving 22), the second takes 1 to 21 (say 5,
		// leaving 17), and the last pile takes the remaining 17.
		for (int i = 0; i < dropItemCount; ++i)
		{
			int amount = 0;
			if (i == (dropItemCount - 1u))  //마지막 x20 EA  1~ 19EA
			{
				amount = dropItemAmount;		// ex> 122EA         
			}
			else
			{
				// When only 1 remains before the last pile, amount stays 0, that pile is skipped,
				// and the 1 carries over to the last pile.
				if (dropItemAmount > 1)
				{
					amount = UnityEngine.Random.Range(1, dropItemAmount);	// ex> 27EA
				}   
                dropItemAmount = dropItemAmount - amount;		// ex> 22EA = 122EA - 100EA
                                                                
            }

			if (amount > 0)
			{
				// Reuses a pooled gold object when one is available, and otherwise instantiates a
				// new one.
				dropItem = this.FindDropItem(ItemManager.Type.GameMoney);
				if (dropItem == null)
				{
					dropItem = this.CreateDropItem(m_GoldItemInfo);
				}
				if (dropItem != null)
				{
					// Each pile reports its amount through inGameSceneManager.AddGold.
					dropItem.Drop(position, (uint)amount, inGameSceneManager.AddGold, true, 3f, 1.5f);
					m_listDropedItem.Add(dropItem);
				}
			}

			dropItem = null;
		}
	}

	//몬스터 사망시 큐브 드랍
	private void CubeDrop(InGameSceneManager inGameSceneManager, ActorInfo actorInfo, Vector3 position)
	{
		if (actorInfo == null)
		{
			return;
		}

		if (inGameSceneManager == null)
		{
			return;
		}

		if (m_StageRewardInfo == null)
		{
			return;
		}

		// Stops cube drops once this battle has reached the stage's cap. A cap of 0 means no cubes
		// at all.
		if (m_CurrentDropedCubeCount >= m_StageRewardInfo.DropCubeMaxCount)
		{
			return;
		}

		int cubeDropRate = 0;
		switch (actorInfo.ActorSubType)
		{
			case Constants.ActorSubType.Monster:
			{
				cubeDropRate = m_StageRewardInfo.DropCubeMonsterRate;
				break;
			}
			case Constants.ActorSubType.BossMonster:
			case Constants.ActorSubType.LandBossMonster:
			case Constants.ActorSubType.WorldBossMonster:
			{
				cubeDropRate = m_StageRewardInfo.DropCubeBossRate;
				break;
			}
		}

		// The monster or boss rate is passed to Dice together with 100. When Dice returns true,
		// exactly one cube is dropped.
		if (MonoSingleton<RandomManager>.Instance.Dice(cubeDropRate, 100) == true)
		{
			DropItem dropItem = this.FindDropItem(ItemManager.Type.Cube);
			if (dropItem == null)
			{
				dropItem = this.CreateDropItem(m_CubeItemInfo);
			}
			// A pooled cube exists only if Preparation or CubeDrop made one, so otherwise a new
			// object is instantiated here.
			dropItem.Drop(position, 1u, inGameSceneManager.AddCube, true, 3f, 1.5f);
			m_listDropedItem.Add(dropItem);
			++m_CurrentDropedCubeCount;
		}
	}

	//몬스터 사망시 PCube 드랍
	private void PCubeDrop(InGameSceneManager inGameSceneManager, ActorInfo actorInfo, Vector3 position)
	{
		if (actorInfo == null)
		{
			return;
		}

		if (inGameSceneManager == null)
		{
			return;
		}

		if (m_StageRewardInfo == null)
		{
			return;
		}

		// Same cap as for cubes, but counted separately for PCubes.
		if (m_CurrentDropedPCubeCount >= m_StageRewardInfo.DropPCubeMaxCount)
		{
			return;
		}

		int pcubeDropRate = 0;
		switch (actorInfo.ActorSubType)
		{
			case Constants.ActorSubType.Monster:
			{
				pcubeDropRate = m_StageRewardInfo.DropPCubeMonsterRate;
				break;
			}
			case Constants.ActorSubType.BossMonster:
			case Constants.ActorSubType.LandBossMonster:
			case Constants.ActorSubType.WorldBossMonster:
			{
				pcubeDropRate = m_StageRewardInfo.DropPCubeBossRate;
				break;
			}
		}

		if (MonoSingleton<RandomManager>.Instance.Dice(pcubeDropRate, 100) == true)
		{
			DropItem dropItem = this.FindDropItem(ItemManager.Type.PCube);
			if (dropItem == null)
			{
				dropItem = this.CreateDropItem(m_PCubeItemInfo);
			}
			dropItem.Drop(position, 1u, inGameSceneManager.AddPCube, true, 3f, 1.5f);
			m_listDropedItem.Add(dropItem);
			++m_CurrentDropedPCubeCount;
		}
	}

	//Drop 하는 함수
	public void FeverDropItem(ItemManager.Type type, Vector3 position, int amount)
	{
		// Only Cube, PCube and GameMoney have an ItemInfo here. Any other type returns at the null
		// check below.
		InGameSceneManager inGameSceneManager = GameManager.Instance.InGameSceneManager();
		if (inGameSceneManager == null)
		{
			return;
		}

		ItemInfo itemInfo = null;
		switch (type)
		{
			case Type.Cube:
			{
				itemInfo = m_CubeItemInfo;
				break;
			}
			case Type.PCube:
			{
				itemInfo = m_PCubeItemInfo;
				break;
			}
			case Type.GameMoney:
			{
				itemInfo = m_GoldItemInfo;
				break;
			}
		}

		if (itemInfo == null)
		{
			return;
		}

		DropItem dropItem = this.FindDropItem(type);
		if (dropItem == null)
		{
			dropItem = this.CreateDropItem(itemInfo);
		}

		// Fever drops report through the fever callbacks and pass Drop the values false, 5f and
		// 1f, where normal drops pass true, 3f and 1.5f.
		switch (type)
		{
			case Type.Cube:
			{
				dropItem.Drop(position, (uint)amount, inGameSceneManager.AddFeverCube, false, 5f, 1f);
				break;
			}
			case Type.PCube:
			{
				dropItem.Drop(position, (uint)amount, inGameSceneManager.AddFeverPCube, false, 5f, 1f);
				break;
			}
			case Type.GameMoney:
			{
				dropItem.Drop(position, (uint)amount, inGameSceneManager.AddFeverGold, false, 5f, 1f);
				break;
			}
		}

		m_listDropedItem.Add(dropItem);
	}	

	//몬스터 사망시 아이템,골드,큐브 드랍하는함수
	public void DieMonster(ActorInfo actorInfo, Vector3 position)
	{
		// All three drop kinds are rolled on each death, and each one checks its own conditions on
		// its own.
		InGameSceneManager inGameSceneManager = GameManager.Instance.InGameSceneManager();
		
		this.GoldDrop(inGameSceneManager, actorInfo, position);
		this.CubeDrop(inGameSceneManager, actorInfo, position);
		this.PCubeDrop(inGameSceneManager, actorInfo, position);
	}

	//Drop Item 만들기
	private DropItem CreateDropItem(ItemInfo itemInfo)
	{
		if (itemInfo == null)
		{
			return null;
		}
		// Instantiates the item's prefab, and the prefab must carry a DropItem component. The
		// object's active state is left unchanged, so pool callers deactivate it themselves.
		GameObject gameObject = ResourceManager.Instance.InstantiateResource(itemInfo.Prefab, true) as GameObject;
		DropItem dropItem = gameObject.GetComponent<DropItem>();
		dropItem.ItemInfo = itemInfo;
		gameObject.transform.parent = ItemRoot;
		return dropItem;
	}

	//Dropped Item 없애기
	public void RemoveDropedItem(DropItem dropItem, float time)
	{
		// The object leaves the dropped list at once, but only re-enters the pool after the delay.
		m_listDropedItem.Remove(dropItem);

		this.StartCoroutine(this.CollectionDropItem(dropItem, time));
	}

	private IEnumerator CollectionDropItem(DropItem dropItem, float delayTime)
	{
		if (dropItem == null)
		{
			yield break;
		}
		// A delay of 0 or less returns the object to the pool at once.
		if (delayTime > 0f)
		{
			yield return new WaitForSeconds(delayTime);
		}
		m_listDropItemPool.Add(dropItem);
		// Deactivating the object makes it ready for FindDropItem to hand out again.
		dropItem.gameObject.SetActive(false);
		yield break;
	}

	// 몬스터 아이템 테이블을 비워주기
	public void Clear()
	{
		// Clearing the reward info stops further drops until Preparation runs again.
		m_StageRewardInfo = null;
		this.ClearDropItems();
	}
	
	//몬스터가 드랍한 아이템 들을 지워준다.
	private void ClearDropItems()
	{
		// Stops pending CollectionDropItem coroutines so none of them adds an object to the pool
		// after it has been cleared.
		this.StopAllCoroutines();
		DropItem dropItem = null;
		for (int i = 0; i < m_listDropItemPool.Count; ++i)
		{
			dropItem = m_listDropItemPool[i];
			if (dropItem != null)
			{
				UnityEngine.Object.Destroy(dropItem.gameObject);
			}
		}
		for (int i = 0; i < m_listDropedItem.Count; ++i)
		{
			dropItem = m_listDropedItem[i];
			if (dropItem != null)
			{
				UnityEngine.Object.Destroy(dropItem.gameObject);
			}
		}
		// Both lists are emptied after their objects are destroyed, so no list keeps a reference
		// to a destroyed object.
		m_listDropItemPool.Clear();
		m_listDropedItem.Clear();
	}
	//------------------------------------------------------------------------//
	//-----------------------------잡다한 것들 수정-----------------------------//
	//아이템 정렬
	public void Sort(Constants.SortType sortType, bool ascending)
	{
		// Reorders m_listUsersItem in place. Sort types other than these three leave the list
		// unchanged.
		switch(sortType)
		{
			case Constants.SortType.Grade:
			{
				if (ascending == true)
				{
					m_listUsersItem.Sort(Sorter.SortItemGrade_Ascending);
				}
				else
				{
					m_listUsersItem.Sort(Sorter.SortItemGrade_Descending);
				}

				break;
			}
			case Constants.SortType.Attribute:
			{
				if (ascending == true)
				{
					m_listUsersItem.Sort(Sorter.SortItemAttribute_Ascending);
				}
				else
				{
					m_listUsersItem.Sort(Sorter.SortItemAttribute_Descending);
				}

				break;
			}
			case Constants.SortType.Reinforcement:
			{
				if (ascending == true)
				{
					m_listUsersItem.Sort(Sorter.SortItemReinforce_Ascending);
				}
				else
				{
					m_listUsersItem.Sort(Sorter.SortItemReinforce_Descending);
				}

				break;
			}
		}
	}

	public string GetIconSpriteName(EquipPosition pos)
	{
		switch (pos)
		{
			// Default and Shop share the same icon. Skin and HousingItemTypeCount are not listed
			// and return null.
			case EquipPosition.Default:			return "Item_icon_shop";		// 기본
			case EquipPosition.Weapon:			return "Item_icon_weapon";
			case EquipPosition.Armor:			return "Item_icon_ammor";
			case EquipPosition.Accessory:		return "Item_icon_accessory";
			case EquipPosition.SoulStone:		return "Item_icon_soulstone";
			case EquipPosition.TeamManager:		return "Item_icon_team";
			case EquipPosition.Adventure:		return "Item_icon_adventure";
			case EquipPosition.Mail:			return "Item_icon_post";
			case EquipPosition.Achievement:		return "Item_icon_achive";
			case EquipPosition.Friend:			return "Item_icon_friend";
			case EquipPosition.Collection:		return "Item_icon_Collect";
			case EquipPosition.Guild:			return "Item_icon_guild";
			case EquipPosition.Shop:			return "Item_icon_shop";
			case EquipPosition.Option:			return "Item_icon_option";
			case EquipPosition.Housing:			return "Item_icon_house";
		}

		return null;
	}

	public int EquipPositionToIndex(EquipPosition equipPosition)
	{
		// Collection maps to 0 and Skin maps to 10. Positions below Collection give negative
		// indices.
		return (int)equipPosition - (int)EquipPosition.Collection;
	}

	public EquipPosition IndexToEquipPosition(int index)
	{
		return (EquipPosition)(index + (int)EquipPosition.Collection);
	}

	public void AddDropItem(DropItem dropItem)
	{
		m_listDropedItem.Add(dropItem);
	}
	
	/// <summary>
	/// Removes the item only from the list and leaves the serial map unchanged, so the next
	/// MakeItemList or SortMyItem brings the item back.
	/// </summary>
	public void RemoveItem(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item)
	{
		m_listUsersItem.Remove(item);
	}

	public P_ACCOUNT_LOGIN_ACK.Types.S_ITEM GetItem(ulong serial)
	{
		// Searches the list, not the map, and returns null when no item has that serial.
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = m_listUsersItem.Find((x) => x.Serial == serial);

		return item;
	}

	//아이템 강화
	public P_ACCOUNT_LOGIN_ACK.Types.S_ITEM SetItemEnchant(ulong serial, uint level, uint bonus)
	{
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = GetItem(serial);

		// The item is looked up by serial, and its level and bonus are overwritten on that object.
		item.ELv = level;
		item.EBonus = bonus;

		return item;
	}

	public void SetEquipedItemEnchant(ulong char_serial, ulong item_serial, uint itemID, uint level, uint bonus)
	{
		CharacterInfoWrapper characterInfoWrapper = ActorManager.Instance.GetCharacterInfo(char_serial);

		ItemInfo itemInfo = this.GetItemInfo(itemID);
		if (itemInfo == null)
		{
			return;
		}

		// Writes the ID, level and bonus into the character's weapon, armor or accessory slot,
		// depending on the item's equip position. Other positions change nothing.
		switch(itemInfo.EquipPosition)
		{
		case ItemManager.EquipPosition.Weapon:
			characterInfoWrapper.WeaponId = (EncUInt)itemID;
			characterInfoWrapper.WeaponELv = (EncUInt)level;
			characterInfoWrapper.WeaponEBonus = (EncUInt)bonus;
			break;

		case ItemManager.EquipPosition.Armor:
			characterInfoWrapper.ArmorId = (EncUInt)itemID;
			characterInfoWrapper.ArmorELv = (EncUInt)level;
			characterInfoWrapper.ArmorEBonus = (EncUInt)bonus;
			break;

		case ItemManager.EquipPosition.Accessory:
			characterInfoWrapper.AccessoryId = (EncUInt)itemID;
			characterInfoWrapper.AccessoryELv = (EncUInt)level;
			characterInfoWrapper.AccessoryEBonus = (EncUInt)bonus;
			break;
		}	
	}

	// 보상으로 받은 아이템 리스트에 추가하기
	public void AddRewardItem(S_REWARD reward)
	{
		AddRewardItem(reward.Serial, reward.Id);
	}

	public void AddRewardItem(ulong serial, uint id)
	{
		// Builds an item with no enchant level or bonus, adds it to the owned items, and marks its
		// serial as new.
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = GetDefaultItem(serial, id);
		AddItem(item);
		AddNew(serial);
	}

	public P_ACCOUNT_LOGIN_ACK.Types.S_ITEM GetDefaultItem(ulong serial = 0, uint Id = 0, uint eLv = 0, uint bonus = 0)
	{
		// Unset arguments default to 0, so a call with no arguments builds an item with serial 0
		// and ID 0.
		P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.Builder builder = P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder();
		builder.SetSerial(serial);
		builder.SetId(Id);
		builder.SetELv(eLv);
		builder.SetEBonus(bonus);
		return builder.Build();
	}

	public void SetSkinAllList()
	{
		foreach (KeyValuePair<uint, ItemInfo> item in m_mapItemInfo)
		{
			// Collects every skin in the table except HousingManager.default_skin. Each call
			// appends to the list without clearing it first.
			if (item.Value.EquipPosition == EquipPosition.Skin && HousingManager.default_skin != item.Value.ID)
			{
				m_listAllSkinId.Add(item.Value.ID); 
			}
		}
	}

	public void ResponseItemList(IList<P_ACCOUNT_LOGIN_ACK.Types.S_ITEM> listItem)
	{
		// Clears first, so the server's list fully replaces the items held before.
		ClearMyItem();

		for (int i = 0; i < listItem.Count; i++)
		{
			AddItem(listItem[i]);
		}
	}
	//------------------------------------------------------------------------//
}
