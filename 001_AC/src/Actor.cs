/*
 * Base behaviour for every in-game character. It caches the character's Unity parts (animation,
 * nav agent, FSM, shadow), its bones and its recolourable materials. Each frame it drives
 * animation-end events, movement, skill cooldowns, the death fade, hit tint flashes, wound
 * effects, periodic passives and a staggered AI tick. Combat runs along one path: BeAttacked rolls
 * hit and critical and computes damage, then calls Damaged, which calls ReduceHP, then SetHP, and
 * finally Die or Wound. Skill1, Skill2 and USkill check availability, send an FSM event, call
 * UseSkill and start a cooldown, and UpdateCooltime later restores readiness. Awake must run
 * first, and StartGame must run before the per-frame in-game work, which InGame gates. FinishGame
 * reverses StartGame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Actor : MonoBehaviour
{
	/// <summary>
	/// Records one wound-hit effect instance and the absolute time, on the TimeManager.GetTime
	/// clock, after which UpdateEffect hides it through EffectManager and drops the entry.
	/// </summary>
	public struct WoundEffectInfo
	{
		public float 						Time;
		public Constants.CommonEffectType 	CommonEffectType;
		public GameObject 					WoundEffect;
		
		public WoundEffectInfo(float time, Constants.CommonEffectType commonEffecType, GameObject woundEffect)
		{
			Time 				= time;
			CommonEffectType 	= commonEffecType;
			WoundEffect 		= woundEffect;
		}
	}
	
	/// <summary>
	/// A pending tint flash. StartTime and EndTime are absolute times on the GetTime clock.
	/// UpdateColor switches to the two-colour shader once StartTime has passed and restores the
	/// original shader after EndTime. While a ForceChange flash is active, SetColorChangeInfo
	/// ignores new requests.
	/// </summary>
	public struct ColorChangeInfo
	{
		public bool 	Change;
		public float 	StartTime;
		public float 	EndTime;
		public Color 	Color;
		public bool 	ForceChange;
	}
	
	/// <summary>
	/// Selects how UpdateMoving treats the agent. ForceMove steps straight toward m_vDestination by
	/// hand. Fear picks a new random point on each arrival. Every other state lets the NavMeshAgent
	/// find the path and sends EVENT_MOVE_FINISH on arrival.
	/// </summary>
	public enum MovingState
	{
		Stop = 0,
		MoveToDirection,
		MoveToDestination,
		ForceMove,
		Fear,
	};
	
	/// <summary>
	/// Key into ActorManager's actor table, read in Awake. The rest of Awake (rigidbody, audio
	/// source, skills, effect bones) only runs when the entry it finds carries this same ID.
	/// </summary>
	public int ID;
	
	protected Animation m_Animation = null;
	
	protected Transform m_tranMarkerBone;
	
	/// <summary>
	/// Every descendant transform, keyed by name. PrecacheBone fills it once in Awake, and GetBone
	/// reads it.
	/// </summary>
	protected Dictionary<string, Transform> m_mapBone = new Dictionary<string, Transform>();
	
	/// <summary>
	/// Materials that PrecacheBone found using one of the two recognised character shaders, each
	/// with its original colour, original shader and two alternate shaders. Every shader and colour
	/// change on this actor loops over this list only.
	/// </summary>
	protected List<MaterialInfo> m_listMaterialInfo = new List<MaterialInfo>();
	
	protected FSMManager m_FSMManager;
	
	protected NavMeshAgent m_NavMeshAgent;
	
	/// <summary>
	/// Absolute GetTime value at which the current clip ends. Looping clips set float.MaxValue, so
	/// UpdateAnimation never reports them as finished.
	/// </summary>
	protected float m_fAnimationFinishTime;
	
	protected float m_fMoveSpeed;
	
	protected Vector3 m_vDestination;
	
	protected bool m_bCanControl;
	
	protected bool m_bTargeting;
	
	protected bool m_bDead;
	
	/// <summary>
	/// Only used with ForceMove: a delay in seconds, counted down by game delta time, before the
	/// forced move starts stepping.
	/// </summary>
	protected float m_fMoveStartTime;
	
	protected ActorInfo m_ActorInfo;
	
	protected BattleInfo m_BattleInfo = new BattleInfo();
	
	protected Actor m_Target;
	
	/// <summary>
	/// Vector from the position to the destination at the moment a move is ordered. UpdateMoving
	/// compares it with the vector still remaining to detect an overshoot.
	/// </summary>
	protected Vector3 m_vDirToDest;
	
	/// <summary>
	/// Seconds left until the next UpdateAI call. Awake sets it to a random value below one cycle,
	/// so actors created on the same frame run their AI on different frames.
	/// </summary>
	protected float m_fAIUpdateCooltime;
	
	protected InGameCamera m_InGameCamera;
	
	/// <summary>
	/// Last use time of each slot's skill, indexed by AttackType. UseSkill writes it and
	/// GetUseSkillTime reads it.
	/// </summary>
	protected float[] m_UseSkillTime = new float[(int)Constants.AttackType.Count];
	
	protected float m_fSkill1Cooltime;
	
	/// <summary>
	/// Absolute GetGameTime value at which Skill1 becomes ready, reset to 0 by
	/// SetSkill1Ready(true). The Skill2 and USkill fields follow the same rule.
	/// </summary>
	protected float m_fSkill1EndCooltime;
	
	protected float m_fSkill2Cooltime;
	
	protected float m_fSkill2EndCooltime;
	
	protected float m_fUSkillCooltime;
	
	protected float m_fUSkillEndCooltime;
	
	protected MovingState m_MovingState = MovingState.Stop;
	
	// shadow variable
	protected FS_ShadowSimple m_Shadow;
	
	
	/// <summary>
	/// The skill in each attack slot, indexed by AttackType. A slot whose table ID is 0 stays null,
	/// and Skill1, Skill2 and USkill then return false.
	/// </summary>
	protected SkillInfo[] m_SkillInfos = new SkillInfo[(int)Constants.AttackType.Count];
	
	protected bool m_bSkill1Ready = true;
	
	protected bool m_bSkill2Ready = true;
	
	protected bool m_bUSkillReady = true;
	
	protected GameObject m_GameObject;
	
	protected Transform m_Transform;
	
	protected bool m_BattleReady = false;
	
	/// <summary>
	/// Where fear began. Every fear destination is rolled around this point, not around the current
	/// position, so the actor wanders within one square area.
	/// </summary>
	protected Vector3 m_FearStartPosition;
	
	protected float m_fAlpha = 1.0f;
	
	protected float m_BattleStartTime = 0.0f;
	
	protected bool m_GenerateItem = true;
	
	/// <summary>
	/// Time the death animation ends; the fade starts here. CompleteDieTime is one second later,
	/// which is exactly when the fade reaches alpha 0.
	/// </summary>
	protected float m_DieFinishTime;
	
	protected float m_CompleteDieTime;
	
	/// <summary>
	/// The ten most recent hits taken, each as time, skill ID and object name. BeAttacked drops a
	/// hit that matches one of them, so a single attack instance lands only once.
	/// </summary>
	List<DamageInfo> m_DamageInfoList = new List<DamageInfo>();
	
	protected float m_SummonFinishTime;
	
	protected bool m_AlwaysRender;
	
	protected bool m_AlphaShader = false;
	
	protected List<Actor> m_TargetList = new List<Actor>();
	
	
	protected Transform m_WoundEffectLocation;
	
	protected Vector3 m_FinalDestination = Vector3.zero;
	
	
	/// <summary>
	/// Persistent common effects, one per effect type, indexed by the type's integer value. Showing
	/// a type again hides the old instance before storing the new one.
	/// </summary>
	protected GameObject[] 			m_CommonEffects = new GameObject[2];
	
	List<WoundEffectInfo> 			m_listWoundEffect = new List<WoundEffectInfo>();
	
	[System.NonSerialized]
	public UnityEngine.ObstacleAvoidanceType AvoidanceType = UnityEngine.ObstacleAvoidanceType.LowQualityObstacleAvoidance;
	
	protected ColorChangeInfo m_ColorChangeInfo;
	
	/// <summary>
	/// Flash tints used by ShowDamageStatus and ExecuteDOT: red for allies, and the orange in the
	/// next field for enemies.
	/// </summary>
	Color m_AllyWoundColor = new Color(1.0f, 0.0f, 0.0f);
	
	Color m_EnemyWoundColor = new Color(1.0f, 0.64f, 0.0f);
	
	protected Transform m_TopFxBone;
	
	protected Transform m_CenterFxBone;
	
	protected Transform m_BottomFxBone;
	
	protected bool m_InBattle;
	
	/// <summary>
	/// Square of (stoppingDistance + 0.2), so distances can be compared without a square root. A
	/// stoppingDistance of 1.0 gives 1.2 × 1.2 = 1.44.
	/// </summary>
	protected float m_SqrStoppingDistance;
	
	protected bool m_Enemy;
	
	protected CharacterInfoWrapper m_CharacterInfo;
	
	public delegate void OnActorEvent(Actor actor);
	public delegate void OnActorEventInt(int value);
	
	public OnActorEvent 	OnEventFSMStateEnter;
	public OnActorEvent 	OnRestSoundPlayStart;
	public OnActorEventInt 	OnEventRealReduceHP;
	
	protected InGameSceneManager 	m_InGameSceneManager;
	protected CharacterStateTextUI 	m_StateTextUI;
	
	AttributeInfo 	m_AttributeInfo;
	AudioSource 	m_AudioSource;
	protected bool	m_Pause;
	
	protected AIInfo 	m_AIInfo;
	
	protected bool 		m_Berserk;
	
	/// <summary>
	/// One flag per AI action index. ResetAIActionUse clears them in StartGame and AIActionUse sets
	/// them. Any index used must be below Constants.AIActionCount.
	/// </summary>
	bool[] 	m_AIActionUse = new bool[Constants.AIActionCount];
	
	public Transform MarkerBone
	{
		get { return m_tranMarkerBone; }
	}
	
	public FSMManager FSMManager
	{
		get { return m_FSMManager; }
	}
	
	public NavMeshAgent NavMeshAgent
	{
		get { return m_NavMeshAgent; }
	}
	
	public bool CanControl
	{
		set
		{
			m_bCanControl = value;
		}
	}
	
	public bool Targeting
	{
		set
		{
			m_bTargeting = value;
		}
	}
	
	public bool Dead
	{
		get
		{
			return m_bDead;
		}
	}
	
	public float MoveStartTime
	{
		set
		{
			m_fMoveStartTime = value;
		}
	}
	
	public ActorInfo ActorInfo
	{
		get
		{
			return m_ActorInfo;
		}
	}
	
	public BattleInfo BattleInfo
	{
		get
		{
			return m_BattleInfo;
		}
	}
	
	public Actor Target
	{
		get
		{
			return m_Target;
		}
	}
	
	bool m_CanTargetSetting = true;
	public bool CanTargetSetting
	{
		get
		{
			return m_CanTargetSetting;
		}
		set
		{
			m_CanTargetSetting = value;
		}
	}
	
	public  bool InGame { get; set; }

	/// <summary>
	/// Default cycle. Awake uses it for the random first delay, and Start then replaces it with
	/// ActorManager's value.
	/// </summary>
	protected float m_fAIUpdateCycle = 0.05f; 
	public float AIUpdateCycle
	{
		set
		{
			m_fAIUpdateCycle = value;
		}
	}
	
	public InGameCamera InGameCamera
	{
		get {return m_InGameCamera;}
	}
	
	public GameObject GameObject
	{
		get
		{
			return m_GameObject;
		}
	}
	
	public Transform Transform
	{
		get
		{
			return m_Transform;
		}
	}
	
	public bool BattleReady
	{
		get
		{
			return m_BattleReady;
		}
		set
		{
			m_BattleReady = value;
		}
	}
	
	public float BattleStartTime 
	{
		get { return m_BattleStartTime; }
	}
	
	public bool GenerateItem
	{
		get { return m_GenerateItem; }
		set { m_GenerateItem = value; }
	}
	
	public float CompleteDieTime
	{
		get { return m_CompleteDieTime; }
	}
	
	public float SummonFinishTime
	{
		set { m_SummonFinishTime = value; }
		get { return m_SummonFinishTime; }
	}

	public Vector3 FinalDestination
	{
		set {m_FinalDestination = value;}
	}
	
	public bool AlwaysRender
	{
		get {return m_AlwaysRender;}
		set {m_AlwaysRender = value;}
	}
	
	public Transform TopFxBone
	{
		get { return m_TopFxBone; }
	}
	
	public Transform CenterFxBone
	{
		get { return m_CenterFxBone; }
	}
	
	public bool InBattle
	{
		get { return m_InBattle; }
	}
	
	public bool IsEnemy
	{
		get { return m_Enemy; }
		set { m_Enemy = value; }
	}
	
	/// <summary>
	/// Assigning a wrapper immediately recomputes BattleInfo from it.
	/// </summary>
	public CharacterInfoWrapper CharacterInfo
	{
		get { return m_CharacterInfo; }
		set 
		{ 
			m_CharacterInfo = value;
			m_BattleInfo.SetInfo(this, false);
		}
	}
	
	/// <summary>
	/// Updates the existing wrapper in place, so CharacterInfo must already be set before this is
	/// called. BattleInfo is recomputed afterwards.
	/// </summary>
	public void SetCharacterInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER characterInfo)
	{
		m_CharacterInfo.SetInfo(characterInfo);
		m_BattleInfo.SetInfo(this, false);
	}
	
	public AttributeInfo AttributeInfo
	{
		get 
		{
			// Lazy read: a null cache is refilled from StatManager. It stays null for as long as
			// m_ActorInfo is null.
			if (m_AttributeInfo == null)
			{
				RefreshAttributeInfo();
			}
			return m_AttributeInfo;
		}
	}
	
	/// <summary>
	/// Clears the cache first, so a missing ActorInfo leaves it null. Otherwise it looks up the
	/// actor's attribute type for the current mode.
	/// </summary>
	public void RefreshAttributeInfo()
	{
		m_AttributeInfo = null;
		if (m_ActorInfo == null)
			return;
		m_AttributeInfo = MonoSingleton<StatManager>.Instance.GetAttributeInfo(m_ActorInfo.AttributeType, global::AttributeInfo.GetCurrentModeType());
	}
	
	public AudioSource AudioSource
	{
		get { return m_AudioSource; }
	}
	
	public bool IsPause
	{
		set { m_Pause = value; }
		get { return m_Pause; }
	}
	
	
	public float GetRadius()
	{
		// Agent radius in world units, scaled by the x scale only: radius 0.5 at scale 2 gives
		// 1.0. Die sets the agent radius to 0, so a dead actor reports 0.
		return (m_NavMeshAgent.radius * m_Transform.localScale.x);
	}
	
	protected virtual void Awake()
	{
		// Removed again in OnDestroy. Every live actor reacts to a level change by dropping its
		// rest-sound listeners and hiding its effects.
		GameManager.OnChangeLevel += OnChangeLevel;
		
		m_NavMeshAgent = GetComponent<NavMeshAgent>();
		
		m_Animation = GetComponentInChildren<Animation>();
		// AlwaysAnimate keeps clips playing while the actor is off screen.
		m_Animation.cullingType = AnimationCullingType.AlwaysAnimate;
		
		m_FSMManager = GetComponent<FSMManager>();
		
		
		m_Shadow = GetComponentInChildren<FS_ShadowSimple>();
		InGame = false;
		GenerateItem = true;
		
		m_Transform = transform;
		m_GameObject = gameObject;
		
		// The lobby idle clip is preferred as the default clip. Idle_01 is used only when the
		// lobby clip is absent.
		if (m_Animation["Lobbyidle_01"] != null)
		{
			m_Animation.clip = m_Animation["Lobbyidle_01"].clip;
		}
		else if (m_Animation["Idle_01"] != null)
		{
			m_Animation.clip = m_Animation["Idle_01"].clip;
		}
		
		// Random first AI delay within one cycle. With the 0.05 default, the first tick lands
		// between 0 and 0.05 seconds after the game starts.
		m_fAIUpdateCooltime = Random.Range(0.0f, m_fAIUpdateCycle);
		// Must run before any GetBone call, both below and in StartGame.
		PrecacheBone(m_Transform);
		
		m_ActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(ID);
		if (m_ActorInfo == null)
		{
			return;
		}
		
		// Champs and minimons start with the agent off. StartGame turns it back on for every actor
		// except defence objects.
		if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ || m_ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
		{
			m_NavMeshAgent.enabled = false;
		}
		
		m_SqrStoppingDistance = m_NavMeshAgent.stoppingDistance + 0.2f;
		m_SqrStoppingDistance *= m_SqrStoppingDistance;
		
		// A table entry under a different ID stops setup here. Such an actor gets no rigidbody, no
		// audio source and no skills.
		if (ID != m_ActorInfo.ID)
		{
			return;
		}
		
		
		
		
		if (m_Shadow)
		{
			m_Shadow.doVisibilityCulling = true;
		}
		
		// A kinematic, gravity-free body: the agent and the transform move the actor, not physics.
		Rigidbody rigidbody = m_GameObject.AddComponent<Rigidbody>();
		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;
		
		m_AudioSource = m_GameObject.AddComponent<AudioSource>();
		m_AudioSource.rolloffMode = AudioRolloffMode.Linear;
		m_AudioSource.playOnAwake = false;
		
		// Each slot is filled only when its table ID is non-zero. The true flag is passed through
		// to SkillManager unchanged.
		if (m_ActorInfo.Attack1ID != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.Attack1] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.Attack1ID, true);
		}
		if (m_ActorInfo.Attack2ID != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.Attack2] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.Attack2ID, true);
		}
		if (m_ActorInfo.Attack3ID != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.Attack3] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.Attack3ID, true);
		}
		if (m_ActorInfo.Attack4ID != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.Attack4] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.Attack4ID, true);
		}
		if (m_ActorInfo.SkillID1 != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.Skill1] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.SkillID1, true);
		}
		if (m_ActorInfo.SkillID2 != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.Skill2] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.SkillID2, true);
		}
		if (m_ActorInfo.USkillID != 0)
		{
			m_SkillInfos[(int)Constants.AttackType.USkill] = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.USkillID, true);
		}
		
		AlwaysRender = false;
		
		m_ColorChangeInfo.Change = false;
		
		
		// Top is the marker bone. Centre anchors wound effects. Bottom anchors the persistent
		// common effects in ShowCommonEffect.
		m_TopFxBone = GetBone("Marker_Bone");
		m_CenterFxBone = GetBone("Com_Fx_Bone");
		m_BottomFxBone = GetBone("CenterBone");
		
		
		if (m_Shadow != null)
		{
			m_Shadow.shadowMaterial = MonoSingleton<ActorManager>.Instance.MonsterShadowMaterial;
		}
	}
	
	/// <summary>
	/// Handler for GameManager.OnChangeLevel: drops rest-sound listeners and hides every effect
	/// this actor owns.
	/// </summary>
	void OnChangeLevel(string sceneName)
	{
		OnRestSoundPlayStart = null;
		RemoveCommonEffects();
	}
	
	/// <summary>
	/// Runs after Awake. It replaces the AI cycle with ActorManager's value and registers the actor
	/// with SpawnRoot when one exists.
	/// </summary>
	protected virtual void Start()
	{
		AIUpdateCycle = MonoSingleton<ActorManager>.Instance.AIUpdateCycle;
		
		if (SpawnRoot.instance != null)
		{
			SpawnRoot.instance.InputTargetInfo(this);
		}
	}
	
	protected virtual void OnDestroy()
	{
		// Unsubscribes from the static event so GameManager no longer refers to this destroyed
		// actor, then releases delegates and cached info.
		GameManager.OnChangeLevel -= OnChangeLevel;
		m_FSMManager = null;
		OnEventFSMStateEnter = null;
		OnRestSoundPlayStart = null;
		OnEventRealReduceHP  = null;
		m_AttributeInfo = null;
		m_ActorInfo = null;
		
		if (m_SpeechBalloon != null)
		{
			m_SpeechBalloon.Hide();
			m_SpeechBalloon = null;
		}
	}
	
	protected virtual void OnDisable()
	{
		// A disabled actor hides and forgets its speech balloon, the same way OnDestroy does.
		if (m_SpeechBalloon != null)
		{
			m_SpeechBalloon.Hide();
			m_SpeechBalloon = null;
		}
	}
	
	public AnimationState GetAnimationState(string strAnimationName)
	{
		return m_Animation[strAnimationName];
	}
	
	/// <summary>
	/// Depth-first walk over all descendants; the root itself is not included. Bone names must be
	/// unique across the hierarchy, because Dictionary.Add throws on a repeated key.
	/// </summary>
	void PrecacheBone(Transform parentTransform)
	{
		int childCount = parentTransform.childCount;
		for (int i = 0; i < childCount; ++i)
		{
			Transform transformChild = parentTransform.GetChild(i);
			if (transformChild.renderer)
			{
				int materialLength = transformChild.renderer.materials.GetLength(0);
				for (int j = 0; j < materialLength; ++j)
				{
					Material material = transformChild.renderer.materials[j];
					if (material != null)
					{
						// Only these two shader names are recorded. Each recorded material keeps
						// an alpha-blend alternate for the death fade and a two-colour alternate
						// for tint flashes. The cutout shader pairs with the cutout two-colour
						// variant.
						if (material.shader.name == "Milerex/Character")
						{
							MaterialInfo materialInfo 	= new MaterialInfo();
							materialInfo.m_OrgRenderer 	= transformChild.renderer;
							materialInfo.m_OrgMaterial 	= material;
							materialInfo.m_OrgColor		= material.color;
							materialInfo.m_OrgShader 	= material.shader;
							materialInfo.m_AlphaShader 	= Shader.Find("Milerex/Character - Alpha Blend");
							materialInfo.m_TwoColorShader = Shader.Find("Milerex/DiffuseTwoColor");
							
							m_listMaterialInfo.Add(materialInfo);
						}
						else if (material.shader.name == "Milerex/Character - Cutout")
						{
							MaterialInfo materialInfo 	= new MaterialInfo();
							materialInfo.m_OrgRenderer 	= transformChild.renderer;
							materialInfo.m_OrgMaterial 	= material;
							materialInfo.m_OrgColor		= material.color;
							materialInfo.m_OrgShader 	= material.shader;
							materialInfo.m_AlphaShader 	= Shader.Find("Milerex/Character - Alpha Blend");
							materialInfo.m_TwoColorShader = Shader.Find("Milerex/CutoutDiffuseTwoColor");
							
							m_listMaterialInfo.Add(materialInfo);
						}
					}
				}
			}
			
			m_mapBone.Add(transformChild.name, transformChild);
			
			PrecacheBone(transformChild);
		}
	}
	
	public Transform GetBone(string Name)
	{
		// Returns null when no descendant has that name.
		if (m_mapBone.ContainsKey(Name))
		{
			return m_mapBone[Name];
		}
		
		return null;
	}
	
	public void ChangeAlphaShader()
	{
		// Switches every recorded material to its alpha-blend shader. The m_AlphaShader flag tells
		// UpdateDie that the switch has already happened.
		m_AlphaShader = true;
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			materialInfo.m_OrgMaterial.shader = materialInfo.m_AlphaShader;
		}
	}
	
	public void ChangeMultiColorShader()
	{
		// The two-colour variant that UpdateColor switches to for hit flashes. It also sets
		// m_AlphaShader.
		m_AlphaShader = true;
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			materialInfo.m_OrgMaterial.shader = materialInfo.m_TwoColorShader;
		}
	}
	
	public void ChangeOrgShader()
	{
		// Puts back each material's recorded shader and clears the flag.
		m_AlphaShader = false;
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			materialInfo.m_OrgMaterial.shader = m_listMaterialInfo[i].m_OrgShader;
		}
	}
	
	public void SetAlpha(float fAlpha)
	{
		// Rebuilds each colour from the recorded original with only alpha replaced, so a tint set
		// by SetColor is lost.
		m_fAlpha = fAlpha;
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			Color cColor = materialInfo.m_OrgColor;
			cColor.a = fAlpha;
			materialInfo.m_OrgMaterial.color = cColor;
		}
	}
	
	public void SetColor(Color cColor)
	{
		// Overwrites the main colour of every recorded material. SetOrgColor, or SetAlpha during
		// the death fade, brings back the recorded colours.
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			materialInfo.m_OrgMaterial.color = cColor;
		}
	}
	
	public void SetMultiColor(Color cColor)
	{
		// Sets "_SubColor", the second colour used by the two-colour shader that
		// ChangeMultiColorShader installs.
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			materialInfo.m_OrgMaterial.SetColor("_SubColor", cColor);
		}
	}
	
	public void SetOrgColor()
	{
		int materialLength = m_listMaterialInfo.Count;
		for (int i = 0; i < materialLength; ++i)
		{
			MaterialInfo materialInfo = m_listMaterialInfo[i];
			materialInfo.m_OrgMaterial.color = materialInfo.m_OrgColor;
		}
	}
	
	public FSMState GetCurrentFSMState()
	{
		return m_FSMManager.CurrentState;
	}
	
	public void SetMovingState(MovingState movingState)
	{
		m_MovingState = movingState;
	}

	public void SetAnimation(string animationName)
	{
		// If no state has that name, the previous finish time is kept. Otherwise, for example, a
		// 1.2-second clip played at time 10 sets the finish time to 11.2.
		m_Animation.Play(animationName);
		
		AnimationState animationState = m_Animation[animationName];
		if (animationState == null)
		{
			return;
		}
		
		if (animationState.wrapMode == WrapMode.Loop)
		{
			m_fAnimationFinishTime = float.MaxValue;
		}
		else
		{
			m_fAnimationFinishTime = MonoSingleton<TimeManager>.Instance.GetTime() + animationState.length;
		}
	}
	
	/// <summary>
	/// Puts the actor into play and sets InGame, which gates the per-frame work in Update. Monsters
	/// and objects get battle stats first. Then the actor is placed at the start point, the agent
	/// is re-enabled, non-monsters go to idle, scale and the state text UI are set, all three
	/// skills are made ready, attributes are reloaded and AI action flags are cleared.
	/// </summary>
	public virtual void StartGame(Transform tranStart)
	{
		// Monsters and structures have no character of their own: they get a default one under their
		// instance serial, the key ActorManager files them by, and their stats come from the table at
		// the stage's level, before the scale below is applied.
		if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Monster || m_ActorInfo.ActorMainType == Constants.ActorMainType.Object)
		{
			if (m_CharacterInfo == null)
			{
				ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
				m_CharacterInfo = actorManager.GetDefaultCharacterInfo(actorManager.GetSerialUsingInstanceID(gameObject), (uint)ID);
			}
			m_BattleInfo.SetInfo(m_ActorInfo, this);
		}
		
		InGame = true;
		FinishBattle();
		
		m_InGameSceneManager = MonoSingleton<GameManager>.Instance.InGameSceneManager();
		if (m_InGameSceneManager != null)
		{
			m_InGameCamera = m_InGameSceneManager.InGameCamera;
		}
		// The agent is off while the transform is moved to the start point. It is re-enabled
		// afterwards unless the actor is a defence object.
		m_NavMeshAgent.enabled = false;
		
		if (tranStart != null)
		{
			m_Transform.position = tranStart.position;
			m_Transform.rotation = tranStart.rotation;
		}
		
		// Saved so SetLookType's Look_InitialDir can turn a monster back to its spawn facing.
		InitialRotate = m_Transform.localRotation;
		
		if (m_ActorInfo.ActorSubType != Constants.ActorSubType.DefenseObject)
		{
			m_NavMeshAgent.enabled = true;
		}
		
		if (m_ActorInfo.ActorMainType != Constants.ActorMainType.Monster)
		{
			m_FSMManager.SetIdleState(); // 몬스터는 DT IDLE
		}
		
		m_BattleInfo.Scale = m_ActorInfo.Scale;
		SetScale(m_BattleInfo.Scale);
		
		m_tranMarkerBone = GetBone("Marker_Bone");
		// Created once per actor and reused by later StartGame calls. It is attached to the marker
		// bone, which must exist.
		if (m_StateTextUI == null)
		{
			GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/CharacterStateTextUI", true) as GameObject;
			m_StateTextUI = go.GetComponent<CharacterStateTextUI>();
			m_StateTextUI.SetInfo(m_tranMarkerBone.gameObject);
		}
		
		SetSkill1Ready(true);
		SetSkill2Ready(true);
		SetUSkillReady(true);
		
		RefreshAttributeInfo();
		
		ResetAIActionUse();
	}
	
	public virtual void FinishGame()
	{
		// Leaves play: restores colours, removes skills, returns the FSM to lobby idle, and stops
		// and disables the agent. StartGame must run again before the in-game updates resume.
		InGame = false;
		m_AttributeInfo = null;
		
		SetOrgColor();
		
		MonoSingleton<SkillManager>.Instance.RemoveSkill(this);
		m_FSMManager.SetLobbyIdleState();
		
		if (m_NavMeshAgent.enabled == true)
		{
			m_NavMeshAgent.Stop();
			m_NavMeshAgent.enabled = false;
		}
		
		SetMovingState(MovingState.Stop);
		
		m_AudioSource.clip = null;
		
		m_InGameSceneManager = null;
	}
	
	protected virtual void Update()
	{
		// A game pause halts all per-frame work. UpdateAnimation runs outside the game too, so the
		// FSM keeps advancing in the lobby, while everything below needs InGame.
		if (MonoSingleton<GameManager>.Instance == null || MonoSingleton<GameManager>.Instance.IsPause() == true)
		{
			return;
		}
		
		UpdateAnimation(); // peace -> attack, peace -> Wound 시 들어와서 Idle로 넘어감.
		
		if(InGame == true)
		{
			UpdateMoving();
			
			UpdateCooltime();
			
			UpdateDie();
			
			UpdateColor();
			
			UpdateUI();
			
			UpdateEffect();
			
			UpdateBattleInfoPassive();
			
			m_fAIUpdateCooltime -= MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
			// Once the cooldown has counted down, it is reset and UpdateAI runs while the agent
			// is enabled and the actor alive.
			if (m_fAIUpdateCooltime <= 0.0f && m_NavMeshAgent.enabled && !m_bDead)
			{
				m_fAIUpdateCooltime = m_fAIUpdateCycle;
				UpdateAI();
			}
		}
	}
	
	protected void UpdateBattleInfoPassive()
	{
		// Runs the period-type passive check every in-game frame.
		m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.Period, this);
	}
	
	protected void UpdateEffect()
	{
		if (m_listWoundEffect.Count < 1)
		{
			return;
		}
		
		float time = MonoSingleton<TimeManager>.Instance.GetTime();
		// Walks backwards so RemoveAt does not skip the entry that follows a removed one.
		for (int i = m_listWoundEffect.Count - 1; i >= 0; --i)
		{
			WoundEffectInfo woundEffectInfo = m_listWoundEffect[i];
			if (time > woundEffectInfo.Time)
			{
				MonoSingleton<EffectManager>.Instance.HideCommonEffect(woundEffectInfo.CommonEffectType, woundEffectInfo.WoundEffect);
				m_listWoundEffect.RemoveAt(i);
			}
		}
	}
	
	protected virtual void UpdateMoving()
	{
		// Movement is skipped while the scene or this actor is paused, while the agent is
		// disabled, or while the actor is bound.
		if (m_InGameSceneManager != null && m_InGameSceneManager.IsPause == true)
		{
			return;
		}
		
		if (m_Pause == true)
		{
			return;
		}
		if(m_NavMeshAgent.enabled == false)
		{
		    return;
		}
		
		if ((bool)m_BattleInfo.Bind == true)
		{
			return;
		}
		if (MovingState.ForceMove == m_MovingState)
		{
			// The start delay is counted down first. Stepping begins once it reaches 0.
			m_fMoveStartTime -= MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
			if (m_fMoveStartTime <= 0.0f)
			{
				Vector3 remainVec3 = m_vDestination - m_Transform.position;
				remainVec3.y = 0.0f;
				float dot = Vector3.Dot(remainVec3, m_vDirToDest);
				// A negative dot means the actor has passed the destination. For example, ordered
				// along (4,0,0) with (-0.1,0,0) remaining gives -0.4, so the move ends and the
				// actor snaps onto the destination. A speed of 0 also ends the move at once.
				if (dot < 0.0f || m_fMoveSpeed == 0.0f)
				{
					m_FSMManager.SendFSMEvent(FSMEventID.EVENT_MOVE_FINISH);
					SetMovingState(MovingState.Stop);
					m_Transform.position = m_vDestination;
				}
				else
				{
					remainVec3.Normalize();
					// Agent.Move shifts the actor by speed × delta time along the remaining
					// direction without pathfinding.
					m_NavMeshAgent.Move((remainVec3 * m_fMoveSpeed) * MonoSingleton<TimeManager>.Instance.GetGameDeltaTime());
				}
			}
		}
		else
		{
			if (m_NavMeshAgent.speed > 0.0f)
			{
				// Once the agent is faster than stoppingDistance per second (compared squared),
				// its velocity is replaced by full speed aimed at the next path corner.
				if (m_NavMeshAgent.velocity.sqrMagnitude > (m_NavMeshAgent.stoppingDistance * m_NavMeshAgent.stoppingDistance))
				{
					Vector3 v = m_NavMeshAgent.steeringTarget - m_Transform.position;
					v.Normalize();
					m_NavMeshAgent.velocity = (v * m_NavMeshAgent.speed);
				}
			}
			
			// Arrival requires both near-zero velocity and a remaining distance within stopping
			// range. Fear then rolls another point around m_FearStartPosition instead of
			// finishing.
			if ((m_NavMeshAgent.velocity.sqrMagnitude <= 0.1f) && m_NavMeshAgent.remainingDistance <= m_NavMeshAgent.stoppingDistance)
			{
				if (m_MovingState == MovingState.Fear)
				{
					Move(GetFearDestination(), MovingState.Fear);
				}
				else
				{
					m_FSMManager.SendFSMEvent(FSMEventID.EVENT_MOVE_FINISH);
					SetMovingState(MovingState.Stop);
				}
			}
		}
	}
	
	protected virtual void UpdateAnimation()
	{
		// Once the finish time has passed, a reserved FSM state takes priority over the finish
		// event. The finish time is not moved here, so this repeats every frame until a
		// SetAnimation call sets a new one.
		if (MonoSingleton<TimeManager>.Instance.GetTime() > m_fAnimationFinishTime)
		{
			FSMState reservedState = m_FSMManager.ReservedState;
			if (reservedState != null)
			{
				m_FSMManager.ChangeState(reservedState);
			}
			else
			{
				m_FSMManager.SendFSMEvent(FSMEventID.EVENT_ANIMATION_FINISH);
			}
		}
	}
	
	
	protected virtual void UpdateCooltime()
	{
		// A dead actor keeps its readiness flags as they are.
		if (m_bDead == true)
		{
			return;
		}
		
		bool is_able_use_skill = true;
		
		if ( m_ActorInfo != null )
		{
			// During a global cooldown a minimon follows its champ and a champ follows itself.
			// Other actor types are never blocked here, since the base IsGlobalCool is not called
			// for them.
			if ( m_ActorInfo.ActorMainType == Constants.ActorMainType.Minimon )
			{
				Minimon minimon = this as Minimon;
				Champ champ = minimon.Champ;
				if ( champ != null )
				{
					if ( champ.IsGlobalCool() )
					{
						is_able_use_skill = false;
					}
				}
			}
			else if ( m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ )
			{
				if ( IsGlobalCool() )
				{
					is_able_use_skill = false;
				}
			}
		}
		
		if ( is_able_use_skill == false )
		{
			// During a global cooldown, every type except minimons has all three skills marked not
			// ready. Minimons keep their flags.
			if ( this.ActorInfo.ActorMainType != Constants.ActorMainType.Minimon )
			{
				SetSkill1Ready(false);
				SetSkill2Ready(false);
				SetUSkillReady(false);
			}
		}
		else
		{
			float fGameTime = MonoSingleton<TimeManager>.Instance.GetGameTime();
			// Outside a global cooldown, a skill becomes ready once its end time has passed.
			// SetSkillNReady(true) then resets the end time to 0.
			if (m_bSkill1Ready == false && m_fSkill1EndCooltime <= fGameTime)
			{
				SetSkill1Ready(true);
			}

			if (m_bSkill2Ready == false && m_fSkill2EndCooltime <= fGameTime)
			{
				SetSkill2Ready(true);
			}
			
			if ( this.ActorInfo.ActorMainType != Constants.ActorMainType.Champ )
			{
				if (m_bUSkillReady == false && m_fUSkillEndCooltime <= fGameTime)
				{
					SetUSkillReady(true);
				}
			}
			else
			{
				// A champ's ultimate is re-evaluated every frame. It is ready only when its
				// cooldown has ended and BP has reached BPMax, so spending BP takes the readiness
				// away again.
				if ( m_fUSkillEndCooltime <= fGameTime )
				{
					Champ champ = this as Champ;
					if ( champ.BP >= champ.BPMax )
					{
						SetUSkillReady(true);
					}
					else
					{
						SetUSkillReady(false);
					}
				}
				else
				{
					SetUSkillReady(false);
				}
			}
		}
	}
		
	protected virtual void UpdateAI()
	{
		
	}
	
	protected virtual void UpdateNearlyToDeath()
	{
		
	}
	
	protected virtual void UpdateDie()
	{
		// The dead actor waits in the nearly-to-death state first, then until the death animation
		// ends, then drops items once, switches to alpha shaders and fades.
		if (m_bDead == false)
		{
			return;
		}
		
		if (m_FSMManager.CurrentState.StateID == FSMStateID.STATE_NEARLY_TO_DEATH)
		{
			UpdateNearlyToDeath();
			return;
		}
		
		float fTime = MonoSingleton<TimeManager>.Instance.GetTime();
		if (m_DieFinishTime > fTime)
		{
			return;
		}
		
		// Items drop at most once, because the flag is cleared right after.
		if (m_GenerateItem == true)
		{
			MonoSingleton<ItemManager>.Instance.DieMonster(m_ActorInfo, m_Transform.position) ;
			m_GenerateItem = false;
		}
		
		
		// The shadow is hidden and the shaders switched only on the first fading frame.
		if (m_AlphaShader == false)
		{
			if (m_Shadow != null)
			{
				m_Shadow.enabled = false;
			}
			ChangeAlphaShader();
		}
		
		// Alpha falls by one per second after the animation ends. At 0.25 seconds past
		// m_DieFinishTime it is 0.75, and at CompleteDieTime it is 0.
		float fChangeAlpha = (1 - (fTime-m_DieFinishTime)); 
		SetAlpha(fChangeAlpha);
		
	}
	
	protected virtual void UpdateColor()
	{
		// StartTime and EndTime are set to float.MaxValue after use, so each shader switch happens
		// once per flash.
		if (m_ColorChangeInfo.Change == true)
		{
			float time = MonoSingleton<TimeManager>.Instance.GetTime();
			if (m_ColorChangeInfo.StartTime < time)
			{
				ChangeMultiColorShader();
				SetMultiColor(m_ColorChangeInfo.Color);
				m_ColorChangeInfo.StartTime = float.MaxValue;
			}
			
			if (m_ColorChangeInfo.EndTime < time)
			{
				ChangeOrgShader();
				m_ColorChangeInfo.Change = false;
				m_ColorChangeInfo.EndTime = float.MaxValue;
			}
		}
	}
	
	protected virtual void UpdateUI()
	{
		
	}
	
	Quaternion InitialRotate = Quaternion.identity;
	/// <summary>
	/// Look_None turns champs toward the input direction. Look_Target faces the target, or behaves
	/// like Look_None without one. Look_InitialDir restores the spawn rotation for monsters only.
	/// </summary>
	public void SetLookType(Constants.LookType lookType = Constants.LookType.Look_Target)
	{
		switch (lookType)
		{
		case Constants.LookType.Look_None:
			{
				Champ champ = this as Champ;
				if (champ != null)
				{
					champ.RotateToInputDirection();
				}
			}
			break;
		case Constants.LookType.Look_Target:
			{
				if (m_Target == null)
				{
					Champ champ = this as Champ;
					if (champ != null)
					{
						champ.RotateToInputDirection();
					}
				}
				else
				{
					m_Transform.LookAt(m_Target.Transform);
				}
			}
			break;
		case Constants.LookType.Look_InitialDir:
			{
				if (this.m_ActorInfo.ActorMainType == Constants.ActorMainType.Monster)
				{
					this.m_Transform.localRotation = InitialRotate;
				}
			}
			break;
		}
	}
	
	public virtual void SetTarget(Actor target)
	{
		// CanTargetSetting locks the current target. Setting the same target again does not
		// restart BattleStartTime.
		if (CanTargetSetting == false)
		{
			return;
		}
		if (m_Target == target)
		{
			return;
		}
		
		m_Target = target;
		
		// BattleStartTime is 0 without a target and game time when a target is set, so it marks
		// when the current engagement began.
		if (m_Target == null)
		{
			m_BattleStartTime = 0.0f;
		}
		else
		{
			m_BattleStartTime = MonoSingleton<TimeManager>.Instance.GetGameTime();
		}		
	}
	 
	public void SetMoveSpeed(float fMoveSpeed)
	{
		// Both values must agree: the agent uses its own speed, while ForceMove and
		// MoveToDirection step with m_fMoveSpeed.
		m_NavMeshAgent.speed = fMoveSpeed;
		m_fMoveSpeed = fMoveSpeed;
	}
	
	public void SetBaseMoveSpeed(float fMoveSpeed)
	{
		// BattleInfo derives the final speed from the new base, and that result is applied through
		// SetMoveSpeed.
		m_BattleInfo.BaseMoveSpeed = fMoveSpeed;
		m_BattleInfo.ComputeMoveSpeed();
		SetMoveSpeed((float)m_BattleInfo.MoveSpeed);
	}
	
	public void SetAcceleration(float fAcceleration)
	{
		m_NavMeshAgent.acceleration = fAcceleration;
	}
	
	public bool SendFSMEvent(FSMEventID fsmEvent)
	{
		return m_FSMManager.SendFSMEvent(fsmEvent, null);
	}
	
	public IEnumerator SendFSMEvent(FSMEventID fsmEvent, float delayTime)
	{
		// This iterator does nothing unless it is started with StartCoroutine. A delay of 0 or
		// less sends the event at once.
		if ( delayTime <= 0.0f )
		{
			SendFSMEvent( fsmEvent );
			yield break;
		}
		
		yield return new WaitForSeconds( delayTime );
		
		SendFSMEvent( fsmEvent );
	}
	
	public virtual void SetHP(int hp)
	{
		// With UndyingAll set, every HP change is ignored, including the SetHP(0) in Die.
		if (MonoSingleton<BattleManager>.Instance.UndyingAll == true)
		{
			return;
		}
		m_BattleInfo.SetHP(hp);
		CheckHP();
		RefreshHPUI();
	}
	
	protected virtual void CheckHP()
	{
		m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.HPRatio, this);
	}
	
	/**<
	 * @brief 체력회복
	 * @param heal 회복량
	 */
	public void AddHP(int heal, Constants.ActorMainType attackerType)
	{
		// A negative heal is treated as damage. ReduceHeal is a percentage cut: a heal of 200 with
		// ReduceHeal 30 loses RoundToInt(60) and restores 140. At 100 or more, the heal becomes 0
		// but is still shown.
		if (heal < 0)
		{
			ReduceHP(-heal, false, attackerType);
		}
		else
		{
			if ((int)m_BattleInfo.ReduceHeal >= 100)
			{
				heal = 0;
			}
			else if ((int)m_BattleInfo.ReduceHeal > 0)
			{
				int reduceAmount = Mathf.RoundToInt(heal * (int)m_BattleInfo.ReduceHeal * 0.01f);
				heal -= reduceAmount;
			}
			
			SetHP((int)m_BattleInfo.HP + heal);
			
			if (MonoSingleton<UIManager>.Instance.DamageWindow != null)
			{	
				MonoSingleton<UIManager>.Instance.DamageWindow.ShowHeal(m_Transform.position, heal, attackerType);
			}
		}
	}
	
	public void ReduceHP(int damage, bool critical, Constants.ActorMainType attackerType)
	{
		// The barrier absorbs first. With barrier 50 and damage 80, the barrier breaks, HP drops
		// by 30, the barrier skill factor is removed and 30 is shown and reported. With damage 30,
		// only the barrier drops to 20, and nothing is shown or reported.
		if ((int)m_BattleInfo.Barrier > 0)
		{
			int remainBarrier = (int)m_BattleInfo.Barrier - damage;
			if (remainBarrier < 0)
			{
				// NoDamaged protects HP only. The damage number and OnEventRealReduceHP still
				// fire.
				if ((bool)m_BattleInfo.NoDamaged == false)
				{
					SetHP((int)m_BattleInfo.HP + remainBarrier);
				}
				m_BattleInfo.Barrier = 0;
				MonoSingleton<SkillManager>.Instance.RemoveBarrierSkillFactorSet(this);
				if (MonoSingleton<UIManager>.Instance.DamageWindow != null)
				{	
					MonoSingleton<UIManager>.Instance.DamageWindow.ShowDamage(m_Transform.position, -remainBarrier, critical, attackerType);
				}
				if (OnEventRealReduceHP != null)
				{
					OnEventRealReduceHP(-remainBarrier);
				}
			}
			else
			{
				m_BattleInfo.Barrier = remainBarrier;
			}
		}
		else
		{
			if ((bool)m_BattleInfo.NoDamaged == false)
			{
				SetHP((int)m_BattleInfo.HP - damage);
			}
			if (MonoSingleton<UIManager>.Instance.DamageWindow != null)
			{	
				MonoSingleton<UIManager>.Instance.DamageWindow.ShowDamage(m_Transform.position, damage, critical, attackerType);
			}
			if (OnEventRealReduceHP != null)
			{
				OnEventRealReduceHP(damage);
			}
		}
	}
	
	public virtual void SetMaxHP(int maxHP)
	{
		// Like SetHP, this runs the HP-ratio passives and refreshes the boss bar.
		m_BattleInfo.SetMaxHP(maxHP);
		CheckHP();
		RefreshHPUI();
	}
	
	public void Stop()
	{
		// Only acts in game. It points the agent at its own position before stopping it, so no old
		// path remains.
		if ( false == InGame )
			return;
		
		if (m_GameObject.activeSelf)
		{
			if ( m_NavMeshAgent.enabled )
			{
				m_NavMeshAgent.destination = m_Transform.position;
				m_NavMeshAgent.Stop();
			}
		}
		
		SetMovingState(MovingState.Stop);
		m_vDestination = m_Transform.position;
	}
	
	public virtual void Idle()
	{
		// Dead actors ignore idle requests.
		if (m_bDead == true)
		{
			return;
		}
		
		m_FSMManager.SendFSMEvent(FSMEventID.EVENT_IDLE);
	}
	
	protected void MoveToDirection(Vector3 vMoveDirection)
	{
		// Turns a direction into a one-frame step. At speed 5 and a delta of 0.02, a unit
		// direction gives a destination 0.1 ahead. Champs out of battle sprint instead of run.
		// Nothing changes unless the FSM accepts the event.
		if (m_GameObject.activeSelf == false)
		{
			return;
		}
		
		if (m_NavMeshAgent.enabled == false)
		{
			return;
		}
		
		if ((bool)m_BattleInfo.Bind == true)
		{
			return;
		}
		
		FSMEventID eventID = FSMEventID.EVENT_RUN;
		if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			if (m_InBattle == false)
			{
				eventID = FSMEventID.EVENT_SPRINT;
			}
		}
		
		if (m_FSMManager.SendFSMEvent(eventID))
		{
			Vector3 v = vMoveDirection;
			v *= (m_fMoveSpeed * MonoSingleton<TimeManager>.Instance.GetGameDeltaTime());
			m_vDestination = v + m_Transform.position;
			m_vDirToDest = m_vDestination - m_Transform.position;
			SetMovingState(MovingState.MoveToDirection);
		}
	}
	
	public virtual void Move(Vector3 vDestination, MovingState movingState)
	{
		// Inactive, agent-less or bound actors ignore move orders, and their moving state is left
		// unchanged.
		if (m_GameObject.activeSelf == false)
		{
			return;
		}
		
		if (m_NavMeshAgent.enabled == false)
		{
			return;
		}
		
		if ((bool)m_BattleInfo.Bind == true)
		{
			return;
		}
		
		// ForceMove stops agent pathing and lets UpdateMoving step toward the point by hand.
		if (movingState == MovingState.ForceMove)
		{
			m_NavMeshAgent.Stop();
			m_vDestination = vDestination;
			m_vDirToDest = m_vDestination - m_Transform.position;
		}
		else if (movingState == MovingState.MoveToDirection)
		{
			FSMEventID eventID = FSMEventID.EVENT_RUN;
			if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
			{
				if (m_InBattle == false)
				{
					eventID = FSMEventID.EVENT_SPRINT;
				}
			}
			
			if (m_FSMManager.SendFSMEvent(eventID))
			{
				m_vDestination = vDestination;
				m_vDirToDest = m_vDestination - m_Transform.position;
			}
		}
		else if (movingState == MovingState.Fear)
		{
			// Fear hands the point straight to the agent without any FSM event. UpdateMoving
			// re-rolls the point on arrival.
			m_NavMeshAgent.SetDestination(vDestination);
		}
		else
		{
			Vector3 vRemain = m_Transform.position - vDestination;
			vRemain.y = 0;
			// This branch covers every other state. When the game scene has finished, the move
			// goes ahead even within stopping range.
			if (vRemain.sqrMagnitude > m_SqrStoppingDistance || InGameSceneManager.Finish)
			{
				FSMEventID eventID = FSMEventID.EVENT_RUN;
				if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
				{
					if (m_InBattle == false)
					{
						eventID = FSMEventID.EVENT_SPRINT;
					}
				}
				FSMTransition transition = null;
				// Only proceeds when the FSM has a transition for run or sprint. That transition
				// is reused when the event is sent.
				if(m_FSMManager.FindState(eventID, ref transition) != null)
				{
					// Skips re-pathing when the destination is unchanged and the agent is already
					// moving.
					if (m_NavMeshAgent.destination != vDestination || m_NavMeshAgent.velocity == Vector3.zero)
					{
						if (m_NavMeshAgent.SetDestination(vDestination))
						{
							// The run event is sent only if the destination the agent accepted is
							// still beyond stopping range.
							if ((m_NavMeshAgent.destination - m_Transform.position).sqrMagnitude > m_SqrStoppingDistance)
							{
								m_FSMManager.SendFSMEvent(eventID, transition);	
							}
						}
					}
				}
			}
			else
			{
				// Already within range: the agent stops in place and the state becomes Stop.
				m_NavMeshAgent.destination = m_Transform.position;
				m_NavMeshAgent.Stop();
				movingState = MovingState.Stop;
			}
		}
		SetMovingState(movingState);
	}
	
	public virtual bool Attack(FSMEventID eventID)
	{
		// An attack accepted by the FSM faces the target and stops the actor unless a forced move
		// is running.
		if (m_bDead == true)
		{
			return false;
		}
		
		bool bAttack = m_FSMManager.SendFSMEvent(eventID); // peace -> attack
		if (bAttack)
		{
			if (m_Target != null)
			{
				m_Transform.LookAt(m_Target.Transform);
			}
			
			if (m_MovingState != MovingState.ForceMove)
			{
				Stop(); // 제자리에서 공격
			}
		}
		
		return bAttack;
	}
	
	public virtual bool Attack()
	{
		return Attack(FSMEventID.EVENT_ATTACK1);
	}
	
	public virtual void Wound() // peace -> wound or die
	{
		m_FSMManager.SendFSMEvent(FSMEventID.EVENT_WOUND);
	}
	
	public virtual void Stun() // peace -> stun
	{
		// Stun and hard blow halt movement only when the FSM accepts the event.
		if ( m_FSMManager.SendFSMEvent(FSMEventID.EVENT_STUN) )
		{
			Stop();
		}
	}
	
	public virtual void StunFinish()
	{
		m_FSMManager.SendFSMEvent(FSMEventID.EVENT_STUN_FINISH);
	}
	
	protected Vector3 GetFearDestination()
	{
		// Rolls x and z within ±FearHalfDistance around the fear start, then snaps the point to
		// the nearest navmesh position within 100 units, in any area.
		Vector3 fearDestination = m_FearStartPosition;
		fearDestination.x += Random.Range(-Constants.FearHalfDistance, Constants.FearHalfDistance);
		fearDestination.z += Random.Range(-Constants.FearHalfDistance, Constants.FearHalfDistance);
		NavMeshHit hit;
		NavMesh.SamplePosition(fearDestination, out hit, 100.0f, -1);
		return hit.position;
	}
	
	public virtual void Fear() // peace -> fear
	{
		// The fear start is recorded only when the FSM accepts fear.
		if (m_FSMManager.SendFSMEvent(FSMEventID.EVENT_FEAR))
		{
			m_FearStartPosition = m_Transform.position;
			Move(GetFearDestination(), MovingState.Fear);
		}
	}
	
	public virtual void FearFinish()
	{
		m_FSMManager.SendFSMEvent(FSMEventID.EVENT_FEAR_FINISH);
	}
	
	public virtual void Hardblow() // peace -> hardblow
	{
		if ( m_FSMManager.SendFSMEvent(FSMEventID.EVENT_HARDBLOW) )
		{
			Stop();
		}
	}
	
	public virtual void HardblowFinish()
	{
		m_FSMManager.SendFSMEvent(FSMEventID.EVENT_HARDBLOW_FINISH);
	}
	
	public virtual void Die()
	{
		// Runs only once per life. It shows the actor and keeps it rendered, zeroes HP, sets the
		// agent radius to 0 so the body takes no avoidance room, ends battle and removes skills.
		// It then enters the nearly-to-death state when the FSM defines one and is not already in
		// it, and otherwise dies outright.
		if (m_bDead == true)
		{
			return;
		}
		
		Show();
		
		AlwaysRender = true;
		SetHP(0);
		m_NavMeshAgent.radius = 0.0f;
		m_bDead = true;
		m_fAlpha = 1.0f;
		FinishBattle();
		MonoSingleton<SkillManager>.Instance.RemoveSkill(this);
		
		if (m_FSMManager.CurrentState != null 
			&& m_FSMManager.CurrentState.StateID != FSMStateID.STATE_NEARLY_TO_DEATH	// 이미 실신 상태
			&& m_FSMManager.FindState(FSMStateID.STATE_NEARLY_TO_DEATH) != null)	// 실신 상태가 정의되어 있지 않으면 죽어야함
		{
			m_FSMManager.SendFSMEvent(FSMEventID.EVENT_NEARLY_TO_DEATH);
		}
		else
		{
			ExecutionDie();
		}
	}

	public void ExecutionDie()
	{
		// The death-finish time comes from the length of the state's animation after the die
		// event, so the FSM must be in the die state by then.
		MonoSingleton<ActorManager>.Instance.DieActor(this);
		
		m_FSMManager.SendFSMEvent(FSMEventID.EVENT_DIE);
		m_DieFinishTime = MonoSingleton<TimeManager>.Instance.GetTime() + m_FSMManager.CurrentState.AnimationLength;
		m_CompleteDieTime = m_DieFinishTime + 1.0f;	// 시체 사라질 때까지 1초 남음
	}
	
	public virtual void Evade()
	{
	}
	
	public void BeAttacked(Actor attacker, SkillInfo skillInfo, float time, bool rangeCheck, string objectName, Projectile projectile, 
							Constants.SkillFactorIndexType skillFactorIndex = Constants.SkillFactorIndexType.SkillFactor1 | 
																				Constants.SkillFactorIndexType.SkillFactor2 | 
																				Constants.SkillFactorIndexType.SkillFactor3 | 
																				Constants.SkillFactorIndexType.SkillFactor4 | 
																				Constants.SkillFactorIndexType.SkillFactor5, 
																				float damageRatio = 1.0f, float knockbackRatio = 1.0f, float durationRatio = 1.0f)
	{
		// Dead targets and null skills are ignored.
		if (m_bDead == true)
		{
			return;
		}
		if (skillInfo == null)
		{
			return;
		}
		
		// An identical time, skill ID and object name among the last ten hits means this exact hit
		// was already handled.
		DamageInfo? damageInfo = GetDamageInfo(time, skillInfo.ID, objectName);
		if (damageInfo != null)
		{
			// 중복
			return;
		}
		
		bool penetration = false;
		// Penetration, from either the attacker's battle info or the skill, bypasses Immune here
		// and in Damaged.
		if (attacker.BattleInfo.Penetration == true || skillInfo.HasPenetration == true)
		{
			penetration = true;
		}
		
		
		if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			Champ champ = attacker as Champ;
			champ.SetBPIncreaseTrend();
		}
		
		
		// Recorded before the immunity and projectile checks, so a repeat is dropped even when
		// this attempt deals no damage.
		AddDamageInfo(time, skillInfo.ID, objectName);
		
		if ((bool)m_BattleInfo.Immune == false || penetration == true)
		{
			if (projectile != null)
			{
				// A projectile that can no longer hit ends the whole call, including the splash
				// below.
				if (projectile.IsAvailableHit() == true)
				{
					projectile.HitTarget(this);
				}
				else
				{
					return;
				}
			}
			// A failed hit roll only shows a miss. No skill effects or damage apply.
			if (MonoSingleton<BattleManager>.Instance.IsHit(attacker.BattleInfo.HitRate, skillInfo.HitRate, m_BattleInfo.EvadeRate) == false)
			{
				MonoSingleton<UIManager>.Instance.DamageWindow.ShowMiss(m_Transform.position, attacker.ActorInfo.ActorMainType);
			}
			else
			{
				bool critical = MonoSingleton<BattleManager>.Instance.IsCritical(attacker.BattleInfo.CriticalRate, skillInfo.CriticalRate, skillInfo.ConditionalCriticalSkillFactorType, this, 1.0f);
				if (critical == true)
				{
					attacker.BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.Critical, attacker);
				}
				int multiplier = attacker.BattleInfo.GetDamageMultiplier(m_ActorInfo.ActorSubType);
				int damage = MonoSingleton<BattleManager>.Instance.ComputeDamage(attacker.BattleInfo.Damage, attacker.BattleInfo.PartyDamageByAttribute, m_BattleInfo.Defense, m_BattleInfo.DamageReduce, 
					skillInfo.Damage, skillInfo.DamageMultiplier, 
					critical, attacker.BattleInfo.CriticalDamageMultiplier, damageRatio, attacker.DamageExternalRatio(), attacker.AttributeInfo, m_ActorInfo.AttributeType, penetration, multiplier);
				
				// Skill factors apply before knockback and damage. If they kill the target, the
				// rest is skipped.
				MonoSingleton<SkillManager>.Instance.AffectSkill(attacker, this, skillInfo, Constants.SkillFactorExecutionType.Collide, damage, critical, skillFactorIndex);
				
				if (m_bDead == false)	// 스킬 페널티로 인해 죽으면 넉백 처리하지 않음
				{
					// Objects and boss-type monsters are never knocked back.
					if (m_ActorInfo.ActorSubType != Constants.ActorSubType.OffenseObject &&
					    m_ActorInfo.ActorSubType != Constants.ActorSubType.DefenseObject &&
					    m_ActorInfo.ActorSubType != Constants.ActorSubType.BossMonster &&
					    m_ActorInfo.ActorSubType != Constants.ActorSubType.LandBossMonster && 
					    m_ActorInfo.ActorSubType != Constants.ActorSubType.WorldBossMonster)
					{
						// The 0.1 threshold uses the absolute value, but the push keeps the sign,
						// so a negative distance pulls toward the attacker.
						float fabsKnockback = System.Math.Abs(skillInfo.KnockbackDistance);
						if (fabsKnockback > 0.1f)
						{
							Vector3 dir = (m_Transform.position - attacker.Transform.position);
							dir.Normalize();
							dir *= (skillInfo.KnockbackDistance * knockbackRatio);
							
							m_NavMeshAgent.Move(dir);
						}
					}
					
					
					// ReflectionStrength is a percentage. 200 damage at 25 sends 50 back through
					// the attacker's Damaged. Damage by the player's champ or a friendly minimon
					// is added to the battle total.
					if (skillInfo.DamageMultiplier > 0 && damageRatio > 0.01f)
					{
						if (m_BattleInfo.ReflectionStrength > 0)
						{
							int reflectionValue = (int)(damage * ((int)m_BattleInfo.ReflectionStrength * 0.01f));
							attacker.Damaged(this, reflectionValue, false, false, null);
						}
						if(attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Champ 
							|| (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon && attacker.IsEnemy == false))
						{
							MonoSingleton<BattleManager>.Instance.TotalDamage += damage;
						}
						
						Damaged(attacker, damage, critical, penetration, skillInfo);
					}
				}
			}
		}
		
		// Only direct hits on monsters spread. Each actor within SkillRange around the attacker is
		// hit with rangeCheck false, so the spread does not cascade, and the duplicate check stops
		// a second hit on the same actor.
		if (rangeCheck && m_ActorInfo.ActorMainType == Constants.ActorMainType.Monster)
		{
			if (skillInfo.SkillRange > 0.1f)
			{
				MonoSingleton<BattleManager>.Instance.GetWoundedActorList(m_TargetList, attacker.IsEnemy, attacker.Transform.position, attacker.Transform.forward, CollisionType.Circle, skillInfo.SkillRange);
				
				int targetLength = m_TargetList.Count;
				for (int i = 0; i < targetLength; ++i)
				{
					m_TargetList[i].BeAttacked(attacker, skillInfo, time, false, objectName, projectile, skillFactorIndex, damageRatio, knockbackRatio, durationRatio);
				}
			}
		}
	}
	
	protected virtual void Damaged(Actor attacker, int damage, bool critical, bool penetration, SkillInfo skillInfo)
	{
		if (m_bDead == true)
		{
			return;
		}
		
		// Minimons never take damage this way.
		if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
		{
			return;
		}
		
		float volume = 1.0f;
		Champ champ = null;
		// A champ attacker's last-hit time is recorded. A minimon attacker's hit sound is played
		// at 0.3 volume.
		if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
		{
			champ = attacker as Champ;
			champ.LastAttackHitTime = Time.time;
		}
		else if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
		{
			volume = 0.3f;
		}
				
		if ((bool)m_BattleInfo.Immune == true && penetration == false)
		{
			return;
		}
		
		if (critical)
		{
			m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.WhenCriticalDamaged, this);
		}
		else
		{
			m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.WhenDamaged, this);
		}
		
		// The global multiplier scales the final damage: 100 at 1.5 becomes 150.
		if (MonoSingleton<BattleManager>.Instance.GlobalDamageMultiplier != 1.0f)
		{
			damage = Mathf.RoundToInt(damage * MonoSingleton<BattleManager>.Instance.GlobalDamageMultiplier);
		}
		ReduceHP(damage, critical, attacker.ActorInfo.ActorMainType);
		ShowDamageStatus(critical, volume);
		
		// HP at 0 or below dies. Otherwise a skill whose Wound exceeds WoundGuard causes a wound
		// reaction, and a champ attacker enters battle.
		if (m_BattleInfo.HP <= 0)
		{
			Die();
		}
		else
		{
			if (skillInfo != null && skillInfo.Wound > m_ActorInfo.WoundGuard)
			{
				Wound();
			}
			
			if (champ != null && champ.InBattle == false)	// 죽은 후에 Start Battle 할 필요 없음.
			{
				champ.StartBattle();
			}
		}
		
		
		// A champ hitting an enemy adds to the combo and runs the champ's hit check with the final
		// damage.
		if (attacker.ActorInfo.ActorMainType == Constants.ActorMainType.Champ && IsEnemy == true)
		{
			MonoSingleton<BattleManager>.Instance.AddCombo();
			attacker.CheckHit(damage);
		}
	}
	
	public void ExecuteDOT(int damage, Constants.ActorMainType attackerType)
	{
		// DOT ticks ignore death and immunity and skip the hit checks. Zero or negative damage
		// goes to AddHP as a heal.
		if (m_bDead == true)
		{
			return;
		}
		
		
		if ((bool)m_BattleInfo.Immune == true)
		{
			return;
		}
		
		if (damage > 0)
		{
			ReduceHP(damage, false, attackerType);
			
			if (m_Enemy == false)
			{
				SetColorChangeInfo(0, 0.085f, m_AllyWoundColor, false);
			}
			else
			{
				SetColorChangeInfo(0, 0.085f, m_EnemyWoundColor, false);
			}
			if (m_BattleInfo.HP <= 0)
			{
				Die();
			}
		}
		else
		{
			AddHP(-damage, attackerType);
		}
	}
	
	public void ShowDamageStatus(bool critical, float volume)
	{
		bool bMagneticBattle = false;
		// Arena stages show wound effects on every actor. Elsewhere, champs get only the tint and
		// the sound.
		if (m_InGameSceneManager != null && m_InGameSceneManager.BaseStageInfo.StageType == Constants.StageType.Arena)
		{
			bMagneticBattle = true;
		}
		if (bMagneticBattle == true || (m_ActorInfo != null && m_ActorInfo.ActorMainType != Constants.ActorMainType.Champ))
		{
			if (critical == true)
			{
				ShowCommonEffect(Constants.CommonEffectType.Wound_Critical);
			}
			else
			{
				ShowCommonEffect(Constants.CommonEffectType.Wound);
			}
		}
			
		if (m_Enemy == false)
		{
			SetColorChangeInfo(0, 0.085f, m_AllyWoundColor, false);
			MonoSingleton<SoundManager>.Instance.PlaySound("Wound_PC", SoundManager.SoundInterruptType.DontInterrupt, volume);
		}
		else
		{
			SetColorChangeInfo
			(
				0, 
		 		0.085f,
		 		m_EnemyWoundColor,
		 		false
			);
			MonoSingleton<SoundManager>.Instance.PlaySound("Wound_Monster", SoundManager.SoundInterruptType.Default, volume);
		}
	}

	public bool IsAvailableSkill(SkillInfo skillInfo, bool manual, bool showUI = false )
	{
		// A global cooldown blocks everything. Manual use skips the heal and barrier checks.
		if ( IsGlobalCool() == true )
			return false;

		if (manual == true)
		{
			return true;
		}

		if (IsAvailableHealSkill(skillInfo, showUI) == false)
		{
			return false;
		}

		if (IsAvailableBarrierSkill(skillInfo, showUI) == false)
		{
			return false;
		}

		return true;
	}
	
	public bool IsAvailableHealSkill(SkillInfo skillInfo, bool showUI)
	{
		// A heal is refused when HP ratio is at or above AvailableHealRatio. A minimon first
		// copies its champ's HP ratio into its own battle info and judges by that.
		if (skillInfo.HasHeal == true)
		{
			if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
			{
				m_BattleInfo.HPRatio  = (this as Minimon).Champ.BattleInfo.HPRatio;
			}

			if ((int)m_BattleInfo.HPRatio >= Constants.AvailableHealRatio)
			{
				if (showUI == true)
				{
					MonoSingleton<UIManager>.Instance.SystemTextWindow.SetText(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Skill_CantUseHealInFullHP, Constants.Language.Count));
				}
				return false;
			}
		}
		return true;
	}

	public bool IsAvailableBarrierSkill(SkillInfo skillInfo, bool showUI)
	{			
		// A barrier skill is refused while a barrier remains. A minimon checks its champ's
		// barrier.
		if (skillInfo.HasBarrier == true)
		{
			int remainBarrier = (int)m_BattleInfo.Barrier;
			if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Minimon)
			{
				remainBarrier = (int)(this as Minimon).Champ.BattleInfo.Barrier;
			}
			
			if (remainBarrier > 0)
			{
				if (showUI == true)
				{
					MonoSingleton<UIManager>.Instance.SystemTextWindow.SetText(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Skill_CantUseSameSkillType, Constants.Language.Count));
				}
				return false;
			}
		}

		return true;
	}

	public virtual bool UseSkill(SkillInfo skillInfo, bool ignoreSilence = false)
	{
		// Silence blocks use unless ignoreSilence is set. Only active and active-in-passive skills
		// apply, and they apply immediately on the current target.
		if (ignoreSilence == false 
			&& (bool)m_BattleInfo.Silence == true)
		{
			return false;
		}

		if (skillInfo == null)
		{
			return false;
		}
		
		if (skillInfo.SkillType != Constants.SkillType.Active &&
			skillInfo.SkillType != Constants.SkillType.ActiveInPassive)
		{
			return false;
		}
		
		// The use time is recorded only when the skill sits in one of this actor's slots.
		Constants.AttackType attackType = GetAttackType(skillInfo);
		if (attackType != Constants.AttackType.Count)
		{
			m_UseSkillTime[(int)attackType] = MonoSingleton<TimeManager>.Instance.GetTime();
		}
		return MonoSingleton<SkillManager>.Instance.AffectSkill(this, m_Target, skillInfo, Constants.SkillFactorExecutionType.Immediate, 0, false);
	}

	public virtual bool IsGlobalCool()
	{
		return false;
	}

	public void SkillRemainCoolTimeClear()
	{
		// Zeroed end times let UpdateCooltime set the flags ready on its next run, outside a
		// global cooldown.
		m_fSkill1EndCooltime = 0.0f;
		m_fSkill2EndCooltime = 0.0f;
		m_fUSkillEndCooltime = 0.0f;
	}

	/**
	 * @brief Skill1(적용 시 SK1이라 표기)
	 * @param manual 
	 */
	public virtual bool Skill1(bool manual = false) // Use Skill 1
	{
		// Order matters. Silence, slot, availability and FSM acceptance are checked before
		// UseSkill, and the cooldown starts only after UseSkill succeeds.
		if ((bool)this.BattleInfo.Silence == true)
		{
			return false;
		}
		
		SkillInfo skillInfo = m_SkillInfos[(int)Constants.AttackType.Skill1];
		if (skillInfo == null)
		{
			return false;
		}
		
		if (IsAvailableSkill(skillInfo, manual) == false)
		{
			return false;
		}
		
		if ( m_FSMManager.SendFSMEvent(FSMEventID.EVENT_SKILL1) == false )
		{
			return false;
		}
		
		if ( UseSkill(skillInfo) == false )
		{
			return false;
		}
		
		SetSkill1Ready(false);
		// Cooldown end is game time plus the computed cooldown: a computed 8 seconds at game time
		// 30 ends at 38. Champs also start the global cooldown and, when not an enemy, show the
		// skill name.
		m_fSkill1Cooltime = MonoSingleton<BattleManager>.Instance.ComputeSkillCooltime(skillInfo.Cooltime, m_BattleInfo);
		m_fSkill1EndCooltime = MonoSingleton<TimeManager>.Instance.GetGameTime() + m_fSkill1Cooltime;
		
		if ( m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ )
		{
			(this as Champ).StartGlobalCool(true, Constants.GlobalCool);
			if (m_Enemy == false)
			{
				ShowSkillName(skillInfo);
			}
		}
		
		m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.WhenSkill, this);
		return true;
	}
	
	/**
	 * @brief Skill2
	 * @param manual 
	 */
	public virtual bool Skill2(bool manual = false) // Use Skill 2
	{
		// Same sequence as Skill1, for the second skill slot and EVENT_SKILL2.
		if ((bool)this.BattleInfo.Silence == true)
		{
			return false;
		}
		
		SkillInfo skillInfo = m_SkillInfos[(int)Constants.AttackType.Skill2];
		if (skillInfo == null)
		{
			return false;
		}
		
		if (IsAvailableSkill(skillInfo, manual) == false)
		{
			return false;
		}
		
		if ( m_FSMManager.SendFSMEvent(FSMEventID.EVENT_SKILL2) == false )
		{
			return false;
		}
		
		if ( UseSkill(skillInfo) == false )
		{
			return false;
		}
		
		SetSkill2Ready(false);
		m_fSkill2Cooltime = MonoSingleton<BattleManager>.Instance.ComputeSkillCooltime(skillInfo.Cooltime, m_BattleInfo);
		m_fSkill2EndCooltime = MonoSingleton<TimeManager>.Instance.GetGameTime() + m_fSkill2Cooltime;
		
		if ( m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ )
		{
			(this as Champ).StartGlobalCool(true, Constants.GlobalCool);
			if (m_Enemy == false)
			{
				ShowSkillName(skillInfo);
			}
		}
		
		m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.WhenSkill, this);
		return true;
	}
	
	/**
	 * @brief USkill
	 * @param manual 
	 */
	public virtual bool USkill(bool manual = false)
	{
		// Same sequence as Skill1, for the ultimate slot. A friendly champ also plays the ultimate
		// portrait.
		if ((bool)this.BattleInfo.Silence == true)
		{
			return false;
		}
		
		SkillInfo skillInfo = m_SkillInfos[(int)Constants.AttackType.USkill];
		if (skillInfo == null)
		{
			return false;
		}
		
		if (IsAvailableSkill(skillInfo, manual) == false)
		{
			return false;
		}
		
		if ( m_FSMManager.SendFSMEvent(FSMEventID.EVENT_USKILL) == false )
		{
			return false;
		}
		
		if ( UseSkill(skillInfo) == false )
		{
			return false;
		}
		
		SetUSkillReady(false);
		m_fUSkillCooltime = MonoSingleton<BattleManager>.Instance.ComputeSkillCooltime(skillInfo.Cooltime, m_BattleInfo);
		m_fUSkillEndCooltime = MonoSingleton<TimeManager>.Instance.GetGameTime() + m_fUSkillCooltime;
		
		if ( m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ )
		{
			(this as Champ).StartGlobalCool(true, Constants.GlobalCool);
			if (m_Enemy == false)
			{
				ShowSkillName(skillInfo);
				MonoSingleton<UIManager>.Instance.SkillPortraitWindow.PlayPortrait(m_ActorInfo.USkillAtlas, m_ActorInfo.USkillPortrait);
			}
		}
		
		m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.WhenSkill, this);
		return true;
	}
	
	void ShowSkillName(SkillInfo skillInfo)
	{
		// Focuses the camera on this actor when a focus camera exists, then shows the skill's
		// localised name.
		if (FocusCamera.instance != null)
		{
			FocusCamera.instance.StartFocus(this, FocusCamera.FocusKind.Skill, false);
		}
		MonoSingleton<UIManager>.Instance.SkillTextWindow.SetInfo(MonoSingleton<UIManager>.Instance.GetUIString(skillInfo.NameID, Constants.Language.Count));
		MonoSingleton<UIManager>.Instance.SkillTextWindow.Show();
	}
	
	public virtual void SetSkill1Ready(bool ready)
	{
		// Becoming ready resets the end time to 0. Becoming not ready keeps the end time that is
		// already set.
		m_bSkill1Ready = ready;
		if (ready == true)
		{
			m_fSkill1EndCooltime = 0;
		}
	}
	
	public virtual void SetSkill2Ready(bool ready)
	{
		m_bSkill2Ready = ready;
		if (ready == true)
		{
			m_fSkill2EndCooltime = 0;
		}
	}
	
	public virtual void SetUSkillReady(bool ready)
	{
		m_bUSkillReady = ready;
		if (ready == true)
		{
			m_fUSkillEndCooltime = 0;
		}
	}

	public bool USkillReady
	{
		get { return m_bUSkillReady; }
	}
	
	public void SetTargetUI(bool active)
	{
		// Moves the single target marker to this actor's marker bone, or clears it.
		if (active)
		{
			// UI
			MonoSingleton<UIManager>.Instance.CharacterMarkerWindow.SetTargetMarker(m_tranMarkerBone);
		}
		else
		{
			// UI
			MonoSingleton<UIManager>.Instance.CharacterMarkerWindow.SetTargetMarker(null);
		}
	}
	
	public void CheckHit(int damage)
	{
		m_BattleInfo.CheckHit(damage, this);
	}
	
	void AddDamageInfo(float time, int skillID, string objectName)
	{
		DamageInfo addDamageInfo;
		addDamageInfo = new DamageInfo();
		addDamageInfo.Time = time;
		addDamageInfo.SkillID = skillID;
		addDamageInfo.ObjectName = objectName;
		m_DamageInfoList.Add(addDamageInfo);
		
		// Keeps at most ten entries by dropping the oldest.
		if (m_DamageInfoList.Count > 10)
		{
			m_DamageInfoList.RemoveAt(0);
		}
	}
	
	DamageInfo? GetDamageInfo(float time, int skillID, string objectName)
	{
		// Time is compared exactly, so only the same attack's timestamp matches.
		for (int i = 0, size = m_DamageInfoList.Count; i < size; ++i)
		{
			if (m_DamageInfoList[i].Time == time)
			{
				if (m_DamageInfoList[i].SkillID == skillID)
				{
					if (m_DamageInfoList[i].ObjectName == objectName)
					{
						return m_DamageInfoList[i];
					}
				}
			}
		}
		return null;
	}
	
	public void SetColorChangeInfo(float startTime, float endTime, Color color, bool forceChange = false)
	{
		// A running forced flash blocks new requests. Times are relative to now: (0, 0.085) at
		// time 5 flashes from 5 to 5.085.
		if (m_ColorChangeInfo.Change && m_ColorChangeInfo.ForceChange)
		{
			return;
		}
		
		float time = MonoSingleton<TimeManager>.Instance.GetTime();
		m_ColorChangeInfo.Change 		= true;
		m_ColorChangeInfo.StartTime 	= startTime + time;
		m_ColorChangeInfo.EndTime 		= endTime + time;
		m_ColorChangeInfo.Color 		= color;
		m_ColorChangeInfo.ForceChange 	= forceChange;
	}
	
	public void ShowCommonEffect(Constants.CommonEffectType commonEffectType)
	{
		// Wound effects can stack. They sit at the centre bone and expire after 0.4 seconds, or
		// 0.9 for critical. Other types keep one instance per slot at the bottom bone.
		if (commonEffectType == Constants.CommonEffectType.Wound || commonEffectType == Constants.CommonEffectType.Wound_Critical)
		{
			GameObject woundEffect = MonoSingleton<EffectManager>.Instance.ShowCommonEffect(commonEffectType, m_CenterFxBone, null, m_BattleInfo.Scale);
			if (woundEffect == null)
				return;
				
			if (commonEffectType == Constants.CommonEffectType.Wound)
			{
				m_listWoundEffect.Add(new WoundEffectInfo(MonoSingleton<TimeManager>.Instance.GetTime() + 0.4f, commonEffectType, woundEffect));
			}
			else
			{
				m_listWoundEffect.Add(new WoundEffectInfo(MonoSingleton<TimeManager>.Instance.GetTime() + 0.9f, commonEffectType, woundEffect));
			}
		}
		else
		{
			if (m_CommonEffects[(int)commonEffectType] != null)
			{
				MonoSingleton<EffectManager>.Instance.HideCommonEffect(commonEffectType, m_CommonEffects[(int)commonEffectType]);
			}
			
			m_CommonEffects[(int)commonEffectType] = MonoSingleton<EffectManager>.Instance.ShowCommonEffect(commonEffectType, null, m_BottomFxBone, m_BattleInfo.Scale);
		}
	}
	
	public void HideCommonEffect(Constants.CommonEffectType commonEffectType)
	{
		// Wound effects are not hidden here; they expire through UpdateEffect.
		if (commonEffectType == Constants.CommonEffectType.Wound || commonEffectType == Constants.CommonEffectType.Wound_Critical)
		{
			return;
		}
		
		if (m_CommonEffects[(int)commonEffectType] == null)
		{
			return;
			
		}
		
		MonoSingleton<EffectManager>.Instance.HideCommonEffect(commonEffectType,  m_CommonEffects[(int)commonEffectType]);
		m_CommonEffects[(int)commonEffectType] = null;
	}
	
	public void Show()
	{
		// Show and Hide toggle the whole object, with animation enabled to match.
		if (m_Animation != null)
		{
			m_Animation.enabled = true;
		}
        m_GameObject.SetActive(true);
	}
	
	public void Hide()
	{
		if (m_Animation != null)
		{
			m_Animation.enabled = false;	// 최적화 때문에 끔
		}
        m_GameObject.SetActive(false);
	}
    
	public void Warp(Vector3 position)
	{
		// Moves the agent to the position without pathing.
		m_NavMeshAgent.Warp(position);
	}
	
	public virtual void StartBattle()
	{
		// Base versions only set m_InBattle, which MoveToDirection and Move read to choose sprint
		// or run for champs.
		m_InBattle = true;
	}
	
	protected virtual void FinishBattle()
	{
		m_InBattle = false;
	}
	
	public void SetLevel(uint level)
	{
		// Recomputes level-based stats from the table entry for the given level.
		m_BattleInfo.SetLevelDependencyStat(level, m_ActorInfo, 0);
	}
	
	public void SetNavMeshObstacleAvoidanceType(ObstacleAvoidanceType obstacleAvoidanceType)
	{
		// The avoidance type is only assigned when it differs from the current one.
		if (m_NavMeshAgent.obstacleAvoidanceType == obstacleAvoidanceType)
		{
			return;
		}
		
		m_NavMeshAgent.obstacleAvoidanceType = obstacleAvoidanceType;
	}

	
	public void RemoveCommonEffects()
	{
		// Hides every persistent effect and every pending wound effect, then empties the wound
		// list.
		for (int i = 0; i < m_CommonEffects.Length; ++i)
		{
			if (m_CommonEffects[i] != null)
			{
				MonoSingleton<EffectManager>.Instance.HideCommonEffect((Constants.CommonEffectType)i, m_CommonEffects[i]);
			}
		}
		
		int size = m_listWoundEffect.Count;
		for (int i = 0; i < size; ++i)
		{
			WoundEffectInfo woundEffectInfo = m_listWoundEffect[i];
			MonoSingleton<EffectManager>.Instance.HideCommonEffect(woundEffectInfo.CommonEffectType, woundEffectInfo.WoundEffect);
		}
		m_listWoundEffect.Clear();
	}

	public virtual void OnFSMStateEnter(FSMStateID stateID)
	{
		// Entering an attack state fires that slot's skill and the when-attack passives. Every
		// state entry raises OnEventFSMStateEnter.
		if (stateID == FSMStateID.STATE_ATTACK1)
		{
			UseSkill(m_SkillInfos[(int)Constants.AttackType.Attack1]);
		}
		else if (stateID == FSMStateID.STATE_ATTACK2)
		{
			UseSkill(m_SkillInfos[(int)Constants.AttackType.Attack2]);
		}
		else if (stateID == FSMStateID.STATE_ATTACK3)
		{
			UseSkill(m_SkillInfos[(int)Constants.AttackType.Attack3]);
		}
		else if (stateID == FSMStateID.STATE_ATTACK4)
		{
			UseSkill(m_SkillInfos[(int)Constants.AttackType.Attack4]);
		}
		
		if (stateID == FSMStateID.STATE_ATTACK1 ||
			stateID == FSMStateID.STATE_ATTACK2 ||
			stateID == FSMStateID.STATE_ATTACK3 ||
			stateID == FSMStateID.STATE_ATTACK4)
		{
			m_BattleInfo.CheckBattleInfoPassive(Constants.SkillFactorAddType.WhenAttack, this);
		}
		
		if (OnEventFSMStateEnter != null)
		{
			OnEventFSMStateEnter(this);
		}
	}
	
	public virtual void OnFSMStateLeave(FSMStateID stateID)
	{
		
	}	
	
	public void AddStateText(string stateText, bool isBuff)
	{
		if (m_StateTextUI == null)
		{
			return;
		}
		m_StateTextUI.AddStateText(stateText, isBuff);
	}
	
	
	public void ReduceSkillCooltime(SkillFactorSetInfo.SkillFactorInfo skillFactorInfo)
	{
		// Value2 selects the slot or slots. Value1 is seconds, or a percentage of the base
		// cooldown for the ratio factor type.
		switch ((Constants.ReduceSkillCooltimeType)(int)skillFactorInfo.Value2)
		{
		case Constants.ReduceSkillCooltimeType.Skill1:
			ReduceSkillCooltime(Constants.AttackType.Skill1, skillFactorInfo.Value1, skillFactorInfo.Type == Constants.SkillFactorType.ReduceSkillCooltime_Ratio);
			break;
		case Constants.ReduceSkillCooltimeType.Skill2:
			ReduceSkillCooltime(Constants.AttackType.Skill2, skillFactorInfo.Value1, skillFactorInfo.Type == Constants.SkillFactorType.ReduceSkillCooltime_Ratio);
			break;
		case Constants.ReduceSkillCooltimeType.USkill:
			ReduceSkillCooltime(Constants.AttackType.USkill, skillFactorInfo.Value1, skillFactorInfo.Type == Constants.SkillFactorType.ReduceSkillCooltime_Ratio);
			break;
		case Constants.ReduceSkillCooltimeType.AllSkill:
			ReduceSkillCooltime(Constants.AttackType.Skill1, skillFactorInfo.Value1, skillFactorInfo.Type == Constants.SkillFactorType.ReduceSkillCooltime_Ratio);
			ReduceSkillCooltime(Constants.AttackType.Skill2, skillFactorInfo.Value1, skillFactorInfo.Type == Constants.SkillFactorType.ReduceSkillCooltime_Ratio);
			ReduceSkillCooltime(Constants.AttackType.USkill, skillFactorInfo.Value1, skillFactorInfo.Type == Constants.SkillFactorType.ReduceSkillCooltime_Ratio);
			break;
		default:
			break;
		}
	}
	
	public void ReduceSkillCooltime(Constants.AttackType skillType, float value, bool ratio)
	{
		// Ratio mode: a 20-second cooldown at 10 percent gives RoundToInt(2) = 2 seconds taken off
		// the end time.
		if (ratio)
		{
			value = Mathf.RoundToInt(m_SkillInfos[(int)skillType].Cooltime * value * 0.01f);
		}
		switch (skillType)
		{
		case Constants.AttackType.Skill1:
			m_fSkill1EndCooltime -= value;
			break;
		case Constants.AttackType.Skill2:
			m_fSkill2EndCooltime -= value;
			break;
		case Constants.AttackType.USkill:
			m_fUSkillEndCooltime -= value;
			break;
		default:
			break;
		}
	}
	
	public void ChangeSkillInfo(Constants.AttackType skillType, SkillInfo skillInfo)
	{
		// Skill slots also update their FSM state's skill, so the actor's FSM must define that
		// state. Every slot's entry is replaced.
		switch (skillType)
		{
		case Constants.AttackType.Attack1:
			
			break;
		case Constants.AttackType.Attack2:
			break;
		case Constants.AttackType.Attack3:
			break;
		case Constants.AttackType.Attack4:
			break;
		case Constants.AttackType.Skill1:
			m_FSMManager.FindState(FSMStateID.STATE_SKILL1).ChangeSkillInfo(skillInfo);
			break;
		case Constants.AttackType.Skill2:
			m_FSMManager.FindState(FSMStateID.STATE_SKILL2).ChangeSkillInfo(skillInfo);
			break;
		case Constants.AttackType.USkill:
			m_FSMManager.FindState(FSMStateID.STATE_USKILL).ChangeSkillInfo(skillInfo);
			break;
		case Constants.AttackType.Count:
			break;
		default:
			break;
		}
		
		m_SkillInfos[(int)skillType] = skillInfo;
	}
	
	public void OnSoundPlayStart(FSMStateID id)
	{
		// Only the rest state acts. Champs and minimons on their own layers show a balloon for 1.5
		// seconds. Others raise OnRestSoundPlayStart.
		if (FSMStateID.STATE_REST == id)
		{
			if ( m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ || m_ActorInfo.ActorMainType == Constants.ActorMainType.Minimon )
			{
				if (m_GameObject.layer == Constants.ChampLayer || m_GameObject.layer == Constants.MinimonLayer)
				{
					m_SpeechBalloon = MonoSingleton<UIManager>.Instance.FindOffSpeechBalloon();
					if ( m_SpeechBalloon != null && m_ActorInfo.SpeechBalloon != 0 )
					{
						m_SpeechBalloon.Show(m_ActorInfo.SpeechBalloon, 1.5f, SpeechBalloonOffset, this.Transform, SpeechBalloon.TailDiretion.Bottom);
						m_SpeechBalloon.OnComplete = OnSpeechBalloonComplete;
					}
				}
				else
				{
					if (OnRestSoundPlayStart != null)
					{
						OnRestSoundPlayStart(this);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// The balloon currently shown, and its offset from the actor's transform.
	/// </summary>
	SpeechBalloon		m_SpeechBalloon;
	public Vector3		SpeechBalloonOffset = new Vector3(0.0f, 2.5f, 0.0f);
	
	private void OnSpeechBalloonComplete()
	{
		// Called when the balloon finishes, so OnDisable and OnDestroy don't hide it again.
		m_SpeechBalloon = null;
	}
	
	public virtual float DamageExternalRatio()
	{
		// Passed to ComputeDamage in BeAttacked. The base value is the global damage multiplier.
		return MonoSingleton<BattleManager>.Instance.GlobalDamageMultiplier;
	}
	
	Constants.AttackType GetAttackType(SkillInfo skillInfo)
	{
		// Matches by reference, and the first matching slot wins. Returns Count when the skill
		// sits in no slot.
		for (int i = 0; i < (int)Constants.AttackType.Count; ++i)
		{
			if (m_SkillInfos[i] == skillInfo)
			{
				return (Constants.AttackType)i;
			}
		}
		
		return Constants.AttackType.Count;
	}
	
	public float GetUseSkillTime(SkillInfo skillInfo)
	{
		Constants.AttackType attackType = GetAttackType(skillInfo);
		if (attackType != Constants.AttackType.Count)
		{
			return m_UseSkillTime[(int)attackType];
		}
		
		// Skills that sit in no slot report 0.
		return 0.0f;
	}
	
	void ResetAIActionUse()
	{
		// Clears every AI action flag.
		for (int i = 0; i < Constants.AIActionCount; ++i)
		{
			m_AIActionUse[i] = false;
		}
	}
	
	public void AIActionUse(int index)
	{
		// The index must be below Constants.AIActionCount.
		m_AIActionUse[index] = true;
	}
	
	public bool IsAIActionUse(int index)
	{
		// Reports whether AIActionUse has set that index since the last StartGame.
		return m_AIActionUse[index];
	}
	
	protected void Berserk()
	{
		// Each bonus is added only when positive. Bonuses stack if this runs more than once. CC
		// immunity is overwritten.
		if (m_AIInfo.BerserkIncreaseDamage > 0)
		{
			m_BattleInfo.DamageMultiplier += m_AIInfo.BerserkIncreaseDamage;
		}
		if (m_AIInfo.BerserkIncreaseDefense > 0)
		{
			m_BattleInfo.DefenseMultiplier += m_AIInfo.BerserkIncreaseDefense;
		}
		if (m_AIInfo.BerserkIncreaseCritical > 0)
		{
			m_BattleInfo.CriticalRate += m_AIInfo.BerserkIncreaseCritical;
		}
		if (m_AIInfo.BerserkIncreaseEvade > 0)
		{
			m_BattleInfo.EvadeRate += m_AIInfo.BerserkIncreaseEvade;
		}
		m_BattleInfo.ImmuneCC = m_AIInfo.BerserkImmuneCC;
		// Adds the berserk scale on every axis, so (1,1,1) with 0.2 becomes (1.2,1.2,1.2). All
		// stats are then recomputed.
		m_BattleInfo.Scale += new Vector3(m_AIInfo.BerserkScale, m_AIInfo.BerserkScale, m_AIInfo.BerserkScale);
		m_BattleInfo.ComputeAll();
		
		SetScale(m_BattleInfo.Scale);
		
		// A red tint on every recorded material, replacing the original colours.
		SetColor(new Color(1.0f, 0.38f, 0.38f, 1.0f));
		
		if (m_AIInfo.BerserkStringID != 0)
		{
			MonoSingleton<UIManager>.Instance.SystemTextWindow.SetText(MonoSingleton<UIManager>.Instance.GetUIString(m_AIInfo.BerserkStringID, Constants.Language.Count));
		}
	}
	
	public void SetScale(Vector3 scale)
	{
		m_Transform.localScale = scale;
	}
	
	/// <summary>
	/// The window showing this actor's HP as a boss bar; BossWindow.SetInfo sets it.
	/// </summary>
	public BossWindow BossWindow { get; set; }
	
	public virtual void RefreshHPUI()
	{
		// A positive MaxHP is required before dividing. HP 300 of 1200 gives a bar at 0.25.
		if (BossWindow != null && (int)m_BattleInfo.MaxHP > 0)
		{
			BossWindow.SetHP((float)(int)m_BattleInfo.HP / (int)m_BattleInfo.MaxHP);
		}
	}
	
	/// <summary>
	/// One AI step against a target: out of reach (attack range plus the target's radius) the actor
	/// runs to it when it may chase; in reach the chosen attack type becomes the matching attack,
	/// and a skill that cannot be used falls back to the basic attack. False while out of reach.
	/// </summary>
	protected bool EngageTarget(Actor target, Constants.AttackType attackType, bool chase = true)
	{
		Vector3 diff = target.Transform.position - m_Transform.position;
		diff.y = 0.0f;
		// Reach is attack range plus the target's radius, compared squared on the ground plane:
		// range 2 and radius 0.5 give 2.5, so the limit is 6.25.
		float reach = m_ActorInfo.AttackRange + target.ActorInfo.Radius;
		if (diff.sqrMagnitude > reach * reach)
		{
			if (chase)
			{
				Move(target.Transform.position, MovingState.MoveToDestination);
			}
			return false;
		}
		
		switch (attackType)
		{
		case Constants.AttackType.Attack2:
			Attack(FSMEventID.EVENT_ATTACK2);
			break;
		case Constants.AttackType.Attack3:
			Attack(FSMEventID.EVENT_ATTACK3);
			break;
		case Constants.AttackType.Attack4:
			Attack(FSMEventID.EVENT_ATTACK4);
			break;
		case Constants.AttackType.Skill1:
			if (Skill1() == false) Attack();
			break;
		case Constants.AttackType.Skill2:
			if (Skill2() == false) Attack();
			break;
		case Constants.AttackType.USkill:
			if (USkill() == false) Attack();
			break;
		default:
			Attack();
			break;
		}
		return true;
	}
}
