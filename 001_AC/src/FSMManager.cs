/*
 * Owns an actor's state machine. It builds FSMState instances, either from prefab references or
 * from resource paths filtered by scene, and keys them by StateID. Each frame it forwards Update
 * to the current state. Events resolve through the current state's transitions to a target state.
 * That target is entered at once, or kept as a reserved state when the transition asks for
 * reservation. Init runs once, guarded by a flag. It is redone after a level load into the loading
 * scene so that scene-specific states can be swapped.
 */
using UnityEngine;
using System.Collections.Generic;

public class FSMManager : MonoBehaviour
{
	public FSMStateID StartStateID = FSMStateID.STATE_IDLE;
	
	public FSMState[] m_FSMStates = null;
	public FSMStateLoadingInfo[] m_FSMStateLoadingInfos = null;
	
	
	Dictionary<FSMStateID, FSMState> m_mapStates = new Dictionary<FSMStateID,FSMState>();
	
	FSMState m_ReservedState = null;
	FSMState m_CurrentState = null;
	
	/// <summary>
	/// Holds the state requested by SetIdleState or SetLobbyIdleState before any state existed.
	/// SetStartState uses it in place of StartStateID.
	/// </summary>
	FSMStateID m_ReservedStateIDAtStartScene = FSMStateID.STATE_IDLE;
	bool m_StateReservedAtStartScene = false;
	
	int m_AttackStateCount = 0;
	bool m_IsInited = false;

    string m_FSMStateFolderName = string.Empty;

    /// <summary>
    /// When true, LoadStates keeps only the entries marked ALL.
    /// </summary>
    bool m_MinimumStateLoad = false;
	
	Actor m_Owner = null;
	
    public FSMState ReservedState
    {
		get{ return m_ReservedState; }
	}
	
	public FSMState CurrentState
	{
		get{ return m_CurrentState; }
	}
	
	public int AttackStateCount
	{
		get{ return m_AttackStateCount; }
	}

	public bool MinimumStateLoad
    {
        set
        {
            m_MinimumStateLoad = value;
        }
    }
	
	// Use this for initialization
	void Start ()
    {
        Init();
    }
	
	void OnLevelWasLoaded(int level)
	{
		// Clearing the guard forces Init to run again, and LoadStates then destroys the old states
		// before loading the set for the next scene.
		if(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOADING &&
		   m_FSMStateLoadingInfos.Length > 0)
		{
			m_IsInited = false;
			Init();
		}
	}
	
	public void Init()
	{
		if(m_IsInited)
		{
			return;
		}
		m_IsInited = true;
		m_Owner = this.gameObject.GetComponent<Actor>();

		m_FSMStateFolderName = m_Owner.ActorInfo.FSMFolderName;
        // An empty or "0" folder name falls back to the GameObject name without the instantiation
        // suffix, so "Name(Clone)" becomes "Name".
        if(string.IsNullOrEmpty(m_FSMStateFolderName) || m_FSMStateFolderName.Equals("0"))
        {
            m_FSMStateFolderName = this.gameObject.name;
            m_FSMStateFolderName = m_FSMStateFolderName.Replace("(Clone)", string.Empty);
        }

		// With no loading infos, the serialized prefab array is used in every scene.
		if(m_FSMStateLoadingInfos.Length == 0)
		{
			int count = m_FSMStates.GetLength(0);
			for(int i = 0 ; i < count ; i++)
			{
				var state = MonoSingleton<ResourceManager>.Instance.InstantiateResource(m_FSMStates[i]) as FSMState;
				// States become children of the actor so that they live and die with it.
				state.transform.parent = this.gameObject.transform;
		        state.Init(m_Owner);
		        AddState(state);
				if(IsAttackState(state.StateID))
					m_AttackStateCount ++;
			}
		}
		else
		{
			
			LoadStates();
		}

		SetStartState();
	}
	
	void LoadStates()
	{
		BaseSceneManager.SceneType sceneType = BaseSceneManager.SceneType.LOBBY;
		
		// Inside the loading scene the target scene is not current yet, so it is derived from the
		// scene name. Names that are not listed count as in-game.
		if(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOADING)
		{
			if(MonoSingleton<GameManager>.Instance.SceneName == "Login")
			{
				sceneType = BaseSceneManager.SceneType.LOGIN;
			}
			else if(MonoSingleton<GameManager>.Instance.SceneName == "Intro")
			{
				sceneType = BaseSceneManager.SceneType.INTRO;
			}
			else if(MonoSingleton<GameManager>.Instance.SceneName == "Lobby")
			{
				sceneType = BaseSceneManager.SceneType.LOBBY;
			}
			else if(MonoSingleton<GameManager>.Instance.SceneName == "VMAP_401")
			{
				sceneType = BaseSceneManager.SceneType.CHARACTERSELECT;
			}
			else
			{
				sceneType = BaseSceneManager.SceneType.INGAME;
			}
		}
		else
		{
			sceneType = MonoSingleton<GameManager>.Instance.CurrentScene.sceneType;
		}

		if(m_mapStates != null)
		{
			foreach (var t in m_mapStates.Values)
			{
				GameObject.Destroy(t.gameObject);
			}
			m_mapStates.Clear();
		}
		m_CurrentState = null;
		m_ReservedState = null;
		m_AttackStateCount = 0;
		
		int count = m_FSMStateLoadingInfos.GetLength(0);
		for(int i = 0 ; i < count ; i++)
		{
			if(string.IsNullOrEmpty(m_FSMStateLoadingInfos[i].Name))
			{
				continue;
			}
			
			// TEST scenes load every named entry. Elsewhere None is never loaded and ALL is always
			// loaded. Lobby entries load only in lobby or character select, and InGame entries
			// only in-game or in the test arena.
			if(sceneType != BaseSceneManager.SceneType.TEST)
			{
				if(m_FSMStateLoadingInfos[i].LoadKind == FSMStateLoadingInfo.LoadSceneKind.None)
				{
					continue;
				}
				
				if(m_FSMStateLoadingInfos[i].LoadKind !=  FSMStateLoadingInfo.LoadSceneKind.ALL)
				{
                    if (m_MinimumStateLoad)
                    {
                        continue;
                    }

					if(m_FSMStateLoadingInfos[i].LoadKind == FSMStateLoadingInfo.LoadSceneKind.InGame)
					{
						if(sceneType != BaseSceneManager.SceneType.INGAME &&
						sceneType != BaseSceneManager.SceneType.TEST_ARENA)
						{
							continue;
						}
					}
					else if(m_FSMStateLoadingInfos[i].LoadKind == FSMStateLoadingInfo.LoadSceneKind.Lobby)
					{
						if(sceneType != BaseSceneManager.SceneType.LOBBY &&
						sceneType != BaseSceneManager.SceneType.CHARACTERSELECT)
						{
							continue;
						}
					}
				}
			}
			
			string path = string.Empty;
			switch(m_Owner.ActorInfo.ActorMainType)
			{
			case Constants.ActorMainType.Champ:
				// The resource path is Actor/FSMState/<actor type>/<folder>/<entry name>.
				path = string.Format("Actor/FSMState/Champ/{0}/{1}", m_FSMStateFolderName, m_FSMStateLoadingInfos[i].Name);
				break;
			case Constants.ActorMainType.Minimon:
                path = string.Format("Actor/FSMState/Minimon/{0}/{1}", m_FSMStateFolderName, m_FSMStateLoadingInfos[i].Name);
				break;
			case Constants.ActorMainType.Monster:
				path = string.Format("Actor/FSMState/Monster/{0}/{1}", m_FSMStateFolderName, m_FSMStateLoadingInfos[i].Name);
				break;
			case Constants.ActorMainType.Object:
				path = string.Format("Actor/FSMState/Object/{0}/{1}", m_FSMStateFolderName, m_FSMStateLoadingInfos[i].Name);
				break;
			}
			
			var obj = MonoSingleton<ResourceManager>.Instance.InstantiateResource(path, false) as GameObject;
			
			var state = obj.GetComponent<FSMState>();
			
			state.transform.parent = this.gameObject.transform;
            state.Init(m_Owner);
           	AddState(state);
			
			// m_AttackStateCount is reset above, so each reload counts only the states it loads.
			if(state.StateID == FSMStateID.STATE_ATTACK1 || state.StateID == FSMStateID.STATE_ATTACK2 ||
				state.StateID == FSMStateID.STATE_ATTACK3 || state.StateID == FSMStateID.STATE_ATTACK4)
			    m_AttackStateCount ++;
		}
	}
	
	void OnDestroy()
	{
		if(m_mapStates != null)
		{
            // Only the references are dropped here. The state objects are children of this
            // GameObject, so they are destroyed along with it.
            m_mapStates.Clear();
            m_mapStates = null;
		}

        m_CurrentState = null;
        m_ReservedState = null;
        m_FSMStates = null;
        m_FSMStateLoadingInfos = null;
	}
	
    // Update is called once per frame
    void Update()
    {
		if(m_CurrentState != null)
	        m_CurrentState.StateUpdate(); 
	}
	
	public void SetStartState()
	{
		if(m_StateReservedAtStartScene)
		{
			ChangeState(m_ReservedStateIDAtStartScene);
		}
		else
		{
			ChangeState(StartStateID);
		}
	}
	
	/// <summary>
	/// If no states are loaded yet, ChangeState finds nothing. The request is then recorded so that
	/// SetStartState applies it after loading.
	/// </summary>
	public void SetIdleState()
	{
		ChangeState(FSMStateID.STATE_IDLE);
		if(m_mapStates.Count == 0)
		{
			m_StateReservedAtStartScene = true;
			m_ReservedStateIDAtStartScene = FSMStateID.STATE_IDLE;
		}
	}
	
	public void SetLobbyIdleState()
	{
		ChangeState(FSMStateID.STATE_LOBBY_IDLE);
		if(m_mapStates.Count == 0)
		{
			m_StateReservedAtStartScene = true;
			m_ReservedStateIDAtStartScene = FSMStateID.STATE_LOBBY_IDLE;
		}
	}
	
	public void SetRunState()
	{
		ChangeState(FSMStateID.STATE_RUN);
	}
	
	/// <summary>
	/// Unknown IDs are ignored, and the current state stays as it is.
	/// </summary>
	public void ChangeState(FSMStateID stateID)
	{
		FSMState state = FindState(stateID);
		if(state)
		{
			ChangeState(state);
		}
	}
	
	public void AddState(FSMState fsmState)
	{
		if(fsmState == null)
		{
			return;
		}
		
		// The first state registered for an ID is kept, and later duplicates are dropped.
		if(m_mapStates.ContainsKey(fsmState.StateID) == true)
		{
			return;
		}
		
        m_mapStates.Add(fsmState.StateID, fsmState);
    }
	
	public void DeleteState(FSMState fsmState)
	{
		if(m_mapStates.ContainsKey(fsmState.StateID) == false)
		{
			return;
		}
		
        m_mapStates.Remove(fsmState.StateID);
    }
	
	public FSMState FindState(FSMStateID eStateID)
	{
		if(m_mapStates.ContainsKey(eStateID) == true)
			return m_mapStates[eStateID];
		
        return null;
    }
	
	/// <summary>
	/// Expects a current state to exist.
	/// </summary>
	public bool ContainsEvent(FSMEventID eventID)
	{
		FSMTransition transition = m_CurrentState.FindTransition(eventID);
		if(transition != null)
		{
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Lazily runs Init if no state is active yet. The transition is written out even when its
	/// target state is not loaded, and in that case the method returns null.
	/// </summary>
	public FSMState FindState(FSMEventID eEventID, ref FSMTransition transition )
	{
		if(m_CurrentState == null)
		{
			if(!m_IsInited)
			{
				Init();
			}
			
			if(m_CurrentState == null)
			{
				return null;
			}
		}
		
		transition = m_CurrentState.FindTransition(eEventID);
		if(transition != null)
		{
			FSMState state = FindState(transition.StateID);
			if(state != null)
			{
				return state;
			}
		}
		
        return null;
    }
	
	public bool SendFSMEvent(FSMEventID eEventID, FSMTransition inputTransition = null)
	{
		FSMTransition transition = null;
		FSMState state = null;
		if(inputTransition != null)
		{
			transition = inputTransition;
			state = FindState(transition.StateID);
		}
		else
		{
			state = FindState(eEventID, ref transition );
		}
		
		if(state != null)
		{
			// A reserving transition only records the target. The current state keeps running, and
			// any later ChangeState clears the reservation.
			if(transition.Reservation == true)
			{
				m_ReservedState = state;
			}
			else
			{
				ChangeState( state );
			}
			return true;
		}
		return false;
	}
	
    /// <summary>
    /// Leave runs on the old state before Enter runs on the new one. A null state is ignored, and
    /// the reservation is left as it is.
    /// </summary>
    public void ChangeState(FSMState state)
    {
		if(state == null)
		{
			return;
		}

		m_ReservedState = null;
		
		if(m_CurrentState != null)
			m_CurrentState.StateLeave();

		m_CurrentState = state;
		m_CurrentState.StateEnter();
    }
	
	public static bool IsAttackState(FSMStateID stateID)
	{
		return stateID == FSMStateID.STATE_ATTACK1 || stateID == FSMStateID.STATE_ATTACK2 ||
				stateID == FSMStateID.STATE_ATTACK3 || stateID == FSMStateID.STATE_ATTACK4;
	}
}

/// <summary>
/// One resource entry for LoadStates. Name is the prefab name inside the actor's folder, and
/// LoadKind chooses the scenes that load it.
/// </summary>
[System.Serializable]
public class FSMStateLoadingInfo
{
	public string Name = string.Empty;
	
	public enum LoadSceneKind
	{
		None,
		InGame,
		Lobby,
		ALL
	}
	
	public LoadSceneKind LoadKind = LoadSceneKind.InGame;
}
