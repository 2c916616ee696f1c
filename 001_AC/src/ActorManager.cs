/*
 * Keeps the game's actor registry as a singleton component. At Init it loads the character table
 * into an ID-to-ActorInfo map and evolution-set groups. It holds the player's owned champ and
 * minimon records in paired list/map collections, and spawns, tracks and destroys the scene actors
 * under one root transform: the player champ with its three minimon slots, enemy champs, monsters,
 * defense and offense objects, and monster groups. Update finishes dying actors, expires summoned
 * ones, and hides or shows monsters by distance from the champ. Targeting ranks candidates by
 * squared NavMesh path length through one shared path object and sorted list that ShowArrow also
 * reads. Init must run before any lookup or creation, because it builds the maps, lists and root
 * the rest dereferences.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System;
using static Constants;
using Google.ProtocolBuffers.Collections;
using AnimationOrTween;

public class ActorManager : MonoSingleton<ActorManager>
{
	/// <summary>
	/// Serials marked as blocked. AddBlock does not check for duplicates, and RemoveBlock removes
	/// only the first occurrence, so a serial added twice stays blocked after one removal.
	/// </summary>
	private List<ulong> m_listBlockObject = new List<ulong>();

	/// <summary>
	/// Serials of characters flagged as new, split by main type. AddNew fills these lists, and
	/// RemoveNew and the RemoveAll methods clear them.
	/// </summary>
	private List<ulong> m_listNewChamp = new List<ulong>();
    private List<ulong> m_listNewMinim = new List<ulong>();

	/// <summary>
	/// Owned champ records, kept in step with m_mapMyChamp. The list is the sortable, displayable
	/// view and the map serves lookups by serial; the minimon pair below follows the same rule.
	/// </summary>
	private List<CharacterInfoWrapper> m_listMyChamp = new List<CharacterInfoWrapper>();
    private List<CharacterInfoWrapper> m_listMyMinimon = new List<CharacterInfoWrapper>();

	/// <summary>
	/// Filled by LoadActorTable and keyed by actor ID; it stays null until Init runs, so lookups
	/// made before Init throw.
	/// </summary>
	private Dictionary<int, ActorInfo> m_mapActorInfo;
	/// <summary>
	/// Monsters keyed by the ID given to AddMonster, parallel to m_listMonster. ClearMonsters and
	/// CompleteDieMonster remove by CharacterInfo.Serial, so monsters need to be registered under
	/// their serial for those removals to find them.
	/// </summary>
	private Dictionary<ulong, Monster> m_mapMonster;
    private Dictionary<ulong, CharacterInfoWrapper> m_mapMyChamp;
    private Dictionary<ulong, CharacterInfoWrapper> m_mapMyMinimon;
    /// <summary>
    /// Evolution set number mapped to the actor IDs in that set, in table row order.
    /// </summary>
    private Dictionary<int, List<int>> m_mapEvolutionSet = new Dictionary<int, List<int>>(); 

	public delegate void OnActorDieEvent(Actor actor);
	public static event OnActorDieEvent OnActorDie;

	public delegate void OnMonsterGroupRemoveEvent(MonsterGroup monsterGroup);
	public static event OnMonsterGroupRemoveEvent OnMonsterGroupRemove;

	public delegate void OnActorManagerEvent();
	public static event OnActorManagerEvent OnChampBPMaxEvent;

	/// <summary>
	/// Parent of every spawned actor and of the arrow. ShowAllActor and HideAllActor toggle this
	/// single object to show or hide all of them at once.
	/// </summary>
	private Transform	m_tranActorRoot;
	
	private Champ m_Champ;
	private List<Monster>	m_listMonster;
	private List<DefenseObject>	m_listDefenseObject;
	private List<OffenseObject>	m_listOffenseObject;	
	private List<Champ>	m_listEnemyChamp;
	private List<MonsterGroup>	m_listMonsterGroup;
	private List<ActorInfo> m_listAllInfo;

	public CharacterInfoWrapper CurrentChampObject;
	/// <summary>
	/// One entry per minimon slot, 0 to 2. UnequipMinimon clears an entry together with the spawned
	/// minimon in that slot.
	/// </summary>
	public CharacterInfoWrapper[] CurrentMinimonObject = new CharacterInfoWrapper[3];

	/// <summary>
	/// Countdown to the next sight pass in Update. It is reset to Constants.DistanceCheckTime after
	/// each pass.
	/// </summary>
	private float m_SightCheckRemainTime;
	private bool m_SightCheck = true;
	/// <summary>
	/// Monsters counted as in view during the last sight pass. ShowArrow only points the arrow at
	/// an enemy while this list is empty.
	/// </summary>
	private List<Monster> m_listMonsterInSight = new List<Monster>();

	/// <summary>
	/// Actors that have died and are waiting for their CompleteDieTime. Update completes each one
	/// and drops it from the list.
	/// </summary>
	private List<Actor> m_listDeadActor = new List<Actor>();
	private Actor m_LastDieActor = null;

	/// <summary>
	/// Summoned actors that have a SummonFinishTime. Update kills each one once that time has
	/// passed.
	/// </summary>
	private List<Actor> m_listSummonee = new List<Actor>();

	/// <summary>
	/// Reused list of (squared path length, actor) pairs in ascending order. GetClosestEnemy fills
	/// it on the player-side branch, and ShowArrow then reads entry 0 from it.
	/// </summary>
	private List<KeyValuePair<float, Actor>>	m_listSortedActorByDistance = new List<KeyValuePair<float, Actor>>();
	public Material ChampShadowMaterial;
	public Material MonsterShadowMaterial;

	/// <summary>
	/// A single path object that GetPath overwrites on every call, so callers must read each result
	/// before the next path query.
	/// </summary>
	private NavMeshPath m_NavMeshPath = new NavMeshPath();

	private GameObject m_goArrow;
	private string m_ArrowPath = "Prefabs/CommonObject/Arrow";
	
	public List<ulong> SortedListBlockObjectID
	{
		get
		{
			return m_listBlockObject;
		}

	}

	public void AddBlock(ulong serial)
	{
		m_listBlockObject.Add(serial);
	}

	public void RemoveBlock(ulong serial)
	{
		if(IsBlock(serial))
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
		// List.Find returns 0 when nothing matches, so a serial of 0 is always reported as not
		// blocked.
		ulong block = m_listBlockObject.Find( delegate( ulong elem ){ return elem == serial; });
		
		return (block == 0) ? false : true;
	}

	public List<ulong> SortedListNewChampID
	{
		get
		{
			return m_listNewChamp;
		} 

	}

    public List<ulong> SortedListNewMinimID
    {
        get
        {
            return m_listNewMinim;
        }

    }
	
	/// <summary>
	/// The actor info must exist, since its main type is read without a null check. Any type other
	/// than Champ goes to the minimon list. The name tag window is refreshed, and then an analytics
	/// event is sent.
	/// </summary>
	public void AddNew(CharacterInfoWrapper character)
	{
		if (character == null)
		{
			return;
		}

		ActorInfo actorInfo = 
                MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);

		if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
		    m_listNewChamp.Add(character.Serial);
		}
        else
        {
            m_listNewMinim.Add(character.Serial);
        }

        if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
        {
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
        }

        MonoSingleton<AnalyticsManager>.Instance.CharacterEvent(actorInfo);
	}
	
	/// <summary>
	/// Checks both lists, because the caller need not know the character's type. At most one
	/// occurrence is removed from each list.
	/// </summary>
	public void RemoveNew(ulong serial)
	{
		if (IsChampNew(serial))
		{
			m_listNewChamp.Remove(serial);
		}

	    if (IsMinimNew(serial))
	    {
            m_listNewMinim.Remove(serial);
	    }
	}

	public void RemoveAllChampNew()
	{
        m_listNewChamp.Clear();

        if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
        {
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
        }
    }

    public void RemoveAllMinimNew()
    {
        m_listNewMinim.Clear();

        if (null != MonoSingleton<UIManager>.Instance.NameTagWindow)
        {
            MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
        }
    }

	public bool IsChampNew(ulong serial)
	{		
		// As with IsBlock, Find returning 0 means "not found", so serial 0 never counts as new.
		ulong block = m_listNewChamp.Find( delegate( ulong elem ){ return elem == serial; });
		
		return (block == 0) ? false : true;
	}

    public bool IsMinimNew(ulong serial)
    {
        ulong block = m_listNewMinim.Find(delegate(ulong elem) { return elem == serial; });

        return (block == 0) ? false : true;
    }

    public List<CharacterInfoWrapper> MyChampList
	{
		get
		{
			return m_listMyChamp;
		} 

	}

    public List<CharacterInfoWrapper> MyMinimonList
    {
        get
        {
            return m_listMyMinimon;
        }

    }

	public Transform ActorRoot
	{
		get
		{
			return m_tranActorRoot;
		}
	}
	
	public Champ Champ
	{
		get 
		{
			return m_Champ;
		}
		set
		{
			m_Champ = value;
		}
	}
	
	public Minimon[] Minimons
	{
		get
		{
			// Reads through the current champ, so this is null whenever no champ exists.
			// RemoveMinimon and SetAIUpdateCycle check for that before indexing.
			return m_Champ == null ? null : m_Champ.Minimons;
		}
	}
	
	public List<Monster> Monsters
	{
		get
		{
			return m_listMonster;
		}
	}
	
	public List<DefenseObject> DefenseObjects
	{
		get
		{
			return m_listDefenseObject;
		}
	}
	
	public List<OffenseObject> OffenseObjects
	{
		get
		{
			return m_listOffenseObject;
		}
	}

	public List<Champ> EnemyChamps
	{
		get
		{
			return m_listEnemyChamp;
		}
	}	

	public List<ActorInfo> SortedAllInfo
	{
		get
		{
			return m_listAllInfo;
		}
	}
	
	public float AIUpdateCycle { get; set; }
	
	public bool SightCheck { set { m_SightCheck = value; } }

	public Actor LastDieActor
	{
		get
		{
			return m_LastDieActor;
		}
	}

	public List<Actor> ListDeadActor
	{
		get
		{
			return m_listDeadActor;
		}
	}

	public TeamManager TeamManager { get; private set; }

	/// <summary>
	/// Counts come from the lists. After RemoveChampInfo or RemoveMinimonInfo they can differ from
	/// GetMyChampCount and GetMyMinimonCount, which count the maps.
	/// </summary>
	public int GetCharacterCount()
	{
		return GetChampCount() + GetMinimonCount();
	}

    public int GetChampCount()
	{
		return m_listMyChamp.Count;
	}

    public int GetMinimonCount()
	{
		return m_listMyMinimon.Count;
	}
	
	/// <summary>
	/// Order matters. The table load comes first, the root must exist before anything is parented
	/// to it, and the collections must be created before any Create or Add call. HideArrow does
	/// nothing here unless an arrow was already loaded.
	/// </summary>
	public override void Init()
	{
		base.Init();
		
		GameManager.OnChangeLevel += OnChangeLevel;
		
		LoadActorTable( "CharacterTable.bytes" );
		
		// Actor Root object 생성.
		GameObject goActorRoot = new GameObject();
		goActorRoot.name = "_Actor Root";
		
		m_tranActorRoot = goActorRoot.transform;
		m_tranActorRoot.parent = MonoSingleton<GameManager>.Instance.ContainerRoot;
		
		// Marks the root to survive scene loads, so spawned actors are not destroyed by scene
		// changes and must be removed explicitly.
		DontDestroyOnLoad( goActorRoot );
		
		m_mapMonster = new Dictionary<ulong, Monster>();
	    m_mapMyChamp = new Dictionary<ulong, CharacterInfoWrapper>();
	    m_mapMyMinimon = new Dictionary<ulong, CharacterInfoWrapper>();
		
		m_listMonster = new List<Monster>();
		m_listDefenseObject = new List<DefenseObject>();
		m_listOffenseObject = new List<OffenseObject>();
		m_listEnemyChamp = new List<Champ>();
		m_listMonsterGroup = new List<MonsterGroup>();

		// One TeamManager is created per Init and only exposed through the property; this class
		// does not use it itself.
		TeamManager = new TeamManager();

		ChampShadowMaterial = 
                Resources.Load("Shadow/PC_ShadowMaterial", typeof(Material)) as Material;
		MonsterShadowMaterial = 
                Resources.Load("Shadow/Mon_ShadowMaterial", typeof(Material)) as Material;

		HideArrow();
	}
	
	/// <summary>
	/// Returns false for serial 0 or an unknown serial, and leaves the ref arguments untouched in
	/// that case.
	/// </summary>
	public bool GetMyChampInfo(ulong serial, ref uint id, ref uint lv, ref uint elv)
	{
		if (serial == 0)
		{
			return false;
		}
		
		CharacterInfoWrapper character = GetMyChamp(serial);
		if (character == null)
		{
			return false;
		}
		
		id = character.Id;
		lv = character.Lv;
		elv = character.ELv;
		
		return true;
	}
	
	public bool GetMyMinimonInfo(ulong serial, ref uint id, ref uint lv, ref uint elv)
	{
		if (serial == 0)
		{
			return false;
		}
		
		CharacterInfoWrapper character = GetMyMinimon(serial);
		if (character == null)
		{
			return false;
		}
		
		id = character.Id;
		lv = character.Lv;
		elv = character.ELv;
		
		return true;
	}

	/// <summary>
	/// Writes a ref group only when its source exists. The caller's values survive otherwise, so
	/// callers should set defaults before calling. The leader comes from
	/// AccountManager.DelegateChampSerial; the champ and minimons 1 to 3 come from the spawned
	/// champ and its slots 0 to 2.
	/// </summary>
	public void GetTeamInfos(ref uint leaderID, ref uint leaderLV, ref uint leaderELV,
							  ref uint champID, ref uint champLV, ref uint champELV, 
							  ref uint minimon1ID, ref uint minimon1LV, ref uint minimon1ELV, 
							  ref uint minimon2ID, ref uint minimon2LV, ref uint minimon2ELV, 
							  ref uint minimon3ID, ref uint minimon3LV, ref uint minimon3ELV)
	{
		CharacterInfoWrapper character = GetMyChamp(AccountManager.Instance.DelegateChampSerial);

        if (character != null)
        {
            leaderID = character.Id;
            leaderLV = character.Lv;
            leaderELV = character.ELv;
        }
		
		if (m_Champ != null)
		{
			character = m_Champ.CharacterInfo;
	        if (character != null)
	        {
	            champID = character.Id;
	            champLV = character.Lv;
	            champELV = character.ELv;
			}
			
			if (m_Champ.Minimons[0] != null)
			{
				character = m_Champ.Minimons[0].CharacterInfo;
		        if (character != null)
		        {
		            minimon1ID = character.Id;
		            minimon1LV = character.Lv;
		            minimon1ELV = character.ELv;
				}
			}

			if (m_Champ.Minimons[1] != null)
			{
				character = m_Champ.Minimons[1].CharacterInfo;
		        if (character != null)
		        {
		            minimon2ID = character.Id;
		            minimon2LV = character.Lv;
		            minimon2ELV = character.ELv;
				}
			}

			if (m_Champ.Minimons[2] != null)
			{
				character = m_Champ.Minimons[2].CharacterInfo;
		        if (character != null)
		        {
		            minimon3ID = character.Id;
		            minimon3LV = character.Lv;
		            minimon3ELV = character.ELv;
				}			
			}
		}
	}
	
	/// <summary>
	/// Subscribers to the BP-max event are dropped on every level change. The arrow is destroyed on
	/// every change except one into the loading scene, so it survives the loading screen itself.
	/// </summary>
	private void OnChangeLevel(string sceneName)
	{
		OnChampBPMaxEvent = null;

		if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType !=
                BaseSceneManager.SceneType.LOADING)
		{
			DestroyArrow();
		}			
	}

	/// <summary>
	/// All three static events are cleared here, because static subscribers would otherwise outlive
	/// this instance.
	/// </summary>
	void OnDestroy()
	{
		OnActorDie = null;
		OnMonsterGroupRemove = null;
		OnChampBPMaxEvent = null;

        GameManager.OnChangeLevel -= OnChangeLevel; 
    }
	
	public void LoadInGame()
	{
		LoadArrow();
		
		if (m_Champ != null)
		{
			m_Champ.LoadInGame();
		}
	}
	
	/// <summary>
	/// Idempotent: the arrow is created once, and later calls are ignored until DestroyArrow runs.
	/// Parenting it under the actor root makes HideAllActor hide it too.
	/// </summary>
	public void LoadArrow()
	{
		if (m_goArrow != null)
		{
			return;
		}

		m_goArrow = 
                MonoSingleton<ResourceManager>.Instance.InstantiateResource(m_ArrowPath, false) as GameObject;
		m_goArrow.transform.parent = m_tranActorRoot;
	}
	
	/// <summary>
	/// After destroying the instance, the path is also handed back to the resource manager, so the
	/// next LoadArrow loads it again.
	/// </summary>
	private void DestroyArrow()
	{
		if (m_goArrow == null)
		{
			return;
		}
		
		UnityEngine.Object.Destroy(m_goArrow);
		m_goArrow = null;
		
		MonoSingleton<ResourceManager>.Instance.RemoveResource(m_ArrowPath);
	}
	
	/// <summary>
	/// Rows whose column count differs from ActorTableColumn.ColumnCount are skipped.
	/// Dictionary.Add throws on a repeated ID. Evolution groups collect IDs in row order, and
	/// m_listAllInfo is filled from the map values once the loop ends.
	/// </summary>
	private void LoadActorTable( string strPath )
	{
		m_mapActorInfo = new Dictionary<int, ActorInfo>();
		m_listAllInfo = new List<ActorInfo>();

		List<string[]> resultList = 
                MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile(strPath, false);
		
		int iResultCount = resultList.Count;
		for (int i = 0; i < iResultCount; i++)
		{
			string[] result = resultList[i];
			
			if (result.Length != (int)ActorInfo.ActorTableColumn.ColumnCount)
			{
				continue;
			}				
			
			ActorInfo actorInfo = new ActorInfo( result );
			m_mapActorInfo.Add(actorInfo.ID, actorInfo);

			List<int> evolutionList = null;
			if (!m_mapEvolutionSet.TryGetValue(actorInfo.EvolutionSet, out evolutionList))
			{
				evolutionList = new List<int>();
				m_mapEvolutionSet.Add(actorInfo.EvolutionSet, evolutionList);
			}

			evolutionList.Add(actorInfo.ID);
		}

		m_listAllInfo.AddRange(m_mapActorInfo.Values);
	}
	
	/// <summary>
	/// Stores the cycle and pushes it to the minimons and monsters that exist now. Actors spawned
	/// later do not receive the new value from here.
	/// </summary>
	public void SetAIUpdateCycle(float fAIUpdateCycle)
	{
		AIUpdateCycle = fAIUpdateCycle;
		
		if (Minimons != null)
		{
			int iIdx = Minimons.GetLength(0);
			for (int i = 0; i < iIdx; i++)
			{
				Minimon minimon = Minimons[i];
				if (minimon != null)
				{
					minimon.AIUpdateCycle = fAIUpdateCycle;
				}
			}
		}
		
		int iCount = m_listMonster.Count;
		for (int i = 0; i < iCount; i++)
		{
			m_listMonster[i].AIUpdateCycle = fAIUpdateCycle;
		}
	}
	
	/// <summary>
	/// Returns null for any ID missing from the table, because TryGetValue leaves actorInfo null
	/// whether the ID is 0 or not.
	/// </summary>
	public ActorInfo GetActorInfo(int actorID)
	{
		ActorInfo actorInfo = null;

		if (m_mapActorInfo.TryGetValue( actorID, out actorInfo ) == false)
		{
			if (actorID == 0)
			{
				return null;
			}
		}

		return actorInfo;
	}
	
	public ActorInfo GetActorInfo(uint actorID)
	{
		// The cast wraps IDs above int.MaxValue to negative numbers, which never match a table
		// key.
		return GetActorInfo((int)actorID);
	}

	/// <summary>
	/// Returns the stored list itself, not a copy, so changes the caller makes affect later
	/// lookups. Returns null for an unknown set.
	/// </summary>
	public List<int> GetEvolutionList(int evolutionSet)
    {
        List<int> list = null;
        m_mapEvolutionSet.TryGetValue(evolutionSet, out list); 

        return list;
    }

	/// <summary>
	/// Returns null for an unknown or empty set. IDs without table info are skipped, so the result
	/// can be shorter than the ID list.
	/// </summary>
	public List<ActorInfo> GetEvolutionActorInfoList(int evolutionSet)
    {
        List<int> list = GetEvolutionList(evolutionSet);
        if (list == null || list.Count == 0)
        {
            return null;
        }

        var infoList = new List<ActorInfo>(); 

        for (int i = 0; i < list.Count; i++)
        {
            ActorInfo info = GetActorInfo(list[i]);
            if (info == null)
            {
                continue;
            }

            infoList.Add(info);
        }

        return infoList;
    }
    	
	/// <summary>
	/// Each party takes four consecutive deck slots: the champ, then three minimons that map to
	/// minimon slots 0 to 2. For example, party 1 reads slot 4 for the champ and slots 5, 6 and 7
	/// for minimons. Nothing is built if the champ serial is unknown, and empty or unknown minimon
	/// slots are skipped.
	/// </summary>
	public void GuildRaidPartyMembersCreate(int partyIndex = 0)
	{
		int deckStartIndex = partyIndex * 4;
		
		ulong serial = MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(deckStartIndex);
		CharacterInfoWrapper character = GetMyChamp(serial);
        if (character == null)
        {
            return;
        }
		
		Champ champ = CreateChamp(character);
		
		for (int i = 1; i < 4; ++i)
		{
			serial = MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(deckStartIndex+i);
		    if (serial == 0)
		    {
		        continue;
		    }

		    character = GetMyMinimon(serial);
		    if (character == null)
		    {
		        continue;
		    }
		    
		    CreateMinimon(character, i - 1, champ);
		}
	}
	
	/// <summary>
	/// Returns the current champ unchanged if it already has this serial. Otherwise it spawns at
	/// the target's pose and scale, or at the prefab default when the target is null. The old champ
	/// and its minimons are removed only after the new object exists. Unlike the one-argument
	/// overload, this one does not call SetStat.
	/// </summary>
	public Champ CreateChamp(CharacterInfoWrapper characterObject, Transform targetTransform)
	{
        if (m_Champ != null &&
            m_Champ.CharacterInfo != null &&
            m_Champ.CharacterInfo.Serial == characterObject.Serial)
        {
            return m_Champ;
        }

		ActorInfo actorInfo = GetActorInfo( (uint)characterObject.Id );
        if (actorInfo == null)
        {
            return null;
        }

		GameObject goChamp = null;
		if (targetTransform == null)
		{
			goChamp = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab ) as GameObject;
		}
		else
		{
	        goChamp = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab, targetTransform.position, targetTransform.rotation ) as GameObject;
		}
        if (goChamp == null)
        {
            return null;
        }
		
		if (targetTransform != null)
		{
			goChamp.transform.localScale = targetTransform.localScale;
		}
		
        goChamp.transform.parent = m_tranActorRoot;

		if (m_Champ != null)
		{
		    RemoveChamp();
		}

		m_Champ = goChamp.GetComponent<Champ>();
        m_Champ.IsEnemy = false;
		m_Champ.CharacterInfo = characterObject;
		
		if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
		{
			m_Champ.FSMManager.StartStateID = FSMStateID.STATE_LOBBY_IDLE;			
		}
		
		return m_Champ;
	}

	/// <summary>
	/// Builds a player-side champ that is not registered as m_Champ. Callers own the result. In the
	/// lobby or character-select scene it starts in the lobby idle state.
	/// </summary>
	public Champ CreateChamp(ActorInfo actorInfo)
	{
        if (actorInfo == null)
        {
            return null;
        }

		GameObject goChamp = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab ) as GameObject;
        if (goChamp == null)
        {
            return null;
        }

        goChamp.transform.parent = m_tranActorRoot;

        Champ champ = goChamp.GetComponent<Champ>();
        if (champ == null)
        {
            return null;
        }

		champ.IsEnemy = false;
		if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY ||
            MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.CHARACTERSELECT)
		{
			champ.FSMManager.StartStateID = FSMStateID.STATE_LOBBY_IDLE;			
		}
		
		return champ;
	}

	/// <summary>
	/// Registers the new champ as m_Champ after removing the previous one and its minimons, then
	/// computes its stats. If spawning fails, the old champ stays in place.
	/// </summary>
	public Champ CreateChamp(CharacterInfoWrapper pCharacter)
	{
		ActorInfo actorInfo = GetActorInfo( (uint)pCharacter.Id );
        if (actorInfo == null)
        {
            return null;
        }
		
		Champ champ = CreateChamp( actorInfo );
        if (champ == null)
        {
            return null;
        }


		if (m_Champ != null)
		{
			RemoveChamp();
		}
		
		m_Champ = champ;
		m_Champ.CharacterInfo = pCharacter;
		m_Champ.SetStat(false);
		
		if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
		{
			m_Champ.FSMManager.StartStateID = FSMStateID.STATE_LOBBY_IDLE;
		}
	
		return m_Champ;
	}
	
	/// <summary>
	/// The enemy champ targets the current player champ and is added to m_listEnemyChamp, which
	/// targeting, lookup and ClearMonsters all read.
	/// </summary>
	public Champ CreateEnemyChamp(CharacterInfoWrapper pCharacter)
	{
		if (pCharacter == null)
		{
			return null;
		}

		ActorInfo actorInfo = GetActorInfo( (uint)pCharacter.Id );
        if (actorInfo == null)
        {
            return null;
        }
		
		GameObject goEnemyChamp = null;
		goEnemyChamp = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab ) as GameObject;
        if (goEnemyChamp == null)
        {
            return null;
        }
		
		goEnemyChamp.transform.parent = m_tranActorRoot;

		Champ champ = goEnemyChamp.GetComponent<Champ>();
		champ.IsEnemy = true;
		// 테스트용 제자리 공격
		champ.Targeting = true;
		champ.SetTarget(m_Champ);
		// 테스트용 제자리 공격
		champ.CharacterInfo = pCharacter;
		champ.SetStat(false);
		
		m_listEnemyChamp.Add(champ);
		
		return champ;	
	}

	public void DestroyEnemyChamp(Champ enemyChamp)
	{
		// Removing it from the list takes it out of targeting and lookups right away.
		m_listEnemyChamp.Remove(enemyChamp);

		UnityEngine.Object.Destroy( enemyChamp );
	}

	/// <summary>
	/// Spawns the prefab for a table ID as an unregistered, player-side Champ. Callers own the
	/// result.
	/// </summary>
	public Champ CreateActor( int protoID )
	{
		ActorInfo actorInfo = GetActorInfo( protoID );
        if (actorInfo == null)
        {
            return null;
        }

		GameObject goEnemyChamp = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab ) as GameObject;
        if (goEnemyChamp == null)
        {
            return null;
        }
		
		goEnemyChamp.transform.parent = m_tranActorRoot;
		
		Champ champ = goEnemyChamp.GetComponent<Champ>();

		champ.IsEnemy = false;

		return champ;
	}
	
	/// <summary>
	/// The slot index must be 0 to 2, because Minimons is indexed directly. An existing minimon in
	/// that slot of the current champ is destroyed before the new one is attached. SetStat then
	/// recomputes the champ's stats with the new minimon.
	/// </summary>
	public Minimon CreateMinimon(CharacterInfoWrapper pCharacter, int iSlotIndex, Champ champ)
	{
		if (pCharacter == null)
		{
			return null;
		}
		
		if (champ == null)
		{
			return null;
		}
		
		ActorInfo actorInfo = GetActorInfo( (uint)pCharacter.Id );
        if (actorInfo == null)
        {
            return null;
        }

		GameObject goMinimon = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab ) as GameObject;
        if (goMinimon == null)
        {
            return null;
        }

		goMinimon.transform.parent = m_tranActorRoot;
		
		Minimon minimon = goMinimon.GetComponent<Minimon>();
		minimon.IsEnemy = false;
		minimon.CharacterInfo = pCharacter;
		minimon.SlotIndex = iSlotIndex;
		
		if (Minimons[iSlotIndex] != null)
		{
			RemoveMinimon(iSlotIndex);
		}
		
		champ.SetMinimon(iSlotIndex, minimon);
		champ.SetStat(false);
		
		return minimon;
	}
	
	/// <summary>
	/// Attaches an enemy-side minimon to the given champ. The previous occupant of the slot is not
	/// removed here.
	/// </summary>
	public Minimon CreateEnemyMinimon(CharacterInfoWrapper characterObject, int iSlotIndex, Champ champ)
	{
		if (champ == null)
		{
			return null;
		}
		
		ActorInfo actorInfo = GetActorInfo( (uint)characterObject.Id );
        if (actorInfo == null)
        {
            return null;
        }

		GameObject goMinimon = null;
		goMinimon = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab ) as GameObject;
        if (goMinimon == null)
        {
            return null;
        }

		goMinimon.transform.parent = m_tranActorRoot;

		Minimon minimon = goMinimon.GetComponent<Minimon>();
		minimon.IsEnemy = true;	
		minimon.CharacterInfo = characterObject;
		minimon.SlotIndex = iSlotIndex;		
		champ.SetMinimon( iSlotIndex, minimon );
		champ.SetStat(false);		

        return minimon;
	}
	
	// 몬스터 추가.
	public Monster CreateMonster(ActorInfo actorInfo, Vector3 pos, Quaternion rot)
	{
        if (actorInfo == null)
        {
            return null;
        }

		GameObject goMonster = null;
		goMonster = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab, pos, rot ) as GameObject;
        if (goMonster == null)
        {
            return null;
        }

		goMonster.transform.parent = m_tranActorRoot;
		goMonster.transform.position = pos;
		goMonster.transform.rotation = rot;
		
		Monster monster = goMonster.GetComponent<Monster>();
		monster.IsEnemy = true;
		
		return monster;
	}
	
	/// <summary>
	/// Pose is set in the root's local space. Defense objects are on the player side and are not
	/// registered here; callers use AddDefenseObject.
	/// </summary>
	public DefenseObject CreateDefenseObject(ActorInfo actorInfo, Vector3 pos, Quaternion rot)
	{
		if (actorInfo == null)
		{
			return null;
		}
		
		GameObject goDefenseObject = null;
		goDefenseObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab, pos, rot ) as GameObject;
        if (goDefenseObject == null)
        {
            return null;
        }

		goDefenseObject.transform.parent = m_tranActorRoot;
		goDefenseObject.transform.localPosition = pos;
		goDefenseObject.transform.localRotation = rot;
		
		DefenseObject defenseObject = goDefenseObject.GetComponent<DefenseObject>();
		defenseObject.IsEnemy = false;
		
		return defenseObject;
	}
	
	/// <summary>
	/// Same as CreateDefenseObject, but the object is on the enemy side; callers register it with
	/// AddOffenseObject.
	/// </summary>
	public OffenseObject CreateOffenseObject(ActorInfo actorInfo, Vector3 pos, Quaternion rot)
	{
		if (actorInfo == null)
		{
			return null;
		}
		
		GameObject goOffenseObject = null;
		goOffenseObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab, pos, rot ) as GameObject;
        if (goOffenseObject == null)
        {
            return null;
        }

		goOffenseObject.transform.parent = m_tranActorRoot;
		goOffenseObject.transform.localPosition = pos;
		goOffenseObject.transform.localRotation = rot;
		
		OffenseObject offenseObject = goOffenseObject.GetComponent<OffenseObject>();
		offenseObject.IsEnemy = true;
		
		return offenseObject;
	}
		
	/// <summary>
	/// Creates an empty GameObject under the root, named after the group ID, and registers the
	/// group in m_listMonsterGroup.
	/// </summary>
	public MonsterGroup CreateMonsterGroup(int id)
	{
		GameObject gameObject = new GameObject();
		MonsterGroup monsterGroup = gameObject.AddComponent<MonsterGroup>();
		monsterGroup.ID = id;
		gameObject.transform.parent = m_tranActorRoot;
		gameObject.name = string.Format("MonsterGroup{0}", id);
		AddMonsterGroup(monsterGroup);
		return monsterGroup;
	}
	
	/// <summary>
	/// The minimon slots must be cleared before m_Champ is set to null, because RemoveMinimon
	/// reaches the slots through m_Champ.
	/// </summary>
	public void RemoveChamp()
	{
		if (m_Champ != null)
		{
			for (int i = 0; i < 3; ++i)
			{
				RemoveMinimon(i);
			}
			
			UnityEngine.Object.Destroy(m_Champ.gameObject);
			m_Champ = null;
		}
	}
	
	/// <summary>
	/// The slot index is not bounds-checked, so callers must pass 0 to 2.
	/// </summary>
	public void RemoveMinimon(int iSlotIndex)
	{
		if (Minimons == null)
		{
			return;
		}
		
		if (Minimons[iSlotIndex] != null)
		{
			UnityEngine.Object.Destroy(Minimons[iSlotIndex].gameObject);
			Minimons[iSlotIndex] = null;
		}
	}
	
	/// <summary>
	/// Dictionary.Add throws on a key that is already registered.
	/// </summary>
	public void AddMonster(ulong iInstanceID, Monster monster)
	{
		m_mapMonster.Add(iInstanceID, monster);
		m_listMonster.Add(monster);
	}
	
	/// <summary>
	/// For a player-side actor, this checks whether any monster, enemy champ or enemy champ's
	/// minimon targets it. For an enemy actor, it checks only the player champ and its minimons.
	/// Offense objects are not checked in either case.
	/// </summary>
	public bool IsTageting(Actor actor)
	{
		if (actor.IsEnemy == false)
		{
			int iMonsterCount = m_listMonster.Count;
			for (int i = 0; i < iMonsterCount; i++)
			{
				Monster monster = m_listMonster[i];
				if (monster == null)
				{
					continue;
				}
				
				if (monster.Target == actor)
				{
					return true;
				}
			}
			
			iMonsterCount = m_listEnemyChamp.Count;
			for (int i = 0; i < iMonsterCount; i++)
			{
				Champ champ = m_listEnemyChamp[i];
				if (champ == null)
				{
					continue;
				}
				
				if (champ.Target == actor)
				{
					return true;
				}
				
				for (int j = 0; j < 3; ++j)
				{
					if (champ.Minimons[j] == null)
					{
						continue;
					}
					
					if (champ.Minimons[j].Target == actor)
					{
						return true;
					}
				}
			}
		}
		else if (m_Champ != null)
		{
			if (m_Champ.Target == actor)
			{
				return true;
			}
			
			for (int i = 0; i < 3; ++i)
			{
				if (m_Champ.Minimons[i] == null)
				{
					continue;
				}
				
				if (m_Champ.Minimons[i].Target == actor)
				{
					return true;
				}
			}
		}
		
		return false;
	}

	/// <summary>
	/// Before destroying the object, the monster is removed from every collection that Update or
	/// the death tracking reads, so none of them keep a destroyed actor. An unknown ID does
	/// nothing.
	/// </summary>
	public void RemoveMonster(ulong iInstanceID)
	{
		Monster monster = null;
		m_mapMonster.TryGetValue( iInstanceID, out monster );
		
		if (monster != null)
		{
			m_listMonster.Remove( monster );
			m_mapMonster.Remove( iInstanceID );

			m_listSummonee.Remove( monster );
			m_listDeadActor.Remove( monster );
            if (m_LastDieActor == monster)
            {
                m_LastDieActor = null;
            }

			UnityEngine.Object.Destroy( monster.gameObject );
		}
	}
	
	public void AddDefenseObject(DefenseObject defenseObject)
	{
		m_listDefenseObject.Add(defenseObject);
	}
	
	public void RemoveDefenseObject(DefenseObject defenseObject)
	{
		// Returning early when the object was not in the list prevents destroying it twice.
		if (m_listDefenseObject.Remove( defenseObject ) == false)
		{
			return;
		}

		m_listDeadActor.Remove( defenseObject );
		if (m_LastDieActor == defenseObject)
		{
			m_LastDieActor = null;
		}

		UnityEngine.Object.Destroy( defenseObject.gameObject );
	}
	
	public void AddOffenseObject(OffenseObject offenseObject)
	{
		m_listOffenseObject.Add(offenseObject);
	}
	
	public void RemoveOffenseObject(OffenseObject offenseObject)
	{
		if (m_listOffenseObject.Remove( offenseObject ) == false)
		{
			return;
		}

		m_listDeadActor.Remove( offenseObject );
		if (m_LastDieActor == offenseObject)
		{
			m_LastDieActor = null;
		}
		
		UnityEngine.Object.Destroy( offenseObject.gameObject );
	}
	
	public void AddMonsterGroup(MonsterGroup monsterGroup)
	{
		m_listMonsterGroup.Add(monsterGroup);
	}

	/// <summary>
	/// The event is raised before the group leaves the list, so handlers still see it registered.
	/// It is invoked without a null check, so a subscriber must be attached.
	/// </summary>
	public void RemoveMonsterGroup(MonsterGroup monsterGroup)
	{
		OnMonsterGroupRemove(monsterGroup);

		m_listMonsterGroup.Remove(monsterGroup);
	}

	public void ClearMonsters()
	{
		// Iterates backwards because RemoveMonster shrinks the list during the loop.
		for (int i = m_listMonster.Count - 1; i >= 0; --i)
		{
			RemoveMonster(m_listMonster[i].CharacterInfo.Serial);
		}

		for (int i = 0; i < m_listEnemyChamp.Count; i++)
		{
			UnityEngine.Object.Destroy(m_listEnemyChamp[i].gameObject);
		}
		m_listEnemyChamp.Clear();

		m_listMonster.Clear();
		m_mapMonster.Clear();

		m_listDeadActor.Clear();
		m_listSummonee.Clear();

		// Defense and offense objects are only dropped from the lists here; their GameObjects are
		// not destroyed by this method.
		m_listDefenseObject.Clear();
		m_listOffenseObject.Clear();
		
		m_listMonsterGroup.Clear();

		m_LastDieActor = null;
	}
	
	/// <summary>
	/// Called from Update once an actor's CompleteDieTime has passed. It dispatches by subtype; the
	/// champ case does nothing, and subtypes not listed are ignored.
	/// </summary>
	public void CompleteDieActor(Actor actor)
	{
		actor.RemoveCommonEffects();
		
		switch(actor.ActorInfo.ActorSubType)
		{
			case ActorSubType.Champ:
				CompleteDieChamp();
				break;
			case ActorSubType.Monster:
	        case ActorSubType.BossMonster:
	        case ActorSubType.LandBossMonster:
	        case ActorSubType.WorldBossMonster:
				CompleteDieMonster(actor);	
				break;
			case ActorSubType.DefenseObject:
				CompleteDieDefenseObject(actor);	
				break;
			case ActorSubType.OffenseObject:
				CompleteDieOffenseObject(actor);
				break;
		}
	}
	
	public void CompleteDieChamp()
	{
		
	}
	
	public void CompleteDieMonster(Actor actor)
	{
		RemoveMonster(actor.CharacterInfo.Serial);
	}
	
	public void CompleteDieDefenseObject(Actor actor)
	{
		RemoveDefenseObject((actor as DefenseObject));
	}
	
	public void CompleteDieOffenseObject(Actor actor)
	{
		RemoveOffenseObject((actor as OffenseObject));
	}

	/// <summary>
	/// Returns null for any serial not in the owned champ map.
	/// </summary>
	public CharacterInfoWrapper GetMyChamp(ulong serial)
	{
		CharacterInfoWrapper character = null;

		if (m_mapMyChamp.TryGetValue( serial, out character ) == false)
		{
			if (serial == 0)
			{
				return null;
			}			
		}
		
		return character;
	}
	
	public CharacterInfoWrapper GetMyMinimon(ulong serial)
	{
		CharacterInfoWrapper character = null;

		if (m_mapMyMinimon.TryGetValue( serial, out character ) == false)
		{
			if (serial == 0)
			{
				return null;
			}			
		}
		
		return character;
	}
	
	/// <summary>
	/// Out-of-range indices are ignored. Otherwise both the stored equipment entry and the spawned
	/// minimon for the slot are cleared.
	/// </summary>
	public void UnequipMinimon(int iSlotIndex)
	{
		if (iSlotIndex >= 0 && iSlotIndex < 3)
		{
			CurrentMinimonObject[iSlotIndex] = null;
			RemoveMinimon(iSlotIndex);
		}
	}
	
	/// <summary>
	/// A serial not in the owned champ list is looked up as a minimon, so an unknown serial returns
	/// null from the minimon map.
	/// </summary>
	public CharacterInfoWrapper GetCharacterInfo(ulong iID)
	{
		if (MonoSingleton<ActorManager>.Instance.IsChamp(iID))
		{
			return GetMyChamp(iID);
		}
		
		return GetMyMinimon(iID);
	}
	
	public void RemoveCharacter(ulong iID)
	{
		if (MonoSingleton<ActorManager>.Instance.IsChamp(iID))
		{
			RemoveMyChamp(iID);
		}
		else
		{
			RemoveMyMinimon(iID);
		}
	}
		
	/// <summary>
	/// Clears only the owned records. The new-flag and block lists are left unchanged.
	/// </summary>
	public void ClearMyCharacter()
	{
		m_listMyChamp.Clear();
		m_listMyMinimon.Clear();
		m_mapMyChamp.Clear();
		m_mapMyMinimon.Clear();
	}

	/// <summary>
	/// The list is rebuilt from the map, so any order set by Sort is lost whenever a champ is
	/// removed.
	/// </summary>
	public void RemoveMyChamp(ulong iID)
	{
		if (m_mapMyChamp.Remove( iID ))
		{
			MakeChampList();
		}
	}

	public void RemoveMyMinimon(ulong iID)
	{
		if (m_mapMyMinimon.Remove( iID ))
		{
			MakeMinimonList();
		}
	}

	private void MakeChampList() 
	{
		m_listMyChamp.Clear();
		m_listMyChamp.AddRange( m_mapMyChamp.Values );
	}
	
	private void MakeMinimonList() 
	{
		m_listMyMinimon.Clear();
		m_listMyMinimon.AddRange( m_mapMyMinimon.Values );
	}	
	
	
	/// <summary>
	/// Only Champ and Minimon pick a list; for any other main type listTarget stays null and the
	/// Sort call throws. Only the list order changes, and the maps are not touched.
	/// </summary>
	public void Sort(ActorMainType actorMainType, SortType sortType, bool ascending)
	{
		List<CharacterInfoWrapper> listTarget = null;
		
		if (actorMainType == ActorMainType.Champ)
		{
			listTarget = m_listMyChamp;
		}
		else if (actorMainType == ActorMainType.Minimon)
		{
			listTarget = m_listMyMinimon;
		}

		switch(sortType)
		{
		case SortType.Attribute:
			{
				if (ascending)
				{
					listTarget.Sort(Sorter.SortCharacterAttribute_Ascending);
				}
                else
                {
                    listTarget.Sort(Sorter.SortCharacterAttribute_Descending);
                }
			}
			break;

		case SortType.Grade:
			{
				if (ascending)
				{
					listTarget.Sort(Sorter.SortCharacterGrade_Ascending);
				}
				else
				{
					listTarget.Sort(Sorter.SortCharacterGrade_Descending);
				}
			}
			break;

		case SortType.Level:
			{
				if (ascending)
				{
					listTarget.Sort(Sorter.SortCharacterLevel_Ascending);
				}
				else
				{
					listTarget.Sort(Sorter.SortCharacterLevel_Descending);
				}
			}
			break;

		case SortType.Reinforcement:
			{
				if (ascending)
				{
					listTarget.Sort(Sorter.SortCharacterReinforcement_Ascending);
				}
				else
				{
					listTarget.Sort(Sorter.SortCharacterReinforcement_Descending);
				}
			}
			break;
		}
	}
	
	/// <summary>
	/// The player side ranks enemies by squared NavMesh path length. The enemy side uses
	/// straight-line squared distance to the champ and defense objects. fSqrRange is a squared
	/// range: with 100, a path with segments of 6 and 5 gives 11 × 11 = 121 and is excluded.
	/// </summary>
	public Actor GetClosestEnemy(Actor actor, float fSqrRange, bool includeInactivateActor)
	{
		{
			Vector3 center = actor.Transform.position;

			if (actor.IsEnemy == false)
			{
				// Cleared on every call, because the list is shared with ShowArrow, which reads
				// the result of the last call.
				m_listSortedActorByDistance.Clear();

				for (int i = 0; i < m_listMonster.Count; i++)
				{
                    Monster monster = m_listMonster[i];

                    if (includeInactivateActor == false &&
                        monster.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (monster.Dead)
					{
						continue;
                    }

					AddActorToSortedList(center, monster, fSqrRange); 
                }

				for (int i = 0; i < m_listOffenseObject.Count; i++)
				{
                    OffenseObject offenseObject = m_listOffenseObject[i];

                    if (includeInactivateActor == false &&
                        offenseObject.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (offenseObject.Dead)
					{
						continue;
                    }

					AddActorToSortedList(center, offenseObject, fSqrRange); 
                }

				for (int i = 0; i < m_listEnemyChamp.Count; i++)
				{
                    Champ enemy = m_listEnemyChamp[i];

                    if (includeInactivateActor == false &&
                        enemy.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (enemy.Dead)
					{
						continue;
                    }

					AddActorToSortedList(center, enemy, fSqrRange); 
                }
								
				if (m_listSortedActorByDistance.Count > 0)
				{
					return m_listSortedActorByDistance[0].Value;
				}

				return null;
			}
			else
			{
				// fDistance takes the champ's distance even when the champ is out of range. A
				// defense object must then be both in range and closer than the champ to be
				// chosen.
				Actor closestEnemy = null;

				Vector3 vecDistance;
                float fDistance = float.MaxValue;
				
				if (m_Champ != null)
				{
                    vecDistance = m_Champ.Transform.position - center;
                    fDistance = vecDistance.sqrMagnitude;

					if (fDistance < fSqrRange)
					{
						closestEnemy = m_Champ;
					}
				}

                
				for (int i = 0; i < m_listDefenseObject.Count; i++)
				{
                    DefenseObject defenseObject = m_listDefenseObject[i];

                    if (includeInactivateActor == false &&
                        defenseObject.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (defenseObject.Dead)
					{
						continue;
                    }

					vecDistance = defenseObject.Transform.position - center;
					float sqrMagnitude = vecDistance.sqrMagnitude;

					if (sqrMagnitude < fDistance)
					{
						if (sqrMagnitude < fSqrRange)
						{
						    fDistance = vecDistance.sqrMagnitude;
						    closestEnemy = defenseObject;
						}
					}
                }
                								
				return closestEnemy;
			}
		}
	}
	
	/// <summary>
	/// The player-side cutoff grows per candidate to (range + the candidate's radius) squared, and
	/// each call uses its own list. The enemy-side branch uses plain range squared, without any
	/// radius.
	/// </summary>
	public Actor GetClosestEnemyIncludeRadius(Actor actor, float range, bool includeInactivateActor)
	{	
		{
			Vector3 center = actor.Transform.position;
			
			if (actor.IsEnemy == false)
			{
				List<KeyValuePair<float, Actor>> listSortedActorByDistance = new List<KeyValuePair<float, Actor>>();

				for (int i = 0; i < m_listMonster.Count; i++)
				{
                    Monster monster = m_listMonster[i];
                    if (includeInactivateActor == false &&
                        monster.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (monster.Dead)
					{
						continue;
                    }

					AddActorToSortedListIncludeRadius(center, monster, range, listSortedActorByDistance); 
                }

				for (int i = 0; i < m_listOffenseObject.Count; i++)
				{
                    OffenseObject offenseObject = m_listOffenseObject[i];
                    if (includeInactivateActor == false &&
                        offenseObject.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (offenseObject.Dead)
					{
						continue;
                    }

					AddActorToSortedListIncludeRadius(center, offenseObject, range, listSortedActorByDistance); 
                }

				for (int i = 0; i < m_listEnemyChamp.Count; i++)
				{
                    Champ enemy = m_listEnemyChamp[i];
                    if (includeInactivateActor == false &&
                        enemy.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (enemy.Dead)
					{
						continue;
                    }

					AddActorToSortedListIncludeRadius(center, enemy, range, listSortedActorByDistance); 
                }
								
				if (listSortedActorByDistance.Count > 0)
				{
					return listSortedActorByDistance[0].Value;
				}

				return null;
			}
			else
			{
				Actor closestEnemy = null;

				Vector3 vecDistance;
				float fRange = range * range;
                float fDistance = float.MaxValue;

				if (m_Champ != null)
				{
					vecDistance = m_Champ.Transform.position - center;
					fDistance = vecDistance.sqrMagnitude;

					if (fDistance < fRange)
					{
						closestEnemy = m_Champ;
					}
				}

				for (int i = 0; i < m_listDefenseObject.Count; i++)
				{
                    DefenseObject defenseObject = m_listDefenseObject[i];
                    if (includeInactivateActor == false &&
                        defenseObject.gameObject.activeSelf == false)
                    {
                        continue;
                    }

                    if (defenseObject.Dead)
					{
						continue;
                    }

					vecDistance = defenseObject.Transform.position - center;
					float sqrMagnitude = vecDistance.sqrMagnitude;

					if (sqrMagnitude < fDistance)
					{
						if (sqrMagnitude < fRange)
						{
							fDistance = vecDistance.sqrMagnitude;
							closestEnemy = defenseObject;
						}
					}
                }
                								
				return closestEnemy;
			}
		}
	}
	
	/// <summary>
	/// Rejects the closest reachable enemy when it is 20 units or more from the champ in a straight
	/// line (a squared distance of 400 or more). The champ must exist, and a null result flows
	/// through GetRandomTarget as null.
	/// </summary>
	public Actor GetMinimonTarget(Actor actor, float range)
	{
		Actor enemy = GetClosestEnemyIncludeRadius(actor, range, false);
		
		if (enemy != null)
		{
			float sqrMagnitude = (Champ.Transform.position-enemy.Transform.position).sqrMagnitude;
			if (sqrMagnitude >= 20*20)
			{
				return null;
			}
		}
		
		return GetRandomTarget(enemy);
	}
	
	/// <summary>
	/// For a monster in a group, this picks uniformly from the monster itself and its living,
	/// active group mates. With three such mates there are four candidates, each chosen with
	/// probability 1/4. Any other actor is returned unchanged.
	/// </summary>
	public Actor GetRandomTarget(Actor standardActor)
	{
		if (standardActor == null || standardActor.Dead)
		{
			return null;
		}
		
		if (standardActor.ActorInfo.ActorMainType == ActorMainType.Monster &&
            (standardActor as Monster).MonsterGroup != null)
		{
			List<Actor> actorList = new List<Actor>();
			actorList.Add(standardActor);
			
			MonsterGroup monsterGroup = (standardActor as Monster).MonsterGroup;
			for (int i = 0; i < monsterGroup.Monsters.Count; ++i)
			{
				Monster monster = monsterGroup.Monsters[i];
				if (monster == null)
				{
					continue;
				}
				
				if (monster == standardActor)
				{
					continue;
				}
				
				if (monster.Dead)
				{
					continue;
				}

				if (monster.gameObject.activeSelf == false)
				{
					continue;
				}
				
				actorList.Add(monster);
			}
			
			if (actorList.Count > 1)
			{
				return actorList[UnityEngine.Random.Range(0, actorList.Count)];
			}
			else
			{
				return standardActor;
			}
		}
		else
		{
			return standardActor;
		}
	}
	
	private NavMeshPath GetPath( Vector3 pos1, Vector3 pos2 )
	{		
		// The area mask -1 allows all NavMesh areas. The returned object is the shared
		// m_NavMeshPath.
		NavMesh.CalculatePath( pos1, pos2, -1, m_NavMeshPath );
		return m_NavMeshPath;
	}
	
	/// <summary>
	/// Returns float.MinValue when the path has fewer than two corners or is incomplete, and
	/// callers treat any negative value as failure. Otherwise the corner-to-corner lengths are
	/// summed and the total is squared. For corners (0,0,0), (3,0,0) and (3,0,4), the result is (3
	/// + 4)² = 49.
	/// </summary>
	private float GetPathSqrLength( Vector3 pos1, Vector3 pos2 )
	{
		m_NavMeshPath = GetPath( pos1, pos2 );
		
		if (m_NavMeshPath.corners.Length < 2)
		{
			return float.MinValue;
		}
		
		if (m_NavMeshPath.status != NavMeshPathStatus.PathComplete)
		{
			return float.MinValue;
		}
		
		float length = 0;
		
		Vector3 prevCorner = m_NavMeshPath.corners[0];		
		for (int i = 1; i < m_NavMeshPath.corners.Length; i++)
		{
			Vector3 corner = m_NavMeshPath.corners[i];
			length += Vector3.Distance( prevCorner, corner);
			prevCorner = corner;
		}
	
		return length * length;
	}
	
	private void AddActorToSortedListIncludeRadius(Vector3 center, Actor actor, float range, List<KeyValuePair<float, Actor>> listSortedActorByDistance)
	{
		if (listSortedActorByDistance == null)
		{
			return;
		}
		
		float fSqrLength = GetPathSqrLength(center, actor.Transform.position);
		
		float fMaxSqrDistance = range + actor.ActorInfo.Radius;
		fMaxSqrDistance = fMaxSqrDistance * fMaxSqrDistance;
		// float.MinValue never exceeds the cutoff, so a failed path passes this check and is
		// rejected by the next one.
		if (fSqrLength > fMaxSqrDistance)
		{
			return;
		}
		
		if (fSqrLength < 0)
		{
			// 경로 찾기 실패
			return;
		}

		// Insertion sort: the new entry goes before the first entry with a strictly larger key, so
		// ties keep their arrival order. With keys [4, 9], a new 5 lands at index 1 and a new 9 is
		// appended.
		if (listSortedActorByDistance.Count == 0)
		{
			listSortedActorByDistance.Add( new KeyValuePair< float, Actor > ( fSqrLength, actor ) );
		}
		else
		{
			for (int i = 0; i < listSortedActorByDistance.Count; i++)
			{
				float fEntry = listSortedActorByDistance[i].Key;

				if (fSqrLength < fEntry)
				{
					listSortedActorByDistance.Insert( i, new KeyValuePair< float, Actor > ( fSqrLength, actor ) );
					return;
				}
			}

			listSortedActorByDistance.Add( new KeyValuePair< float, Actor > ( fSqrLength, actor ) );
		}
    }
	
	/// <summary>
	/// Same as AddActorToSortedListIncludeRadius, but it writes to the shared
	/// m_listSortedActorByDistance and takes an already squared range.
	/// </summary>
	private void AddActorToSortedList(Vector3 center, Actor actor, float fSqrRange)
	{		
		float fSqrLength = GetPathSqrLength(center, actor.Transform.position);
		
		if (fSqrLength > fSqrRange)
		{
			return;
		}
		
		if (fSqrLength < 0)
		{
			// 경로 찾기 실패
			return;
		}

		if (m_listSortedActorByDistance.Count == 0)
		{
			m_listSortedActorByDistance.Add( new KeyValuePair< float, Actor > ( fSqrLength, actor ) );
		}
		else
		{
			for (int i = 0; i < m_listSortedActorByDistance.Count; i++)
			{
				float fEntry = m_listSortedActorByDistance[i].Key;
				
				if (fSqrLength < fEntry)
				{
					m_listSortedActorByDistance.Insert( i, new KeyValuePair< float, Actor > ( fSqrLength, actor ) );
					return;
				}
			}

			m_listSortedActorByDistance.Add( new KeyValuePair< float, Actor > ( fSqrLength, actor ) );
		}
    }
	
	/// <summary>
	/// Adds the reinforced record by main type; Dictionary.Add throws if the serial is already
	/// owned. The current champ then takes the new record if its serial matches stdID. m_Champ is
	/// read without a check, so a champ must exist.
	/// </summary>
	public void ResponseReinforce(CharacterInfoWrapper character, ulong stdID, ulong subID)
	{
		if (character == null)
		{
			return;
		}

		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo( (uint)character.Id );
		if (actorInfo == null)
		{
			return;
		}
		
		switch(actorInfo.ActorMainType)
		{
			case ActorMainType.Champ:
				m_listMyChamp.Add( character );
				m_mapMyChamp.Add( character.Serial, character ); 				
			break;
			case ActorMainType.Minimon:
				m_listMyMinimon.Add( character );
				m_mapMyMinimon.Add( character.Serial, character ); 				
			break;
		}
		
		if (m_Champ.CharacterInfo.Serial == stdID)
		{
			m_Champ.CharacterInfo = character;
		}
	}		

	public void ResponseSellMinimon( int minimonID )
	{	
	}
		
	public void Update()
	{
		#region DeadActor 판정
		float time = MonoSingleton<TimeManager>.Instance.GetTime();

		// Backwards iteration allows removal during the loop. For monsters, CompleteDieActor
		// already drops the actor from this list through RemoveMonster, so the Remove that follows
		// does nothing in that case.
		int iDeadActorCount = m_listDeadActor.Count;
		for (int i = iDeadActorCount-1; i >= 0; i--)
		{
			Actor deadActor = m_listDeadActor[i];
			
			if (deadActor.CompleteDieTime <= time)
			{
				CompleteDieActor(deadActor);
				m_listDeadActor.Remove(deadActor);
				
				if (m_LastDieActor == deadActor)
				{
					m_LastDieActor = null;
				}
			}
		}
		
        // Summoned actors whose time has passed are killed and dropped from m_listSummonee.
        int count = m_listSummonee.Count;
		for (int i = count - 1; i >= 0; i--)
		{
			Actor target = m_listSummonee[i];
			
			if (target.SummonFinishTime <= time)
			{
				target.Die();
				m_listSummonee.Remove(target);
			}
		}
		#endregion
		
		// The dead-actor and summon handling above runs even without a champ. The sight pass below
		// needs the champ's position.
		if (m_Champ == null)
		{
			return;
		}
		
		#region Monster off screen 판정
		// Monsters with IsSightCheck false are neither hidden nor counted as in view. Active
		// monsters are always in view if AlwaysRender is set, and otherwise are hidden at or
		// beyond Constants.SqrDistance. Inactive monsters are shown again within that distance.
		if (m_SightCheck)
		{
			if (m_SightCheckRemainTime <= 0)
			{
				Vector3 champPos = m_Champ.Transform.position;
				
				m_listMonsterInSight.Clear();

				count = m_listMonster.Count;
			    for (int i = 0; i < count; i++)
			    {
			        Monster monster = m_listMonster[i];
			        
			        if (monster.IsSightCheck == false)
			        {
			            continue;
			        }
			        
			        if (monster.GameObject.activeSelf)
			        {
			            if (monster.AlwaysRender == true)
    			        {
        			        m_listMonsterInSight.Add(monster);				
        			        continue;
				        }
				        
        				Vector3 vecDistance = champPos - monster.Transform.position;
				        float fSqrDistance = vecDistance.sqrMagnitude;

						if (fSqrDistance >= Constants.SqrDistance)
			            {
			            	monster.Hide();
			            }
			            else
			            {
							m_listMonsterInSight.Add(monster);				            
			            }
			        }
			        else
			        {
			        	Vector3 vecDistance = champPos - monster.Transform.position;
				        float fSqrDistance = vecDistance.sqrMagnitude;
				        
				        if (fSqrDistance <= Constants.SqrDistance)
				        {
							m_listMonsterInSight.Add(monster);	
				        	monster.Show();
				        }
			        }
			    }
				
				m_SightCheckRemainTime = Constants.DistanceCheckTime;
			}
			else
			{
				// Counts down with game delta time, so the pass interval follows the game clock
				// rather than real time.
				m_SightCheckRemainTime -= MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
			}
		}
		#endregion
	}
	
	public bool IsEnemy(Actor actor1, Actor actor2)
	{
		// Two actors are enemies exactly when their IsEnemy flags differ.
		return (actor1.IsEnemy != actor2.IsEnemy);
	}
	
	/// <summary>
	/// Monsters and offense objects that targeted the old champ are retargeted before the swap. The
	/// old champ is not destroyed, and enemy champs keep their old target.
	/// </summary>
	public void ChangeChamp(Champ champ)
	{
		ChangeMonstersTarget(m_Champ, champ);
		m_Champ = champ;
	}
	
	private void ChangeMonstersTarget(Actor oldTarget, Actor newTartget)
	{
		for (int i = 0; i < m_listMonster.Count; i++)
		{
			if (m_listMonster[i].Target == oldTarget)
			{
				m_listMonster[i].SetTarget(newTartget);
			}
		}
		
		for (int i = 0; i < m_listOffenseObject.Count; i++)
		{
			if (m_listOffenseObject[i].Target == oldTarget)
			{
				m_listOffenseObject[i].SetTarget(newTartget);
			}
		}
	}
	
	/// <summary>
	/// Does nothing outside an in-game scene or once the stage has finished. Each of the
	/// SummonOptionCount options with a non-zero SummonID is spawned in turn.
	/// </summary>
	public void Summon(Transform tranSummoner, SummonInfo summonInfo, Vector3 destination, MonsterGroup monsterGroup = null)
	{
		InGameSceneManager inGameSceneManager = 
                MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<InGameSceneManager>();
		if (inGameSceneManager == null)
		{
			return;
		}
		if (InGameSceneManager.Finish)
		{
			return;
		}
		for (int i = 0; i < Constants.SummonOptionCount; ++i)
        {
            SummonInfo.SummonOption summonOption = summonInfo.SummonOptions[i];
			if (summonOption.SummonID != 0)
			{
				Summon(tranSummoner, summonOption.SummonID, summonOption.SummonAmount, summonOption.SummonSpawnType, summonOption.SummonSpawnPositionX, summonOption.SummonSpawnPositionZ, summonOption.SummonDuration, destination, monsterGroup);
			}
		}
	}
	
	public Actor Summon(ActorInfo actorInfo, Vector3 pos, Quaternion rot, int duration, Vector3 destination, MonsterGroup monsterGroup, bool delayShow = true, string summonEffectPath = "Effect/Common/Fx_Mon_Recall_2")
	{
		// The effect call reads target.BattleInfo, so a null target returned by
		// CreateSummonedActor ends the summon here.
		Actor target = CreateSummonedActor(pos, rot, duration, actorInfo, destination, monsterGroup);
		if (target == null)
		{
			return null;
		}

		// 소환 이펙트
		MonoSingleton<EffectManager>.Instance.ShowEffect(summonEffectPath, pos, target.BattleInfo.Scale);

		// - 소환되자마자 공격해서 터지는 문제가 있어 소환 시간 동안은 타겟팅 되지 않도록 한다.
		// - 몬스터 타켓팅을 잃어 foreach문에서 exception이 발생.
		if (delayShow)
		{
			// With delayShow, the actor stays hidden for half a second and then stays paused for
			// another half second.
			DealyShow(target);
		}

		return target;
	}
	
	/// <summary>
	/// The coroutine runs on this manager, so it stops if the manager's GameObject is deactivated
	/// or destroyed.
	/// </summary>
	public void DealyShow(Actor actor)
	{
		StartCoroutine(CoDealyShow(actor));
	}
	
	/// <summary>
	/// IsSightCheck is turned off while the monster is hidden, so Update's sight pass cannot show
	/// it early. The saved value is restored before reactivation.
	/// </summary>
	private IEnumerator CoDealyShow(Actor actor)
	{
		if (actor == null)
		{
			yield break;
		}

		Monster monster = null;
		bool IsSightCheck = false;

		if(ActorMainType.Monster == actor.ActorInfo.ActorMainType)
		{
			monster = actor as Monster;
			IsSightCheck = monster.IsSightCheck;
			monster.IsSightCheck = false;
		}

		actor.gameObject.SetActive(false);
		
		yield return new WaitForSeconds(0.5f); // 킬러 부엉이에서 개미굴을 팔 때 다시 애니메이션이 시작되는 문제가 있어 숨김 시간 증가. Actor.CommonSpawn 참조.

		if(monster != null)
		{
			monster.IsSightCheck = IsSightCheck;
		}

		actor.gameObject.SetActive(true);

		// 소환 이펙트 (0.5초)동안 보여
		// - 타겟 설정 중지.
		actor.IsPause = true;		
		yield return new WaitForSeconds(0.5f);
		actor.IsPause = false;
	}
			
	// amount : 생성 수
	private void Summon(Transform summonerTransform, int actorID, uint amount, SummonSpawnType type, float posX, float posZ,  int duration, Vector3 destination, MonsterGroup monsterGroup)
	{
		ActorInfo actorInfo = GetActorInfo( actorID );
		
		if (actorInfo == null)
		{
			return;
		}
		
		Quaternion rotation = Quaternion.identity;
		
		if (summonerTransform != null)
		{
			rotation = Quaternion.LookRotation(summonerTransform.forward);
		}


		Vector3 position = Vector3.zero;

		switch (type)
		{
			
		case SummonSpawnType.Fix: // 위치 고정
			
			// Fix mode places every instance at the same offset (posX, posZ).
			for (int i = 0; i < amount; i++)
			{
				position.x = posX;
				position.z = posZ;
				Vector3 pos = rotation * position;

				if (summonerTransform != null)
				{
					pos += summonerTransform.position;
				}
				
				Summon(actorInfo, pos, rotation, duration, destination, monsterGroup);	
			}
			
			break;
			
		case SummonSpawnType.Random: // 위치 랜덤
			// Random mode spreads x across [-posX/2, posX/2] and z across [0, posZ]. With posX 4
			// and posZ 2, x falls between -2 and 2, up to 2 units ahead.
			for (int i = 0; i < amount; i++)
			{
				position.x = UnityEngine.Random.Range(0, posX) - posX * 0.5f;
				position.z = UnityEngine.Random.Range(0, posZ);
				Vector3 pos = rotation * position;

				if (summonerTransform != null)
				{
					pos += summonerTransform.position;
				}
				
				Summon(actorInfo, pos, rotation, duration, destination, monsterGroup);	
			}
			
			break;
		default:
			return;
		}
	}
	
	/// <summary>
	/// Snaps the spawn point to the NavMesh within 100 units and lifts it by 0.1. If no point is
	/// found, it returns null. AlwaysRender keeps the summoned actor in view during sight passes. A
	/// zero destination means no destination is set.
	/// </summary>
	private Actor CreateSummonedActor(Vector3 position, Quaternion rotation, int duration, ActorInfo actorInfo, Vector3 destination, MonsterGroup monsterGroup)
	{
		NavMeshHit hit;
		bool isSampelMeshSuccess = NavMesh.SamplePosition(position, out hit, 100, -1);
		position = hit.position;
		position.y += 0.1f;

		if (isSampelMeshSuccess == true)
		{
			Actor actor = CreateActor(actorInfo, position, rotation, duration);
			if (actor != null)
			{
				actor.StartGame(null);
				actor.AlwaysRender = true;
				
				if (actor.ActorInfo.ActorMainType == ActorMainType.Monster &&
                    monsterGroup != null)
				{
					Monster monster = (Monster)actor;
					monster.MonsterGroup = monsterGroup;
					monsterGroup.AddMonster(monster);
				}
				
				if (destination != Vector3.zero)
				{
					actor.FinalDestination = destination;
				}
			}
			
			return actor;
		}
		
		return null;
	}
	    
	/// <summary>
	/// Monster subtypes with a non-zero duration get SummonFinishTime = now + duration and join the
	/// summon list, so Update kills them on expiry. Other subtypes return null. Monsters created
	/// here are not added to m_listMonster.
	/// </summary>
	public Actor CreateActor(ActorInfo actorInfo, Vector3 pos, Quaternion rot, int duration = 0)
	{
		switch ( actorInfo.ActorSubType )
		{
		case ActorSubType.Monster:
        case ActorSubType.BossMonster:
        case ActorSubType.LandBossMonster:
        case ActorSubType.WorldBossMonster:
            Monster monster = CreateMonster(actorInfo, pos, rot);
			if (monster == null)
			{
				return null;
			}
			
			if (duration != 0)
			{
				monster.SummonFinishTime =
                        MonoSingleton<TimeManager>.Instance.GetTime() + duration;
                AddSummonee(monster);
			}

			monster.Warp( pos );

			return monster;
			
		case ActorSubType.DefenseObject:
			DefenseObject defenseObject = CreateDefenseObject(actorInfo, pos, rot);
			if (defenseObject == null)
			{
				return null;
			}
			
			defenseObject.Warp( pos );
						
			return defenseObject;
			
		case ActorSubType.OffenseObject:
			OffenseObject offenseObject = CreateOffenseObject(actorInfo, pos, rot);
			if (offenseObject == null)
			{
				return null;
			}
			
			offenseObject.Warp( pos );
						
			return offenseObject;
		}
		
		return null;
	}
	
	public void OnChampBPMax()
	{
		if (OnChampBPMaxEvent != null)
		{
			OnChampBPMaxEvent();
		}		
	}
	
	/// <summary>
	/// Queues the actor, so Update completes its death once CompleteDieTime passes. In boss-type
	/// and goblin stages, only stage targets become the last-died actor; in other stages every
	/// actor does. OnActorDie is invoked without a null check, so a subscriber must be attached.
	/// </summary>
	public void DieActor(Actor actor)
	{
		m_listDeadActor.Add(actor);
		
		InGameSceneManager inGameSceneManager = 
                MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<InGameSceneManager>();
		if (inGameSceneManager != null)
        {
            switch (inGameSceneManager.BaseStageInfo.StageType)
            {
            case Constants.StageType.Boss:
            case Constants.StageType.MidBoss:
            case Constants.StageType.WorldBoss:
            case Constants.StageType.Goblin:
                if ((SpawnRoot.instance != null && SpawnRoot.instance.IsTarget(actor)) ||
                    inGameSceneManager.IsTarget(actor))
                {
                    m_LastDieActor = actor;
                }
                break;
            default:
                m_LastDieActor = actor;
                break;
            }
		}

		OnActorDie(actor);
	}

	public void AddSummonee( Actor actor )
	{
		m_listSummonee.Add( actor );
    }

	public void DieAllMonster()
	{
		var count = m_listMonster.Count;
		for (int i = 0; i < count; ++i)
		{
			m_listMonster[i].Die();
		}
	}
	
	/// <summary>
	/// Returns true when both lists are empty. Null entries are skipped. Offense objects are only
	/// checked once every monster is dead, and defense objects are ignored.
	/// </summary>
	public bool IsAllMonsterDie()
	{
        if (m_listMonster.Count == 0 &&
            m_listOffenseObject.Count == 0)
        {
        	return true;
        }
        
		bool AllMonsterDie = true;
		
		int iCount = m_listMonster.Count;
		for (int i = 0; i < iCount; ++i)
		{
            if (m_listMonster[i] == null)
            {
                continue; 
            }

			if (m_listMonster[i].Dead == false)
			{
				AllMonsterDie = false;
				break;
			}
		}

		if (AllMonsterDie)
		{
			iCount = m_listOffenseObject.Count;
			for (int i = 0; i < iCount; ++i)
			{
                if (m_listOffenseObject[i] == null)
                {
                    continue; 
                }

				if (m_listOffenseObject[i].Dead == false)
				{
					AllMonsterDie = false;
					break;
				}
			}
		}

		return AllMonsterDie;
	}
	
	public void ShowAllActor()
	{
		m_tranActorRoot.gameObject.SetActive(true);
	}
	
	public void HideAllActor()
	{
		m_tranActorRoot.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Points at the closest enemy only when no monster is in view. GetClosestEnemy, with a squared
	/// range of 1000² and inactive actors included, refills the shared sorted list. The arrow
	/// appears only when entry 0's squared path length is over 400, meaning more than 20 units of
	/// path. It sits 3 units from the champ along the flattened first path segment. Requires a
	/// champ.
	/// </summary>
	public void ShowArrow()
	{
		if (m_goArrow == null)
		{
			return;
		}
		
		if (m_listMonsterInSight.Count <= 0)
		{
			Actor closetActor = GetClosestEnemy(m_Champ, 1000*1000, true);
		
			if (closetActor != null)
			{	
				NavMeshPath navMeshPath = 
                        MonoSingleton<ActorManager>.Instance.GetPath(m_Champ.Transform.position, closetActor.Transform.position);

				if (navMeshPath.status == NavMeshPathStatus.PathComplete &&
					navMeshPath.corners.Length >= 2)
				{								
					if (navMeshPath.corners.Length >= 2)
					{
						if (m_listSortedActorByDistance[0].Key > 20*20)
						{
							m_goArrow.SetActive(true);
							
							Vector3 pos1 = navMeshPath.corners[0];
							Vector3 pos2 = navMeshPath.corners[1];
							Vector3 vecDirection = pos2 - pos1;
							vecDirection.y = 0;
							vecDirection.Normalize();
						
							m_goArrow.transform.position = m_Champ.Transform.position + vecDirection * 3.0f;
							m_goArrow.transform.rotation = Quaternion.LookRotation(vecDirection);
							
							return;
						}
					}
				}
			}
		}
		
		// Every case that does not place the arrow, including an empty sorted list, ends up hiding
		// it.
		m_goArrow.SetActive(false);
	}
	
	public void HideArrow()
	{
		if (m_goArrow != null)
		{
			m_goArrow.SetActive(false);
		}
	}
	
	public void AddCharacter(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER character)
	{
		if (character == null)
		{
			return;
		}
		
		// Wraps the login packet's character in a new wrapper and registers it through the wrapper
		// overload.
		CharacterInfoWrapper _character = new CharacterInfoWrapper();
		_character.SetInfo( character );
		
		AddCharacter(_character);
	}
	
	/// <summary>
	/// Registers the record in both the list and the map for its main type; other types and unknown
	/// IDs are ignored. Dictionary.Add throws on a serial already owned.
	/// </summary>
	public void AddCharacter(CharacterInfoWrapper character)
	{
		if (character == null)
		{
			return;
		}
		
		ActorInfo actorInfo = GetActorInfo( (int)character.Id );
		if (actorInfo == null)
		{
			return;
		}
		
		if (actorInfo.ActorMainType == ActorMainType.Champ)
		{	
			m_listMyChamp.Add(character);
			m_mapMyChamp.Add(character.Serial, character);
        }
        else if (actorInfo.ActorMainType == ActorMainType.Minimon)
        {
            m_listMyMinimon.Add(character);
            m_mapMyMinimon.Add(character.Serial, character);
        }
	}

	public bool IsChamp(ulong serial)
	{
		// A linear search of the owned champ list, so its cost grows with the number of owned
		// champs.
		CharacterInfoWrapper ch = m_listMyChamp.Find( delegate( CharacterInfoWrapper x ) { return x.Serial == serial; } );

		if (ch == null)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Removes the record from the list only. The map keeps it, so GetMyChamp still finds it and
	/// the two counts diverge.
	/// </summary>
	public void RemoveChampInfo(CharacterInfoWrapper character)
	{
		m_listMyChamp.Remove(character);
	}
	
    public void RemoveMinimonInfo(CharacterInfoWrapper character)
	{
		m_listMyMinimon.Remove(character);
	}

	/// <summary>
	/// A champ serial of 0 or an unknown champ aborts the whole team. Minimon serials 1 to 3 fill
	/// slots 0 to 2, skipping zeros and unknown serials.
	/// </summary>
	public void CreateTeamCharacter(AC.S_DECK deck)
	{                
		if (deck == null)
		{
			return;
		}
		
		ulong champSerial = deck.ChampSerial;
		
		if (champSerial == 0)
		{
			return;
		}
		
		Champ champ = null;
		CharacterInfoWrapper character = GetMyChamp(champSerial);
		if (character != null)
		{
			champ = CreateChamp(character);
		}
		
		if (champ == null)
		{
			return;
		}
	
		if (deck.MiniMon1Serial != 0)
		{
			character = GetMyMinimon(deck.MiniMon1Serial);
			if (character != null)
			{   
				CreateMinimon(character, 0, champ);
			}
		}

		if (deck.MiniMon2Serial != 0)
		{
			character = GetMyMinimon(deck.MiniMon2Serial);
			if (character != null)
			{   
				CreateMinimon(character, 1, champ);
			}
		}

		if (deck.MiniMon3Serial != 0)
		{
			character = GetMyMinimon(deck.MiniMon3Serial);
			if (character != null)
			{   
				CreateMinimon(character, 2, champ);
			}
		}	
	}
	
	/// <summary>
	/// Builds the team, then refreshes the lobby's character display when the current scene is the
	/// lobby.
	/// </summary>
	public void CreateTeam(AC.S_DECK deck)
	{
		CreateTeamCharacter(deck);
		
		LobbySceneManager lobbySceneManager = 
                MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if (lobbySceneManager != null)
		{
			lobbySceneManager.SetMyCharacters();
		}	
	}

	/// <summary>
	/// Every listed character receives the same totalGainExp. The champ is always processed, and
	/// ChangeCharacterInfo ignores unknown serials; minimon serials of 0 are skipped.
	/// </summary>
	public void OnClearStage(ulong champSerial, ulong minimon1Serial, ulong minimon2Serial, ulong minimon3Serial, uint champLv, uint minimon1Lv, uint minimon2Lv, uint minimon3Lv, uint totalGainExp)
	{
		CharacterInfoWrapper character = GetMyChamp(champSerial);
		ChangeCharacterInfo(character, champLv, totalGainExp, true);
		
		if (minimon1Serial != 0)
		{
			character = GetMyMinimon(minimon1Serial);
	        ChangeCharacterInfo(character, minimon1Lv, totalGainExp, false);
		}
		
		if (minimon2Serial != 0)
        {
	        character = MonoSingleton<ActorManager>.Instance.GetMyMinimon(minimon2Serial);
	        ChangeCharacterInfo(character, minimon2Lv, totalGainExp, false);
        }
		
		if (minimon3Serial != 0)
        {
	        character = MonoSingleton<ActorManager>.Instance.GetMyMinimon(minimon3Serial);
	        ChangeCharacterInfo(character, minimon3Lv, totalGainExp, false);
        }
	}
	
	/// <summary>
	/// Max-level status is read before the new level is written, so MaxLevelReached is set only
	/// when this update crosses the cap. For example, with a cap of 30, moving from 29 to 30 sets
	/// the flag, while 30 to 30 does not. At the cap, Exp is reset to the level's start value and a
	/// collection book is added each time; otherwise gainExp is added.
	/// </summary>
	private void ChangeCharacterInfo(CharacterInfoWrapper character, uint level, uint gainExp, bool champ)
	{
        if (character == null)
        {
            return;

        }

		ActorInfo actorInfo = 
                MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)character.Id);
        if (actorInfo == null)
        {
            return;
        }
        
        bool isMaxLevel = IsMaxLevel(character, actorInfo);

        character.Lv = (AvoEx.EncryptType.EncUInt)level;

		if (IsMaxLevel(character, actorInfo))
		{
		    // 최초 만렙 됐을때
		    if (!isMaxLevel)
		    {
		        MonoSingleton<StageManager>.Instance.MaxLevelReached = true;
		    }
            character.Exp = (AvoEx.EncryptType.EncUInt)MonoSingleton<StatManager>.Instance.GetStartExp(
                    character.Lv, champ ? Constants.ExpType.Champ : Constants.ExpType.Minimon);

			AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK bookObject =
			        MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject(character.Id, true);
			MonoSingleton<CollectionManager>.Instance.AddMyCollection(bookObject);
		}
        else
        {
            character.Exp = (AvoEx.EncryptType.EncUInt)(character.Exp + gainExp);
        }
	}

	public void AddRewardCharacter(AC.S_REWARD reward)
	{
		AddRewardCharacter(reward.Serial, reward.Id);
	}
	
	/// <summary>
	/// Builds a default record for the reward, registers it as owned, flags it as new, and adds its
	/// collection book.
	/// </summary>
	public void AddRewardCharacter(ulong serial, uint id)
	{
		CharacterInfoWrapper character = GetDefaultCharacterInfo(serial, id);					
		AddCharacter(character);
		AddNew(character);

		AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK bookObject =
                MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject(id, false);
		MonoSingleton<CollectionManager>.Instance.AddMyCollection(bookObject);
	}
	
	public Monster GetMonsterByID(int id)
	{
		// Returns the first monster whose ID matches, or null when none does.
		if (m_listMonster == null)
		{
			return null;
		}
		
		int iMonsterCount = m_listMonster.Count;
		for (int i = 0; i < iMonsterCount; i++)
		{
			Monster monster = m_listMonster[i];
			if (monster.ID == id)
			{
				return monster;
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// New records start at level 1, with every other stat and equipment field at 0.
	/// </summary>
	public CharacterInfoWrapper GetDefaultCharacterInfo(ulong serial = 0, uint iID = 10001)
	{
	    CharacterInfoWrapper character = new CharacterInfoWrapper();
	    
        character.Serial = serial;
	    character.Id = iID;
        character.Exp = 0;
        character.Lv = 1;
        character.ELv = 0;
	    character.EBonus = 0;
        character.WeaponId = 0;
        character.WeaponELv = 0;
        character.WeaponEBonus = 0;
        character.ArmorId = 0;
        character.ArmorELv = 0;
	    character.EBonus = 0;
        character.AccessoryId = 0;
        character.AccessoryELv = 0;
        character.AccessoryEBonus = 0;
        character.SoulStoneId = 0;
	    
	    return character;
	}

	/// <summary>
	/// Assigns every field into a new wrapper, so later changes to one record's fields do not alter
	/// the other.
	/// </summary>
	public CharacterInfoWrapper CloneCharacterInfo(CharacterInfoWrapper characterInfoWrapper)
	{
		if (characterInfoWrapper == null)
		{
			return null;
		}

		CharacterInfoWrapper info = new CharacterInfoWrapper();
		info.Serial = characterInfoWrapper.Serial;
		info.Id = characterInfoWrapper.Id;
		info.Exp = characterInfoWrapper.Exp;
		info.Lv = characterInfoWrapper.Lv;
		info.ELv = characterInfoWrapper.ELv;
		info.EBonus = characterInfoWrapper.EBonus;
		info.WeaponId = characterInfoWrapper.WeaponId;
		info.WeaponELv = characterInfoWrapper.WeaponELv;
		info.WeaponEBonus = characterInfoWrapper.WeaponEBonus;
        info.ArmorId = characterInfoWrapper.ArmorId;
        info.ArmorELv = characterInfoWrapper.ArmorELv;
        info.ArmorEBonus = characterInfoWrapper.ArmorEBonus;
        info.AccessoryId = characterInfoWrapper.AccessoryId;
        info.AccessoryELv = characterInfoWrapper.AccessoryELv;
        info.AccessoryEBonus = characterInfoWrapper.AccessoryEBonus;
        info.SoulStoneId = characterInfoWrapper.SoulStoneId;

		return info;
    }

    /// <summary>
    /// Builds a display record from the friend's leader. Serial, experience and all enhancement
    /// bonuses are zeroed, since the friend data does not provide them.
    /// </summary>
    public CharacterInfoWrapper ConvertFriendInfoToCharacterInfo(AC.S_FRIEND friend)
    {
		if (friend == null)
		{
			return null;
		}

        return new CharacterInfoWrapper()
        {
            Id = friend.LeaderID,
            Lv = friend.LeaderLv,
            ELv = friend.LeaderELv,
            WeaponId = friend.LeaderWeaponId,
            WeaponELv = friend.LeaderWeaponELv,
            ArmorId = friend.LeaderArmorId,
            ArmorELv = friend.LeaderArmorELv,
            AccessoryId = friend.LeaderAccessoryId,
            AccessoryELv = friend.LeaderAccessoryELv,
            SoulStoneId = friend.LeaderSoulStoneId,

            Serial = 0,
            Exp = 0,
            EBonus = 0,
            WeaponEBonus = 0,
            AccessoryEBonus = 0,
            ArmorEBonus = 0,
        };
    }

	/// <summary>
	/// Same layout as the friend conversion, filled from the arena enemy's fields.
	/// </summary>
	public CharacterInfoWrapper ConvertArenaEnemyInfoToCharacterInfo(AC.S_ENEMY enemy)
	{
		if (enemy == null)
		{
			return null;
		}

		return new CharacterInfoWrapper()
		{
			Id = enemy.Id,
			Lv = enemy.Lv,
			ELv = enemy.ELv,
			WeaponId = enemy.WeaponId,
			WeaponELv = enemy.WeaponELv,
			ArmorId = enemy.ArmorId,
			ArmorELv = enemy.ArmorELv,
			AccessoryId = enemy.AccessoryId,
			AccessoryELv = enemy.AccessoryELv,
			SoulStoneId = enemy.SoulStoneId,
			
			Serial = 0,
			Exp = 0,
			EBonus = 0,
			WeaponEBonus = 0,
			AccessoryEBonus = 0,
			ArmorEBonus = 0,
		};
	}
    
    /// <summary>
    /// Only ID and levels come from the user data; equipment, serial, experience and bonuses are
    /// all zero.
    /// </summary>
    public CharacterInfoWrapper ConvertUserInfoToCharacterInfo(AC.S_USER_INFO.Types.S_CHARACTER user)
    {
        if (user == null)
        {
            return null;
        }

        return new CharacterInfoWrapper()
        {
           	Id = user.Id,
			Lv = user.Lv,
			ELv = user.ELv,

			WeaponId = 0,
			WeaponELv = 0,
			ArmorId = 0,
			ArmorELv = 0,
			AccessoryId = 0,
			AccessoryELv = 0,
			SoulStoneId = 0,

            Serial = 0,
            Exp = 0,
            EBonus = 0,
            WeaponEBonus = 0,
            AccessoryEBonus = 0,
            ArmorEBonus = 0,
        };
    }

    public int GetMyChampCount()
    {
		return m_mapMyChamp.Count;
	}

	public int GetMyMinimonCount()
    {
		return m_mapMyMinimon.Count;
	}
	
	/// <summary>
	/// For the Object type, defense objects are searched before offense objects. Unlisted types
	/// return null.
	/// </summary>
	public Actor GetActor( Constants.ActorMainType actorType, ulong actorSerial )
	{
		Actor actor = null;
		
		switch( actorType )
		{
		    case ActorMainType.Champ:
			    actor = GetChamp( actorSerial );
			    break;
		    case ActorMainType.Minimon:
                actor = GetMinimon( actorSerial );
			    break;
		    case ActorMainType.Monster: 
			    actor = GetMonster( actorSerial );
			    break;
		    case ActorMainType.Object:
			    actor = GetDefenseObject( actorSerial );
				if (actor == null)
				{
				    actor = GetOffenseObject( actorSerial );
				}
			    break;
		}
		
		return actor;
	}
	
	/// <summary>
	/// Checks the player champ first, then the enemy champs in list order.
	/// </summary>
	public Champ GetChamp( ulong serial )
	{
		if (m_Champ != null &&
            m_Champ.CharacterInfo != null &&
            m_Champ.CharacterInfo.Serial == serial)
		{
			return m_Champ;
		}

	    for (int i = 0; i < m_listEnemyChamp.Count; i++ )
		{
            if (m_listEnemyChamp[i].CharacterInfo.Serial == serial)
            {
            	return m_listEnemyChamp[i];
            }
		}

		return null;
	}

	/// <summary>
	/// Searches the player champ's three slots first, then each enemy champ's three slots.
	/// </summary>
	public Minimon GetMinimon( ulong serial )
	{
		if (m_Champ != null)
		{
			for  (int i = 0; i < 3; i++ )
			{
	            if (m_Champ.Minimons[i] != null &&
                    m_Champ.Minimons[i].CharacterInfo != null &&
	                m_Champ.Minimons[i].CharacterInfo.Serial == serial)
				{
					return m_Champ.Minimons[i];
	            }
			}
		}

	    for (int i = 0; i < m_listEnemyChamp.Count; i++ )
	    {
	        for  (int j = 0; j < 3; j++ )
	        {
	            if (m_listEnemyChamp[i].Minimons[j] != null &&
                    m_listEnemyChamp[i].Minimons[j].CharacterInfo != null &&
	                m_listEnemyChamp[i].Minimons[j].CharacterInfo.Serial == serial)
	            {
	                return m_listEnemyChamp[i].Minimons[j];
	            }
            }
		}
				
		return null;
	}
	
	public Monster GetMonster( ulong serial )
	{
		// Returns the first matching monster, or null; every entry must have CharacterInfo set.
		return m_listMonster.Find( delegate( Monster x ) { return x.CharacterInfo.Serial == serial; } );
    }

	public DefenseObject GetDefenseObject( ulong serial )
	{
		return m_listDefenseObject.Find( delegate( DefenseObject x ) { return x.CharacterInfo.Serial == serial; } );
    }

	public OffenseObject GetOffenseObject( ulong serial )
	{
		return m_listOffenseObject.Find( delegate( OffenseObject x ) { return x.CharacterInfo.Serial == serial; } );
    }

	/// <summary>
	/// Only one callback is stored. A second LoadAsyncCharacter before the first finishes replaces
	/// it, so both loads report to the later callback.
	/// </summary>
	public delegate void OnLoadComplete(UnityEngine.Object gameObject);
	OnLoadComplete m_CBLoadComplete;	

	public void OnLoadCharacter(UnityEngine.Object obj)
	{
		GameObject pObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource( obj ) as GameObject;
		m_CBLoadComplete(pObject);
	}
	
	public void LoadAsyncCharacter(ActorInfo actorInfo, OnLoadComplete OnComplete)
	{
		m_CBLoadComplete = new OnLoadComplete( OnComplete );
		MonoSingleton<ResourceManager>.Instance.LoadAsync(actorInfo.Prefab, OnLoadCharacter);
	}

	/// <summary>
	/// Counts successful LoadCharacter calls. On every sixth call, unused assets are unloaded and a
	/// garbage collection is forced.
	/// </summary>
	int loadCount = 0;
	/// <summary>
	/// Picks the actor component that matches the main type. For other types, or when the component
	/// is missing, the instance is destroyed and null is returned. Monsters start idle and other
	/// actors start in lobby idle, then the actor is attached to the UI transform at the given
	/// scale.
	/// </summary>
	public Actor LoadCharacter(Transform trans, ActorInfo actorInfo, Vector3 scale)
	{	
		GameObject pObject = MonoSingleton<ResourceManager>.Instance.InstantiateResource( actorInfo.Prefab, false ) as GameObject;
		Actor actor = null;
		if (pObject == null)
		{
			return null;
		}

		if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			actor = pObject.GetComponent<Champ>();
        }
        else if (actorInfo.ActorMainType == Constants.ActorMainType.Minimon)
        {
            actor = pObject.GetComponent<Minimon>();
        }
        else if (actorInfo.ActorMainType == Constants.ActorMainType.Monster)
        {
            actor = pObject.GetComponent<Monster>();
        }

        if (actor == null)
		{
            GameObject.Destroy(pObject);
			return null;
		}
		
		if (loadCount >= 5)
		{
			Resources.UnloadUnusedAssets();
			System.GC.Collect();
			loadCount = 0;
		}
		else
		{
		    ++loadCount;
		}
		
		if (actorInfo.ActorMainType != Constants.ActorMainType.Monster)
		{
			actor.FSMManager.SetLobbyIdleState();
		}
		else
		{
			actor.FSMManager.SetIdleState();
		}
		
		MonoSingleton<UIManager>.Instance.AttachActorToTransform(actor, trans, scale);
				
		return actor;
	}

	public bool IsMaxLevel(Actor actor)
	{
		return IsMaxLevel(actor.CharacterInfo, actor.ActorInfo);
	}
	
	public bool IsMaxLevel(CharacterInfoWrapper characterInfo, ActorInfo actorInfo)
	{
	    return IsMaxLevel(characterInfo.Lv, actorInfo.MaxLevel);
	}
	
	/// <summary>
	/// At or above the cap counts as max. With a cap of 30, levels 30 and 31 are both max.
	/// </summary>
	public bool IsMaxLevel(uint level, uint maxLevel)
	{
		return level >= maxLevel;
	}
	
	/// <summary>
	/// Makes the instance ID non-positive and casts it to ulong, so non-zero IDs wrap to large
	/// values. For example, 7 becomes -7, which is 18446744073709551609; an ID of 0 stays 0.
	/// </summary>
	public ulong GetSerialUsingInstanceID(GameObject gameObject)
	{
		int instanceID = gameObject.GetInstanceID();
		
		return (ulong)((instanceID < 0)? instanceID : -instanceID);
	}
	
	/// <summary>
	/// Looks for another owned record (with a different serial) that has the same ID, level and
	/// enhancement level. Champs are checked first, then minimons.
	/// </summary>
	public bool IsHaveSameCharacter(CharacterInfoWrapper character)
	{
	    int iCount = m_listMyChamp.Count;
	    for (int i = 0; i < iCount; ++i)
	    {
	        if (character.Serial != m_listMyChamp[i].Serial &&
	            character.Id == m_listMyChamp[i].Id && 
	            character.Lv == m_listMyChamp[i].Lv && 
	            character.ELv == m_listMyChamp[i].ELv)
	        {
	            return true;
	        }
	    }

	    iCount = m_listMyMinimon.Count;
	    for (int i = 0; i < iCount; ++i)
	    {
	        if (character.Serial != m_listMyMinimon[i].Serial &&
	            character.Id == m_listMyMinimon[i].Id && 
	            character.Lv == m_listMyMinimon[i].Lv && 
	            character.ELv == m_listMyMinimon[i].ELv)
	        {
	            return true;
	        }
	    }
        
	    return false;
	}
	
	/// <summary>
	/// Returns the last match found, so a minimon match replaces an earlier champ match.
	/// </summary>
	public CharacterInfoWrapper GetSameCharacter(CharacterInfoWrapper character)
	{
		CharacterInfoWrapper sameCharacter = null;
	    int iCount = m_listMyChamp.Count;
	    for (int i = 0; i < iCount; ++i)
	    {
	        if (character.Serial != m_listMyChamp[i].Serial &&
	            character.Id == m_listMyChamp[i].Id && 
	            character.Lv == m_listMyChamp[i].Lv && 
	            character.ELv == m_listMyChamp[i].ELv)
	        {
				sameCharacter = m_listMyChamp[i];
	        }
	    }

	    iCount = m_listMyMinimon.Count;
	    for (int i = 0; i < iCount; ++i)
	    {
	        if (character.Serial != m_listMyMinimon[i].Serial &&
	            character.Id == m_listMyMinimon[i].Id && 
	            character.Lv == m_listMyMinimon[i].Lv && 
	            character.ELv == m_listMyMinimon[i].ELv)
	        {
				sameCharacter = m_listMyMinimon[i];
	        }
	    }
        
	    return sameCharacter;
	}
}
