/*
 * Prepares the target scene behind a loading tip, then starts the async level load. Awake spawns
 * the loading UI root, sets the scene type and resets time scaling. Start runs a coroutine that,
 * for ordinary stages, loads actors, effects, sound and stage one frame apart. It then requests a
 * UI root prefab chosen by scene name or stage type. The m_IsUIRootLoadComplete flag links the
 * LoadAsync callback to the coroutine, which waits for it and for the tip's direction to end
 * before calling LoadLevelAsync.
 */
using System.Collections;
using UnityEngine;

public class LoadingSceneManager : BaseSceneManager
{
	/// <summary>
	/// Set only by OnLoadCompleteUI and polled by CoStart before the level load.
	/// </summary>
	private bool m_IsUIRootLoadComplete;

	protected override void Awake()
	{
		MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/UI Root (2D)_Loading");
		// The scene type is assigned before base.Awake runs, so the base already sees LOADING.
		m_SceneType = BaseSceneManager.SceneType.LOADING;
		base.Awake();
		MonoSingleton<UIManager>.Instance.LoadingTipManager.OnAwakeLoadingTip();
		// Cancels any running time-scale process before resetting the rate and setting the
		// standard scale back to 1.
		MonoSingleton<TimeManager>.Instance.CancelTimeScaleProcess();
		MonoSingleton<TimeManager>.Instance.SetTimeScaleRate();
		MonoSingleton<TimeManager>.Instance.StandardTimeScale = 1f;
	}

	protected override void Start()
	{
		base.Start();
		StartCoroutine(CoStart());
	}

	private IEnumerator CoStart()
	{
		MonoSingleton<UIManager>.Instance.LoadingTipManager.OnStartLoadingTip();
		// Waits one frame after starting the tip, before any loading work.
		yield return null;
		// Lobby, VMAP_401 and the cut scenes need no actors, effects, sound or stage; each load
		// step yields a frame so the tip keeps animating.
		if (MonoSingleton<GameManager>.Instance.SceneName != "Lobby" && MonoSingleton<GameManager>.Instance.SceneName != "VMAP_401" && !Util.IsCutSceneName(MonoSingleton<GameManager>.Instance.SceneName))
		{
			// Guild raid party members are created before the general actor load.
			if (MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo.StageType == Constants.StageType.GuildRaid)
			{
				MonoSingleton<ActorManager>.Instance.GuildRaidPartyMembersCreate();
				yield return null;
			}
			MonoSingleton<ActorManager>.Instance.LoadInGame();
			yield return null;
			MonoSingleton<EffectManager>.Instance.InitEffects();
			yield return null;
			MonoSingleton<SoundManager>.Instance.LoadInGame();
			yield return null;
			MonoSingleton<StageManager>.Instance.LoadInGame();
			yield return null;
		}
		else
		{
			// In these scenes ChangeTeam runs only when no Champ exists yet.
			if (MonoSingleton<ActorManager>.Instance.Champ == null)
			{
				MonoSingleton<ActorManager>.Instance.TeamManager.ChangeTeam();
			}
		}
		LoadUI();
		// Both waits must pass, in either order, before the level load starts.
		while (!MonoSingleton<UIManager>.Instance.LoadingTipManager.IsEndDirection)
		{
			yield return null;
		}
		while (!m_IsUIRootLoadComplete)
		{
			yield return null;
		}
		MonoSingleton<GameManager>.Instance.LoadLevelAsync();
	}

	private void LoadUI()
	{
		if (MonoSingleton<GameManager>.Instance.SceneName == "Lobby")
		{
			MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_Lobby", OnLoadCompleteUI);
		}
		else if (MonoSingleton<GameManager>.Instance.SceneName == "VMAP_401")
		{
			MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_CharacterSelect", OnLoadCompleteUI);
		}
		else if (Util.IsCutSceneName(MonoSingleton<GameManager>.Instance.SceneName))
		{
			MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_CutScene", OnLoadCompleteUI);
		}
		else
		{
			// When stage info is missing, no UI root is requested.
			if (!(MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo != null))
			{
				return;
			}
			// Arena has its own root; InfinityWar, WorldBoss and every other stage type use the
			// in-game root.
			switch (MonoSingleton<StageManager>.Instance.CurrentBaseStageInfo.StageType)
			{
			case Constants.StageType.InfinityWar:
				MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_Ingame", OnLoadCompleteUI);
				break;
			case Constants.StageType.WorldBoss:
				MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_Ingame", OnLoadCompleteUI);
				break;
			case Constants.StageType.Arena:
				MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_Arena", OnLoadCompleteUI);
				break;
			default:
				MonoSingleton<ResourceManager>.Instance.LoadAsync("UI/UI Root (2D)_Ingame", OnLoadCompleteUI);
				break;
			}
		}
	}

	/// <summary>
	/// LoadAsync callback; the loaded resource is ignored and only the flag is raised.
	/// </summary>
	public void OnLoadCompleteUI(Object resource)
	{
		m_IsUIRootLoadComplete = true;
	}
}
