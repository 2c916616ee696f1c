using UnityEngine;
using AC;

/// <summary>
/// A champion: the player's leader (or an arena enemy) with up to three minimons. It is steered
/// by the joystick or, in the auto modes, fights on its own; hitting enemies fills its BP, a full
/// gauge readies the unique skill, and a transform skill swaps it for its Transformer.
/// </summary>
public class Champ : Actor
{
	public Vector3 MarkerOffset = Vector3.zero;

	[System.NonSerialized]
	public float LastAttackHitTime;

	private Minimon[] m_Minimons = new Minimon[Constants.MinimonCount];
	private Constants.AutoType m_Auto = Constants.AutoType.Manual;
	private Vector2 m_InputDirection = Vector2.zero;

	private float m_BP;
	private float m_BPIncreaseEndTime;
	private float m_GlobalCoolEndTime;

	public Minimon[] Minimons
	{
		get { return m_Minimons; }
	}

	public float BP
	{
		get { return m_BP; }
	}

	public float BPMax
	{
		get { return Constants.BPMax; }
	}

	/// <summary>
	/// The friend lent for this stage, or null.
	/// </summary>
	public S_FRIEND FriendObject { get; private set; }

	/// <summary>
	/// The form a transform skill turns this champion into, built by LoadInGame.
	/// </summary>
	public Champ Transformer { get; private set; }

	public ChampStatusType ChampStatusType { get; private set; }

	public PortraitWindow PortraitWindow { get; private set; }

	protected override void Awake()
	{
		base.Awake();

		if (m_NavMeshAgent != null)
		{
			m_NavMeshAgent.avoidancePriority = Constants.ChampNavMeshAvoidancePriority;
		}
	}

	protected override void OnDestroy()
	{
		if (Transformer != null)
		{
			Destroy(Transformer.gameObject);
			Transformer = null;
		}

		base.OnDestroy();
	}

	public void SetStat(bool isStart)
	{
		m_BattleInfo.SetInfo(this, isStart);
	}

	public void SetMinimon(int slotIndex, Minimon minimon)
	{
		m_Minimons[slotIndex] = minimon;
		if (minimon != null)
		{
			minimon.Champ = this;
			minimon.SlotIndex = slotIndex;
		}
	}

	public void SetHelperInfo(S_FRIEND friend)
	{
		FriendObject = friend;
	}

	/// <summary>
	/// The friend only helps for the stage it was chosen for.
	/// </summary>
	public void DismissHelper()
	{
		FriendObject = null;
	}

	public void SetAuto(Constants.AutoType auto)
	{
		m_Auto = auto;
	}

	public void SetCamera()
	{
		if (Camera.main != null)
		{
			m_InGameCamera = Camera.main.GetComponent<InGameCamera>();
		}

		if (m_InGameCamera != null)
		{
			m_InGameCamera.SetTarget(m_Transform, true);
		}
	}

	public override void StartGame(Transform tranStart)
	{
		// Stats first: StartGame then applies the table scale on top of them.
		SetStat(true);
		base.StartGame(tranStart);

		ChampStatusType = ChampStatusType.Champ_Original;
		m_BP = 0.0f;
		m_GlobalCoolEndTime = 0.0f;
		m_InputDirection = Vector2.zero;

		for (int i = 0; i < m_Minimons.Length; ++i)
		{
			if (m_Minimons[i] == null)
			{
				continue;
			}

			m_Minimons[i].StartGame(tranStart);
			m_Minimons[i].Warp(m_Minimons[i].GetPlace(this));
		}

		UIManager uiManager = MonoSingleton<UIManager>.Instance;
		PortraitWindow = IsEnemy ? uiManager.EnemyPortraitWindow : uiManager.PortraitWindow;
		if (PortraitWindow != null)
		{
			PortraitWindow.SetInfo(this);
		}

		if (IsEnemy == false && uiManager.CharacterMarkerWindow != null)
		{
			uiManager.CharacterMarkerWindow.SetChampMarker(m_tranMarkerBone, MarkerOffset, m_ActorInfo.Category);
			for (int i = 0; i < m_Minimons.Length; ++i)
			{
				Minimon minimon = m_Minimons[i];
				if (minimon == null || string.IsNullOrEmpty(minimon.MarkerBoneName))
				{
					continue;
				}

				Transform markerBone = minimon.GetBone(minimon.MarkerBoneName);
				switch (i)
				{
				case 0:
					uiManager.CharacterMarkerWindow.SetMinimon1Marker(markerBone, minimon.MarkerOffset, minimon.ActorInfo.Category);
					break;
				case 1:
					uiManager.CharacterMarkerWindow.SetMinimon2Marker(markerBone, minimon.MarkerOffset, minimon.ActorInfo.Category);
					break;
				default:
					uiManager.CharacterMarkerWindow.SetMinimon3Marker(markerBone, minimon.MarkerOffset, minimon.ActorInfo.Category);
					break;
				}
			}
		}
	}

	public override void FinishGame()
	{
		for (int i = 0; i < m_Minimons.Length; ++i)
		{
			if (m_Minimons[i] != null && m_Minimons[i].InGame)
			{
				m_Minimons[i].FinishGame();
			}
		}

		base.FinishGame();
	}

	/// <summary>
	/// Loads what the stage may need besides the champion itself: the Transformer of its transform
	/// skill, kept hidden until the skill fires.
	/// </summary>
	public void LoadInGame()
	{
		if (Transformer != null)
		{
			return;
		}

		for (int i = 0; i < m_SkillInfos.Length; ++i)
		{
			if (m_SkillInfos[i] == null || m_SkillInfos[i].HasTransfom == false)
			{
				continue;
			}

			ActorInfo transformerInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(m_SkillInfos[i].TransformerID);
			Transformer = MonoSingleton<ActorManager>.Instance.CreateChamp(transformerInfo);
			if (Transformer == null)
			{
				continue;
			}

			Transformer.IsEnemy = IsEnemy;
			CharacterInfoWrapper transformerCharacter = MonoSingleton<ActorManager>.Instance.CloneCharacterInfo(m_CharacterInfo);
			if (transformerCharacter != null)
			{
				transformerCharacter.Id = (uint)transformerInfo.ID;
				Transformer.CharacterInfo = transformerCharacter;
			}
			Transformer.Hide();
			return;
		}
	}

	/// <summary>
	/// The Transformer takes over where the champion stands, with the same HP ratio, and becomes
	/// the stage's champion until TransformFinish.
	/// </summary>
	public void TransformStart()
	{
		ChampStatusType = ChampStatusType.Champ_Transform;

		Transformer.Show();
		Transformer.StartGame(m_Transform);
		Transformer.ChampStatusType = ChampStatusType.Champ_Transform;
		Transformer.SetAuto(m_Auto);
		Transformer.SetHP((int)Transformer.BattleInfo.MaxHP * (int)m_BattleInfo.HPRatio / 100);

		Hide();
		MonoSingleton<ActorManager>.Instance.ChangeChamp(Transformer);
		if (m_InGameCamera != null)
		{
			m_InGameCamera.SetTarget(Transformer.Transform, false);
		}
	}

	public void TransformFinish()
	{
		Show();
		Warp(Transformer.Transform.position);
		m_Transform.rotation = Transformer.Transform.rotation;

		Transformer.FinishGame();
		Transformer.Hide();

		ChampStatusType = ChampStatusType.Champ_Original;
		MonoSingleton<ActorManager>.Instance.ChangeChamp(this);
		if (PortraitWindow != null)
		{
			PortraitWindow.SetInfo(this);
		}
		if (m_InGameCamera != null)
		{
			m_InGameCamera.SetTarget(m_Transform, false);
		}
	}

	/// <summary>
	/// Turns a transformed champion back, so results show the champion itself.
	/// </summary>
	public void TransformByTransformer()
	{
		if (ChampStatusType == ChampStatusType.Champ_Transform && Transformer != null)
		{
			TransformFinish();
		}
	}

	#region Cooltime and BP
	/// <summary>
	/// Blocks every skill of the champion and its minimons for the duration. With reset the
	/// cooldown restarts; otherwise a longer one already running is kept.
	/// </summary>
	public void StartGlobalCool(bool reset, float duration)
	{
		float endTime = MonoSingleton<TimeManager>.Instance.GetGameTime() + duration;
		if (reset || endTime > m_GlobalCoolEndTime)
		{
			m_GlobalCoolEndTime = endTime;
		}
	}

	public override bool IsGlobalCool()
	{
		return MonoSingleton<TimeManager>.Instance.GetGameTime() < m_GlobalCoolEndTime;
	}

	/// <summary>
	/// A hit keeps the BP rising for BattleKeepTime; after that it falls again.
	/// </summary>
	public void SetBPIncreaseTrend()
	{
		m_BPIncreaseEndTime = MonoSingleton<TimeManager>.Instance.GetGameTime() + Constants.BattleKeepTime;
	}

	void UpdateBP()
	{
		float deltaTime = MonoSingleton<TimeManager>.Instance.GetGameDeltaTime();
		bool wasMax = m_BP >= BPMax;

		if (MonoSingleton<TimeManager>.Instance.GetGameTime() < m_BPIncreaseEndTime)
		{
			m_BP += (float)m_BattleInfo.BPIncreasePower * deltaTime;
		}
		else
		{
			m_BP -= (float)m_BattleInfo.BPDecreasePower * deltaTime;
		}
		m_BP = Mathf.Clamp(m_BP, 0.0f, BPMax);

		if (wasMax == false && m_BP >= BPMax && IsEnemy == false)
		{
			MonoSingleton<ActorManager>.Instance.OnChampBPMax();
		}
	}

	public override bool USkill(bool manual = false)
	{
		if (base.USkill(manual) == false)
		{
			return false;
		}

		m_BP = 0.0f;
		return true;
	}
	#endregion

	#region Control
	public void OnJoystickMove(Vector2 dir)
	{
		m_InputDirection = dir;

		if (dir == Vector2.zero && InGame)
		{
			Stop();
			Idle();
		}
	}

	/// <summary>
	/// Turns the champion to face the joystick direction, if it is held.
	/// </summary>
	public void RotateToInputDirection()
	{
		if (m_InputDirection == Vector2.zero)
		{
			return;
		}

		Vector3 direction = GetInputMoveDirection();
		if (direction != Vector3.zero)
		{
			m_Transform.rotation = Quaternion.LookRotation(direction);
		}
	}

	/// <summary>
	/// Drops the target, so an attack held before a dialogue does not resume after it.
	/// </summary>
	public void OnReleaseAttack()
	{
		SetTarget(null);
		Stop();
	}

	Vector3 GetInputMoveDirection()
	{
		Vector3 direction = new Vector3(m_InputDirection.x, 0.0f, m_InputDirection.y);
		if (m_InGameCamera != null)
		{
			m_InGameCamera.GetMoveDirection(m_InputDirection.x, m_InputDirection.y, out direction);
		}
		direction.y = 0.0f;
		return direction.normalized;
	}
	#endregion

	protected override void Update()
	{
		base.Update();

		if (InGame == false || m_bDead || MonoSingleton<GameManager>.Instance == null || MonoSingleton<GameManager>.Instance.IsPause())
		{
			return;
		}

		UpdateBP();

		if (m_InBattle && Time.time - LastAttackHitTime > Constants.BattleKeepTime)
		{
			FinishBattle();
		}
	}

	/// <summary>
	/// The joystick always wins. Without it a manual champion only fights enemies in reach and
	/// shows the way to the next ones; semi-auto chases the nearest enemy; auto also fires its
	/// skills as they come ready. An arena enemy always plays auto.
	/// </summary>
	protected override void UpdateAI()
	{
		if (m_Pause || (m_InGameSceneManager != null && m_InGameSceneManager.IsPause) || InGameSceneManager.Finish)
		{
			return;
		}

		if (m_InputDirection != Vector2.zero)
		{
			if (m_bCanControl)
			{
				MoveToDirection(GetInputMoveDirection());
			}
			return;
		}

		Constants.AutoType auto = IsEnemy ? Constants.AutoType.Auto : m_Auto;
		float sqrRange = auto == Constants.AutoType.Manual ? m_ActorInfo.SqrAttackRange : m_ActorInfo.SqrTraceRange;

		if (m_bTargeting && (m_Target == null || m_Target.Dead))
		{
			SetTarget(MonoSingleton<ActorManager>.Instance.GetClosestEnemy(this, sqrRange, false));
		}

		if (m_Target == null || m_Target.Dead)
		{
			if (IsEnemy == false && auto == Constants.AutoType.Manual)
			{
				MonoSingleton<ActorManager>.Instance.ShowArrow();
			}
			return;
		}

		if (m_bCanControl == false)
		{
			return;
		}

		if (auto == Constants.AutoType.Auto)
		{
			if ((m_bUSkillReady && USkill()) || (m_bSkill1Ready && Skill1()) || (m_bSkill2Ready && Skill2()))
			{
				return;
			}
		}

		// A manual champion does not chase: an enemy out of reach is let go.
		if (EngageTarget(m_Target, Constants.AttackType.Attack1, auto != Constants.AutoType.Manual) == false && auto == Constants.AutoType.Manual)
		{
			SetTarget(null);
		}
	}

	protected override void UpdateUI()
	{
		if (PortraitWindow != null)
		{
			PortraitWindow.SetHP((int)m_BattleInfo.HP, (int)m_BattleInfo.MaxHP);
		}

		HPWarningWindow warningWindow = MonoSingleton<UIManager>.Instance.HPWarningWindow;
		if (IsEnemy || warningWindow == null)
		{
			return;
		}

		bool warning = m_bDead == false && (int)m_BattleInfo.HPRatio <= Constants.HPWarningRatio;
		if (warning != warningWindow.IsOpen())
		{
			if (warning)
			{
				warningWindow.Open();
			}
			else
			{
				warningWindow.Close();
			}
		}
	}

	public override void StartBattle()
	{
		base.StartBattle();

		if (m_InGameCamera != null && IsEnemy == false)
		{
			m_InGameCamera.StartBattle();
		}
	}

	protected override void FinishBattle()
	{
		base.FinishBattle();

		if (m_InGameCamera != null && IsEnemy == false)
		{
			m_InGameCamera.FinishBattle();
		}
	}
}
