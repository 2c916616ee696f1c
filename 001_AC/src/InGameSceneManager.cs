/*
 * Runs a stage scene from set-up to result. Awake reads the stage chosen in StageManager and loads
 * the UI root, and Start resets the battle state, starts the champion, arena enemies and scene
 * actors, then creates the mode of the stage's type. Each frame Update hands control to that mode
 * until the static Finish flag is set. GameFinish, the world boss end methods and
 * InfinityWarFinish all pass through BeginFinish, so only the first end of a stage sends a
 * request, and each starts CoShowResult to wait for the ACK. Pick-up totals and guild raid party
 * records build up in this object and go out with the end requests.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The scene manager of every stage scene. It starts the stage StageManager chose (champion,
/// arena enemies, the actors the scene holds, the mode that judges it), counts what is picked up,
/// and when the mode ends the stage sends the end request of the stage's kind. The ACK's handler
/// sets IsStageEndReqComplete, and the result window of that kind opens.
/// </summary>
public class InGameSceneManager : BaseSceneManager
{
	public delegate void OnFinishTriggerAction();
	/// <summary>
	/// Listeners get the running total after the addition, not the amount just added.
	/// </summary>
	public delegate void OnChangeValueEvent(uint value);

	/// <summary>
	/// Targets the scene names for modes without a SpawnRoot (the world boss, for one).
	/// </summary>
	public TargetInfo[] TargetInfos;

	/// <summary>
	/// Ground objects hidden behind the reward windows.
	/// </summary>
	public GameObject[] Terrains;

	/// <summary>
	/// Set once the stage is decided, until the next stage scene starts.
	/// </summary>
	public static bool Finish { get; private set; }

	/// <summary>
	/// Invoked only by the AddFever methods below, each time with the new total for that kind.
	/// </summary>
	public OnChangeValueEvent OnChangeFeverGold;
	public OnChangeValueEvent OnChangeFeverCube;
	public OnChangeValueEvent OnChangeFeverPCube;

	private BaseStageInfo	m_BaseStageInfo;
	private InGameCamera	m_InGameCamera;
	private InGameMode		m_GameMode;

	/// <summary>
	/// Normal pick-up totals, shown by DropItemWindow and sent with the campaign stage end request.
	/// </summary>
	private uint m_Gold;
	private uint m_Cube;
	private uint m_PCube;
	/// <summary>
	/// Fever totals go out in RequestCompleteStage next to the normal ones.
	/// </summary>
	private uint m_FeverGold;
	private uint m_FeverCube;
	private uint m_FeverPCube;

	private bool	m_Win;
	/// <summary>
	/// Taken from the mode's clock in BeginFinish; a world boss end replaces it with the value its
	/// caller passes.
	/// </summary>
	private float	m_ElapsedTime;
	/// <summary>
	/// Kept only so the world boss result window can show it.
	/// </summary>
	private int		m_WorldBossDamage;

	/// <summary>
	/// Zero-based index of the guild raid party now fighting; m_PartyStartDamage holds
	/// BattleManager's total damage when that party began, so each party's point is a difference.
	/// </summary>
	private int		m_GuildRaidParty;
	private int		m_PartyStartDamage;
	/// <summary>
	/// One slot per party. CoShowResult and RequestGuildRaidEnd read slots 0 to 2 directly.
	/// </summary>
	private uint[]	m_GuildRaidPoint = new uint[Constants.MaxGuildRaidPartyCount];
	private uint[]	m_GuildRaidPlayTime = new uint[Constants.MaxGuildRaidPartyCount];

	public BaseStageInfo BaseStageInfo
	{
		get { return m_BaseStageInfo; }
	}

	public InGameCamera InGameCamera
	{
		get { return m_InGameCamera; }
	}

	public InGameMode CurrentGameMode
	{
		get { return m_GameMode; }
	}

	/// <summary>
	/// Set by the handler of the stage end ACK; the result waits for it.
	/// </summary>
	public bool IsStageEndReqComplete { get; set; }

	public bool IsPause { get; private set; }

	/// <summary>
	/// Triggers hold the stage open while they play (a wait, a dialogue).
	/// </summary>
	public bool CanGameClear { get; set; }

	protected override void Awake()
	{
		m_SceneType = SceneType.INGAME;
		base.Awake();

		// Finish is static and outlives the scene, so it is cleared here; a leftover true would
		// keep Update from running the mode and make BeginFinish refuse every end.
		Finish = false;
		CanGameClear = true;
		m_BaseStageInfo = MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo;

		// Arena stages load their own UI root; a missing stage info falls back to the in-game
		// root.
		bool arena = m_BaseStageInfo != null && m_BaseStageInfo.StageType == Constants.StageType.Arena;
		MonoSingleton<ResourceManager>.Instance.InstantiateResource(arena ? Constants.UIRootName_Arena : Constants.UIRootName_Ingame, true);

		if (Camera.main != null)
		{
			m_InGameCamera = Camera.main.GetComponent<InGameCamera>();
		}
	}

	protected override void Start()
	{
		base.Start();

		// Without stage info no mode is created, so Update never judges this scene.
		if (m_BaseStageInfo == null)
		{
			return;
		}

		// The game clock runs from here; Pause and BeginFinish turn it off again.
		MonoSingleton<TimeManager>.Instance.IsGameTime = true;

		BattleManager battleManager = MonoSingleton<BattleManager>.Instance;
		battleManager.Reset();
		battleManager.GlobalDamageMultiplier = m_BaseStageInfo.StageType == Constants.StageType.Arena ? Constants.DefaultGlobalDamageMultiplier_Arena : Constants.DefaultGlobalDamageMultiplier;
		// Rapid play stays on only if it was already on and the player still qualifies. For
		// example, RapidPlay true while a tutorial runs gives false.
		battleManager.SetRapidPlay(battleManager.RapidPlay && EnableRapidPlayStep(true));

		ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
		// Arena enemies are made before the champion starts; CreateArenaEnemy aims them at the
		// ActorManager's champion.
		if (m_BaseStageInfo.StageType == Constants.StageType.Arena)
		{
			CreateArenaEnemy();
		}

		Champ champ = actorManager.Champ;
		StartChamp(champ, GameObject.Find("StartPosition"));

		// The monsters and structures the scene itself holds start where they stand.
		Actor[] sceneActors = GameObject.FindObjectsOfType<Actor>();
		for (int i = 0; i < sceneActors.Length; ++i)
		{
			Actor actor = sceneActors[i];
			// Actors already started, such as the champion and arena enemies above, have InGame
			// set and are skipped; only monsters and objects start here.
			if (actor.InGame == false && actor.ActorInfo != null &&
				(actor.ActorInfo.ActorMainType == Constants.ActorMainType.Monster || actor.ActorInfo.ActorMainType == Constants.ActorMainType.Object))
			{
				actor.StartGame(null);
			}
		}

		// Arena, week, story, guild raid and campaign stages all fall to the base rules here.
		switch (m_BaseStageInfo.StageType)
		{
		case Constants.StageType.WorldBoss:
			m_GameMode = new WorldBossMode();
			break;
		case Constants.StageType.InfinityWar:
			m_GameMode = new InfinityWarMode();
			break;
		case Constants.StageType.Goblin:
			m_GameMode = new GoblinMode();
			break;
		default:
			m_GameMode = new InGameMode();
			break;
		}
		// InGameMode.Init records the start time, so the stage clock and any time limit begin
		// here, after all actors have started.
		m_GameMode.Init(this, champ, m_BaseStageInfo);

		if (MonoSingleton<UIManager>.Instance.StageStartInfoWindow != null)
		{
			MonoSingleton<UIManager>.Instance.StageStartInfoWindow.SetInfo(m_BaseStageInfo);
		}

		// Only arena stages get the delayed damage ramp.
		if (m_BaseStageInfo is ArenaStageInfo)
		{
			StartCoroutine(CoArenaDamageIncrease(m_BaseStageInfo as ArenaStageInfo));
		}

		MonoSingleton<TriggerManager>.Instance.InitTriggerObjects();

		// Monster drops follow the reward row of a campaign stage's ID; other stages drop nothing.
		bool hasReward = m_BaseStageInfo is StageInfo && MonoSingleton<StageManager>.Instance.GetStageRewardInfo(m_BaseStageInfo.ID) != null;
		// Zero tells ItemManager there is no reward row to drop from.
		MonoSingleton<ItemManager>.Instance.Preparation(hasReward ? m_BaseStageInfo.ID : 0);
	}

	void StartChamp(Champ champ, GameObject startPosition)
	{
		if (champ == null)
		{
			return;
		}

		// BattleManager's current auto setting is applied again with its own value as the champion
		// starts.
		champ.SetCamera();
		MonoSingleton<BattleManager>.Instance.SetAuto(MonoSingleton<BattleManager>.Instance.Auto);
		// With no StartPosition object the champion starts with a null transform.
		champ.StartGame(startPosition != null ? startPosition.transform : null);
	}

	/// <summary>
	/// The first enemy of the arena start ACK leads, the next three are its minimons.
	/// </summary>
	void CreateArenaEnemy()
	{
		ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
		// With no enemies in the arena start ACK, the arena has no opponent.
		List<AC.S_ENEMY> enemies = MonoSingleton<StageManager>.Instance.ArenaEnemies;
		if (enemies == null || enemies.Count == 0)
		{
			return;
		}

		Champ enemyChamp = actorManager.CreateEnemyChamp(actorManager.ConvertArenaEnemyInfoToCharacterInfo(enemies[0]));
		// If the leader cannot be made, no minimons are made either.
		if (enemyChamp == null)
		{
			return;
		}

		// Enemies 1 to MinimonCount become minimon slots 0 upward. For example, with 5 enemies and
		// a MinimonCount of 3, enemies 1, 2 and 3 fill slots 0, 1 and 2, and enemy 4 is ignored.
		for (int i = 1; i < enemies.Count && i <= Constants.MinimonCount; ++i)
		{
			actorManager.CreateEnemyMinimon(actorManager.ConvertArenaEnemyInfoToCharacterInfo(enemies[i]), i - 1, enemyChamp);
		}

		GameObject enemyPosition = GameObject.Find("EnemyPosition");
		enemyChamp.StartGame(enemyPosition != null ? enemyPosition.transform : null);
		enemyChamp.SetTarget(actorManager.Champ);
	}

	IEnumerator CoArenaDamageIncrease(ArenaStageInfo arenaStageInfo)
	{
		// Waits DamageIncreaseStartTime seconds of Unity's scaled time from the stage start.
		yield return new WaitForSeconds(arenaStageInfo.DamageIncreaseStartTime);

		// A stage decided during the wait gets no damage ramp.
		if (Finish == false)
		{
			MonoSingleton<BattleManager>.Instance.DamageIncreaseStart(arenaStageInfo.DamageIncreaseInterval, arenaStageInfo.DamageIncreaseValue, arenaStageInfo.DamageIncreaseMax);
		}
	}

	void Update()
	{
		// After any end sets Finish, the mode is no longer updated, so IsClear cannot fire a
		// second time.
		if (Finish == false && m_GameMode != null)
		{
			m_GameMode.Update();
		}
	}

	void OnDestroy()
	{
		// Cleared on teardown too, so the next scene starts with Finish false even before its own
		// Awake.
		Finish = false;

		ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
		if (actorManager != null)
		{
			Champ champ = actorManager.Champ;
			if (champ != null)
			{
				champ.TransformByTransformer();
				// FinishGame is called only for a champion still marked as in game.
				if (champ.InGame)
				{
					champ.FinishGame();
				}
			}
			actorManager.ClearMonsters();
		}

		if (MonoSingleton<ItemManager>.Instance != null)
		{
			MonoSingleton<ItemManager>.Instance.Clear();
		}

		if (MonoSingleton<TriggerManager>.Instance != null)
		{
			MonoSingleton<TriggerManager>.Instance.Clear();
		}
	}

	#region Stage info
	/// <summary>
	/// Campaign and week stages report their own level; every other kind counts as level 1.
	/// </summary>
	public int GetStageLevel()
	{
		if (m_BaseStageInfo is StageInfo)
		{
			return (int)(m_BaseStageInfo as StageInfo).StageLevel;
		}

		if (m_BaseStageInfo is WeekStageInfo)
		{
			return (int)(m_BaseStageInfo as WeekStageInfo).StageLV;
		}

		return 1;
	}

	/// <summary>
	/// Without checkVip: whether this stage may be sped up at all (not while a tutorial runs).
	/// With it: whether the player may, by a game speed buff or the membership's speed option.
	/// </summary>
	public bool EnableRapidPlayStep(bool checkVip)
	{
		// A running tutorial blocks rapid play whether or not checkVip is set.
		TutorialManager tutorialManager = MonoSingleton<GameManager>.Instance.TutorialManager;
		if (tutorialManager != null && tutorialManager.IsTutorialInprogress())
		{
			return false;
		}

		if (checkVip == false)
		{
			return true;
		}

		// A speed buff is enough on its own; otherwise the membership option must reach at least
		// Step_1.
		return MonoSingleton<BuffManager>.Instance.HasRapidPlay() ||
			MonoSingleton<UIManager>.Instance.VipManager.GetVipInfoValue(Constants.VipOption.Open_GameSpeedOption) >= (int)Constants.RapidPlayStep.Step_1;
	}

	public T GetTarget<T>(int index) where T : Component
	{
		// An out-of-range index or an empty entry gives null rather than throwing.
		if (TargetInfos == null || index < 0 || index >= TargetInfos.Length || TargetInfos[index] == null)
		{
			return null;
		}

		if (TargetInfos[index].target != null)
		{
			// The direct target wins; the as cast gives null when it is not a T.
			return TargetInfos[index].target as T;
		}

		// Without a direct target, the first T found under the target object is used.
		return TargetInfos[index].targetObj != null ? TargetInfos[index].targetObj.GetComponentInChildren<T>() : null;
	}

	public bool IsTarget(Actor actor)
	{
		if (TargetInfos == null)
		{
			return false;
		}

		for (int i = 0; i < TargetInfos.Length; ++i)
		{
			// An actor matches either as the target itself or through its GameObject.
			if (TargetInfos[i] != null && (TargetInfos[i].target == actor || TargetInfos[i].targetObj == actor.gameObject))
			{
				return true;
			}
		}

		return false;
	}

	public void SetActiveTerrains(bool active)
	{
		if (Terrains == null)
		{
			return;
		}

		for (int i = 0; i < Terrains.Length; ++i)
		{
			// Empty entries in Terrains are skipped.
			if (Terrains[i] != null)
			{
				Terrains[i].SetActive(active);
			}
		}
	}
	#endregion

	#region Pause
	/// <summary>
	/// Holds the actors and the game clock while time itself runs on, so the UI keeps moving.
	/// </summary>
	public void Pause()
	{
		IsPause = true;
		// Stopping game time holds the stage clock, so ElapsedTime-based limits do not run down
		// during a pause.
		MonoSingleton<TimeManager>.Instance.IsGameTime = false;

		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		if (champ != null)
		{
			champ.Stop();
		}
	}

	public void Resume()
	{
		IsPause = false;
		// Game time restarts only if the stage is still undecided, so a pause that ends after the
		// finish leaves the clock stopped.
		MonoSingleton<TimeManager>.Instance.IsGameTime = Finish == false;
	}
	#endregion

	#region Pick-ups
	public void AddGold(uint gold)
	{
		m_Gold += gold;
		if (MonoSingleton<UIManager>.Instance.DropItemWindow != null)
		{
			// The window receives both the new total and the amount just picked up.
			MonoSingleton<UIManager>.Instance.DropItemWindow.AddGold(m_Gold, gold);
		}
	}

	public void AddCube(uint cube)
	{
		m_Cube += cube;
		if (MonoSingleton<UIManager>.Instance.DropItemWindow != null)
		{
			MonoSingleton<UIManager>.Instance.DropItemWindow.AddCube(m_Cube, cube);
		}
	}

	public void AddPCube(uint pcube)
	{
		m_PCube += pcube;
		if (MonoSingleton<UIManager>.Instance.DropItemWindow != null)
		{
			MonoSingleton<UIManager>.Instance.DropItemWindow.AddPCube(m_PCube, pcube);
		}
	}

	/// <summary>
	/// Fever pick-ups go only to the fever listeners, never to DropItemWindow.
	/// </summary>
	public void AddFeverGold(uint gold)
	{
		m_FeverGold += gold;
		if (OnChangeFeverGold != null)
		{
			OnChangeFeverGold(m_FeverGold);
		}
	}

	public void AddFeverCube(uint cube)
	{
		m_FeverCube += cube;
		if (OnChangeFeverCube != null)
		{
			OnChangeFeverCube(m_FeverCube);
		}
	}

	public void AddFeverPCube(uint pcube)
	{
		m_FeverPCube += pcube;
		if (OnChangeFeverPCube != null)
		{
			OnChangeFeverPCube(m_FeverPCube);
		}
	}
	#endregion

	#region Appearances
	/// <summary>
	/// Plays the camera animation over the boss (the current spawn target, else the scene's
	/// first), shows its name, and once the animation is over gives it the boss bar and calls
	/// onFinish. The actors hold meanwhile.
	/// </summary>
	public void DisplayBossAppearance(string animationName, OnFinishTriggerAction onFinish = null)
	{
		Monster boss = GetBoss();
		UIManager uiManager = MonoSingleton<UIManager>.Instance;
		// The name window needs a boss; without one the animation still plays, with a null target.
		if (boss != null && uiManager.BossAppearWindow != null)
		{
			uiManager.BossAppearWindow.Open();
			uiManager.BossAppearWindow.SetInfo(uiManager.GetUIString(boss.ActorInfo.Name));
		}

		// Once the animation is over, the name window closes, the boss bar opens with a fresh boss
		// lookup, and then onFinish runs.
		PlayAppearance(animationName, boss, delegate
		{
			if (uiManager.BossAppearWindow != null)
			{
				uiManager.BossAppearWindow.Close();
			}
			NoDisplayBossAppearance();
			if (onFinish != null)
			{
				onFinish();
			}
		});
	}

	/// <summary>
	/// Gives the boss its bar without the appearance.
	/// </summary>
	public void NoDisplayBossAppearance()
	{
		Monster boss = GetBoss();
		BossWindow bossWindow = MonoSingleton<UIManager>.Instance.BossWindow;
		if (boss != null && bossWindow != null)
		{
			bossWindow.Open();
			bossWindow.SetInfo(boss);
		}
	}

	public void DisplayChampAppear(string animationName, OnFinishTriggerAction onFinish)
	{
		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		PlayAppearance(animationName, champ, delegate
		{
			if (onFinish != null)
			{
				onFinish();
			}
		});
	}

	Monster GetBoss()
	{
		// A SpawnRoot in the scene takes precedence over the scene's own TargetInfos.
		if (SpawnRoot.instance != null)
		{
			return SpawnRoot.instance.GetCurrentTarget<Monster>();
		}

		return GetTarget<Monster>(0);
	}

	void PlayAppearance(string animationName, Actor target, InGameCamera.InGameCameraEvent onFinish)
	{
		// The pause and the hidden UI are undone together by the finish delegate below.
		Pause();
		MonoSingleton<UIManager>.Instance.HideInGameUI(false);

		InGameCamera.InGameCameraEvent finish = delegate
		{
			MonoSingleton<UIManager>.Instance.ShowInGameUI();
			Resume();
			onFinish();
		};

		// With no camera, or when the animation cannot start, the finish runs at once, so the
		// caller still resumes and gets its callback.
		if (m_InGameCamera == null || m_InGameCamera.StartCameraAnimation(animationName, target != null ? target.Transform : null, finish) == false)
		{
			finish();
		}
	}
	#endregion

	#region Finish
	/// <summary>
	/// The end of every stage the base InGameMode or GoblinMode judges.
	/// </summary>
	public void GameFinish(bool win)
	{
		if (BeginFinish(win) == false)
		{
			return;
		}

		// The clear time drops the fraction: 83.7 seconds is sent as 83.
		uint clearTime = (uint)m_ElapsedTime;
		uint[] team = GetTeamInfos();
		NetworkManager networkManager = MonoSingleton<NetworkManager>.Instance;
		uint teamNo = MonoSingleton<AccountManager>.Instance.DelegateTeamNumber;

		// Story stages are tested first, so they send only the story request.
		if (m_BaseStageInfo is StoryStageInfo)
		{
			networkManager.RequestStoryModeStageEnd((uint)m_BaseStageInfo.ID, win, clearTime, team[0], team[1], team[2], team[3], team[4], team[5],
				team[6], team[7], team[8], team[9], team[10], team[11], team[12], team[13], team[14]);
		}
		else if (m_BaseStageInfo is StageInfo)
		{
			StageInfo stageInfo = m_BaseStageInfo as StageInfo;
			BattleManager battleManager = MonoSingleton<BattleManager>.Instance;
			Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
			// Slot 0 is the champion and slots 1 up are its minimons; empty minimon slots or a
			// missing champion stay 0.
			ulong[] serials = new ulong[1 + Constants.MinimonCount];
			if (champ != null && champ.CharacterInfo != null)
			{
				serials[0] = champ.CharacterInfo.Serial;
				for (int i = 0; i < Constants.MinimonCount; ++i)
				{
					if (champ.Minimons[i] != null && champ.Minimons[i].CharacterInfo != null)
					{
						serials[i + 1] = champ.Minimons[i].CharacterInfo.Serial;
					}
				}
			}

			// The clear grade is computed only for a win; a loss sends 0.
			networkManager.RequestCompleteStage((uint)MonoSingleton<AccountManager>.Instance.Guid, win,
				win ? MonoSingleton<StageManager>.Instance.ComputeClearGrade(stageInfo, m_ElapsedTime) : 0, stageInfo.ID, m_Gold, clearTime,
				serials[0], serials[1], serials[2], serials[3], (uint)battleManager.KilledMonsterCount, (uint)battleManager.KilledBossCount,
				m_FeverGold, m_FeverCube, m_FeverPCube, team[0], team[1], team[2], team[3], team[4], team[5],
				team[6], team[7], team[8], team[9], team[10], team[11], team[12], team[13], team[14], teamNo, m_Cube, m_PCube);
		}
		else if (m_BaseStageInfo is WeekStageInfo && win)
		{
			networkManager.RequestWeekStageEnd((uint)m_BaseStageInfo.ID, team[0], team[1], team[2], team[3], team[4], team[5],
				team[6], team[7], team[8], team[9], team[10], team[11], team[12], team[13], team[14], teamNo);
		}
		else if (m_BaseStageInfo is ArenaStageInfo)
		{
			networkManager.RequestCompleteArena(win, m_ElapsedTime, team[0], team[1], team[2], team[3], team[4], team[5],
				team[6], team[7], team[8], team[9], team[10], team[11], team[12], team[13], team[14], teamNo);
		}
		else if (m_BaseStageInfo is GuildRaidStageInfo)
		{
			RequestGuildRaidEnd();
		}
		else
		{
			// A lost week stage has nothing to report.
			IsStageEndReqComplete = true;
		}

		// CoShowResult waits for IsStageEndReqComplete, which the last branch has already set, so
		// that result shows at once.
		StartCoroutine(CoShowResult());
	}

	public void WorldBossFinish(int damage, float elapsedTime)
	{
		RequestWorldBossEnd(true, damage, elapsedTime);
	}

	public void WorldBossFail(int damage, float elapsedTime)
	{
		RequestWorldBossEnd(false, damage, elapsedTime);
	}

	void RequestWorldBossEnd(bool win, int damage, float elapsedTime)
	{
		if (BeginFinish(win) == false)
		{
			return;
		}

		// The world boss caller's time replaces the mode clock value BeginFinish stored.
		m_ElapsedTime = elapsedTime;
		m_WorldBossDamage = damage;
		uint[] team = GetTeamInfos();
		MonoSingleton<NetworkManager>.Instance.RequestWorldBossEnd(damage, (uint)elapsedTime, team[0], team[1], team[2], team[3], team[4], team[5],
			team[6], team[7], team[8], team[9], team[10], team[11], team[12], team[13], team[14], MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

		StartCoroutine(CoShowResult());
	}

	public void InfinityWarFinish(bool win, uint clearRoundCount)
	{
		if (BeginFinish(win) == false)
		{
			return;
		}

		uint[] team = GetTeamInfos();
		MonoSingleton<NetworkManager>.Instance.RequestCompleteTower(m_BaseStageInfo.ID, win, clearRoundCount, (uint)m_ElapsedTime, team[0], team[1], team[2], team[3], team[4], team[5],
			team[6], team[7], team[8], team[9], team[10], team[11], team[12], team[13], team[14], MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

		StartCoroutine(CoShowResult());
	}

	/// <summary>
	/// Marks the stage decided once: the clock stops, the champion halts and the in-game UI goes.
	/// </summary>
	bool BeginFinish(bool win)
	{
		// Only the first end of a stage gets through; later calls send no second request.
		if (Finish)
		{
			return false;
		}

		Finish = true;
		m_Win = win;
		// Cleared before the request goes out, so CoShowResult waits for this stage's ACK, not an
		// earlier one.
		IsStageEndReqComplete = false;
		m_ElapsedTime = m_GameMode != null ? m_GameMode.ElapsedTime : 0.0f;
		// The party fighting at the end is recorded here, because no StartNextGuildRaidParty call
		// does it for the last party.
		if (m_BaseStageInfo is GuildRaidStageInfo)
		{
			RecordGuildRaidParty();
		}

		// The clock stops before the UI hides, so the elapsed time already taken cannot grow.
		MonoSingleton<TimeManager>.Instance.IsGameTime = false;
		Champ champ = MonoSingleton<ActorManager>.Instance.Champ;
		if (champ != null)
		{
			champ.Stop();
		}
		MonoSingleton<UIManager>.Instance.HideInGameUI(false);
		return true;
	}

	/// <summary>
	/// The 15 team values of the end requests: leader, champion and three minimons, each id, level
	/// and enhancement level.
	/// </summary>
	uint[] GetTeamInfos()
	{
		uint[] team = new uint[15];
		// ActorManager fills all 15 values by reference into the array.
		MonoSingleton<ActorManager>.Instance.GetTeamInfos(ref team[0], ref team[1], ref team[2], ref team[3], ref team[4], ref team[5],
			ref team[6], ref team[7], ref team[8], ref team[9], ref team[10], ref team[11], ref team[12], ref team[13], ref team[14]);
		return team;
	}

	IEnumerator CoShowResult()
	{
		// Polls once a frame; without the ACK the result window never opens.
		while (IsStageEndReqComplete == false)
		{
			yield return null;
		}

		UIManager uiManager = MonoSingleton<UIManager>.Instance;
		StageManager stageManager = MonoSingleton<StageManager>.Instance;
		switch (m_BaseStageInfo.StageType)
		{
		case Constants.StageType.WorldBoss:
			if (uiManager.WorldBossResultWindow != null && stageManager.WorldBossEndInfo != null)
			{
				WorldBossMode worldBossMode = m_GameMode as WorldBossMode;
				uiManager.WorldBossResultWindow.Open();
				uiManager.WorldBossResultWindow.SetInfo(worldBossMode != null ? worldBossMode.GetBossName() : string.Empty, m_ElapsedTime,
					(uint)m_WorldBossDamage, (uint)stageManager.WorldBossEndInfo.TotalPoint);
			}
			break;
		case Constants.StageType.GuildRaid:
			if (uiManager.GuildRaidResultWindow != null && stageManager.GuildRaidEndInfo != null)
			{
				uiManager.GuildRaidResultWindow.Open();
				uiManager.GuildRaidResultWindow.SetInfo(m_GuildRaidPoint[0], m_GuildRaidPoint[1], m_GuildRaidPoint[2],
					m_GuildRaidPlayTime[0], m_GuildRaidPlayTime[1], m_GuildRaidPlayTime[2],
					stageManager.GuildRaidEndInfo.TopPoint, stageManager.GuildRaidEndInfo.UpdateRecord);
			}
			break;
		case Constants.StageType.Arena:
			if (uiManager.ArenaRewardWindow != null)
			{
				uiManager.ArenaRewardWindow.Open();
			}
			break;
		// Campaign, goblin, story, week and infinity war stages share the plain clear or fail
		// window.
		default:
			if (uiManager.StageResultWindow != null)
			{
				uiManager.StageResultWindow.ShowResult(m_Win ? StageResultWindow.Result.StageClear : StageResultWindow.Result.StageFail);
			}
			break;
		}
	}
	#endregion

	#region Guild raid
	/// <summary>
	/// A party's point is the damage it dealt, and its play time how long it lasted.
	/// </summary>
	void RecordGuildRaidParty()
	{
		int totalDamage = MonoSingleton<BattleManager>.Instance.TotalDamage;
		// The point is the damage since the party began; for example, a total of 12000 with a
		// start of 9000 gives 3000.
		m_GuildRaidPoint[m_GuildRaidParty] = (uint)(totalDamage - m_PartyStartDamage);
		// Play time is the party's mode clock, which ResetTime restarted, truncated to whole
		// seconds.
		m_GuildRaidPlayTime[m_GuildRaidParty] = m_GameMode != null ? (uint)m_GameMode.ElapsedTime : 0;
		// The next party's point counts from this total.
		m_PartyStartDamage = totalDamage;
	}

	/// <summary>
	/// Sends in the next guild raid party set in the settings, if there is one.
	/// </summary>
	public bool StartNextGuildRaidParty()
	{
		int nextParty = m_GuildRaidParty + 1;
		// Each party takes four setting slots, so party 1's champion sits at slot 4; a zero there
		// means no next party.
		if (nextParty >= Constants.MaxGuildRaidPartyCount || MonoSingleton<SettingManager>.Instance.GetGuildRaidParty(nextParty * 4) == 0)
		{
			return false;
		}

		// The finishing party is recorded under its own index before the index moves on.
		RecordGuildRaidParty();
		m_GuildRaidParty = nextParty;

		ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
		// The old champion's position is saved before the new members replace it, so the next
		// party picks up the fight at the same spot.
		Vector3 position = actorManager.Champ != null ? actorManager.Champ.Transform.position : Vector3.zero;
		actorManager.GuildRaidPartyMembersCreate(m_GuildRaidParty);
		Champ champ = actorManager.Champ;
		if (champ == null)
		{
			// False here makes the mode's IsClear end the stage as a loss.
			return false;
		}

		StartChamp(champ, GameObject.Find("StartPosition"));
		champ.Warp(position);
		// Restarting the mode clock gives the new party the full PointTime.
		m_GameMode.ResetTime(champ);

		if (MonoSingleton<UIManager>.Instance.InGameModeWindow != null)
		{
			// The round shown is one-based.
			MonoSingleton<UIManager>.Instance.InGameModeWindow.SetGuildRaidRoundInfo(m_GuildRaidParty + 1);
		}
		return true;
	}

	/// <summary>
	/// Reports each party's point and play time with the members of all three parties.
	/// </summary>
	void RequestGuildRaidEnd()
	{
		ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
		SettingManager settingManager = MonoSingleton<SettingManager>.Instance;

		// Slots 0, 4 and 8 hold the parties' champions, the slots after each their minimons.
		uint[] party = new uint[Constants.MaxGuildRaidPartyCount * 4 * 3];
		for (int slot = 0; slot < Constants.MaxGuildRaidPartyCount * 4; ++slot)
		{
			// The first slot of each group of four is read as a champion, the other three as
			// minimons.
			if (slot % 4 == 0)
			{
				actorManager.GetMyChampInfo(settingManager.GetGuildRaidParty(slot), ref party[slot * 3], ref party[slot * 3 + 1], ref party[slot * 3 + 2]);
			}
			else
			{
				actorManager.GetMyMinimonInfo(settingManager.GetGuildRaidParty(slot), ref party[slot * 3], ref party[slot * 3 + 1], ref party[slot * 3 + 2]);
			}
		}

		uint[] team = GetTeamInfos();
		// With no raid info loaded, day of week is sent as 0.
		uint dayOfWeek = MonoSingleton<StageManager>.Instance.GuildRaidInfo != null ? MonoSingleton<StageManager>.Instance.GuildRaidInfo.DayOfWeek : 0;
		MonoSingleton<NetworkManager>.Instance.RequestGuildRaidEnd((uint)m_BaseStageInfo.ID, dayOfWeek,
			m_GuildRaidPoint[0], m_GuildRaidPoint[1], m_GuildRaidPoint[2], m_GuildRaidPlayTime[0], m_GuildRaidPlayTime[1], m_GuildRaidPlayTime[2],
			team[0], team[1], team[2],
			party[0], party[1], party[2], party[3], party[4], party[5], party[6], party[7], party[8], party[9], party[10], party[11],
			party[12], party[13], party[14], party[15], party[16], party[17], party[18], party[19], party[20], party[21], party[22], party[23],
			party[24], party[25], party[26], party[27], party[28], party[29], party[30], party[31], party[32], party[33], party[34], party[35]);
	}
	#endregion
}
