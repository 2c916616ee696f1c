/*
 * Sets up a test battle scene from public fields. Awake tags the scene as the test arena. Start
 * fills the account with fixed values, builds an ally team and an enemy team, then sets up auto
 * mode, game time, effects, the AI update cycle, in-game sounds and a global damage multiplier.
 * Each team is one champ plus up to three minimons, built from that actor's ID, level and enchant
 * fields. A team's minimons are created only when its champ was created.
 */
using AvoEx;
using static Constants;
using UnityEngine;

public class TestArenaSceneManager : BaseSceneManager
{
    private Actor[] m_Actors;

    /// <summary>
    /// Each enchant field goes to the ELv of the matching actor and each level field goes to its
    /// Lv, both cast to uint.
    /// </summary>
    public int AllyChampEnchant;

    public int AllyMinimon1Enchant;

    public int AllyMinimon2Enchant;

    public int AllyMinimon3Enchant;

    public int EnemyChampEnchant;

    public int EnemyMinimon1Enchant;

    public int EnemyMinimon2Enchant;

    public int EnemyMinimon3Enchant;

    /// <summary>
    /// Passed to ActorManager.SetAIUpdateCycle in Start; defaults to 0.5.
    /// </summary>
    public float AIUpdateCycle = 0.5f;

    /// <summary>
    /// Handed to BattleManager.SetAuto after the actors have been created.
    /// </summary>
    public AutoType Auto = AutoType.Manual;

    /// <summary>
    /// A champ ID is looked up with GetDefaultCharacterInfo. If that returns null, neither the
    /// champ nor its minimons are created. A minimon ID of zero skips only that minimon.
    /// </summary>
    public int AllyChampID = 10001;

    public int AllyChampLevel = 1;

    public int AllyMinimon1ID = 30001;

    public int AllyMinimon1Level = 1;

    public int AllyMinimon2ID = 30011;

    public int AllyMinimon2Level = 1;

    public int AllyMinimon3ID = 30021;

    public int AllyMinimon3Level = 1;

    public int EnemyChampID = 10001;

    public int EnemyChampLevel = 1;

    public int EnemyMinimon1ID = 30001;

    public int EnemyMinimon1Level = 1;

    public int EnemyMinimon2ID = 30011;

    public int EnemyMinimon2Level = 1;

    public int EnemyMinimon3ID = 30021;

    public int EnemyMinimon3Level = 1;

    protected override void Awake()
    {
        // Assigned first so the scene type is already set when base.Awake runs.
        this.m_SceneType = SceneType.TEST_ARENA;

        base.Awake();
    }

    protected override void Start()
    {
        base.Start();

        var accountManager = MonoSingleton<AccountManager>.Instance;
        // The account is filled with fixed values before any actor is created.
        accountManager.SetInfo("TestArena", 0, 0, 0, 0, 2, System.DateTime.Now, System.DateTime.Now, 1, 0, 50, 99999, 0, 0, 0);

        // Actors are created before auto mode, game time, effects, AI cycle and sounds are set up.
        this.CreateActors();

        MonoSingleton<BattleManager>.Instance.SetAuto(this.Auto);

        MonoSingleton<TimeManager>.Instance.IsGameTime = true;

        // Effectを初期化
        MonoSingleton<EffectManager>.Instance.InitEffects();

        MonoSingleton<ActorManager>.Instance.SetAIUpdateCycle(this.AIUpdateCycle);

        MonoSingleton<SoundManager>.Instance.LoadInGame();

        // Sets the BattleManager's global damage multiplier to 0.30 for this scene.
        MonoSingleton<BattleManager>.Instance.GlobalDamageMultiplier = 0.30f;
    }

    /// <summary>
    /// Builds the ally team and then the enemy team, then places each existing champ at its named
    /// scene object. The enemy champ is then aimed at the ally champ.
    /// </summary>
    private void CreateActors()
    {
        CharacterInfoWrapper info;

        Champ allyChamp = null;

        // The first argument differs for each actor: 0 for the ally champ, 1 to 3 for ally
        // minimons, 10 for the enemy champ and 11 to 13 for enemy minimons.
        info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(0, (uint)this.AllyChampID);

        if(info != null)
        {
            info.Lv = (uint)this.AllyChampLevel;
            info.ELv = (uint)this.AllyChampEnchant;

            allyChamp = MonoSingleton<ActorManager>.Instance.CreateChamp(info);
        }

        if(allyChamp != null)
        {
            if(this.AllyMinimon1ID != 0)
            {
                info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(1, (uint)this.AllyMinimon1ID);

                info.Lv = (uint)this.AllyMinimon1Level;
                info.ELv = (uint)this.AllyMinimon1Enchant;
                // The second argument is 0, 1 or 2 for minimon 1, 2 or 3, and the ally champ is
                // passed alongside.
                MonoSingleton<ActorManager>.Instance.CreateMinimon(info, 0, allyChamp);
            }

            if(this.AllyMinimon2ID != 0)
            {
                info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(2, (uint)this.AllyMinimon2ID);

                info.Lv = (uint)this.AllyMinimon2Level;
                info.ELv = (uint)this.AllyMinimon2Enchant;
                MonoSingleton<ActorManager>.Instance.CreateMinimon(info, 1, allyChamp);
            }

            if(this.AllyMinimon3ID != 0)
            {
                info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(3, (uint)this.AllyMinimon3ID);

                info.Lv = (uint)this.AllyMinimon3Level;
                info.ELv = (uint)this.AllyMinimon3Enchant;
                MonoSingleton<ActorManager>.Instance.CreateMinimon(info, 2, allyChamp);
            }
        }


        Champ enemyChamp = null;

        info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(10, (uint)this.EnemyChampID);

        if(info != null)
        {
            info.Lv = (uint)this.EnemyChampLevel;
            info.ELv = (uint)this.EnemyChampEnchant;

            // The enemy side uses CreateEnemyChamp and CreateEnemyMinimon in place of the ally
            // creators.
            enemyChamp = MonoSingleton<ActorManager>.Instance.CreateEnemyChamp(info);
        }

        if(enemyChamp != null)
        {
            if(this.EnemyMinimon1ID != 0)
            {
                info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(11, (uint)this.EnemyMinimon1ID);

                info.Lv = (uint)this.EnemyMinimon1Level;
                info.ELv = (uint)this.EnemyMinimon1Enchant;

                MonoSingleton<ActorManager>.Instance.CreateEnemyMinimon(info, 0, enemyChamp);
            }

            if(this.EnemyMinimon2ID != 0)
            {
                info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(12, (uint)this.EnemyMinimon2ID);

                info.Lv = (uint)this.EnemyMinimon2Level;
                info.ELv = (uint)this.EnemyMinimon2Enchant;

                MonoSingleton<ActorManager>.Instance.CreateEnemyMinimon(info, 1, enemyChamp);
            }

            if(this.EnemyMinimon3ID != 0)
            {
                info = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(13, (uint)this.EnemyMinimon3ID);

                info.Lv = (uint)this.EnemyMinimon3Level;
                info.ELv = (uint)this.EnemyMinimon3Enchant;

                MonoSingleton<ActorManager>.Instance.CreateEnemyMinimon(info, 2, enemyChamp);
            }
        }

        // StartGame is called only after both teams, minimons included, have been built. The
        // position comes from the scene object named "StartPosition".
        if(allyChamp != null)
        {
            allyChamp.StartGame(GameObject.Find("StartPosition").transform);
        }

        if(enemyChamp != null)
        {
            enemyChamp.StartGame(GameObject.Find("EnemyPosition").transform);

            // If the ally champ was not created, allyChamp is still null here and null is passed
            // as the target.
            enemyChamp.SetTarget(allyChamp);
        }
    }

    void Update()
    {
    }

    public override bool ParseChatText(string text)
    {
        // Always returns false in this scene.
        return false;
    }
}
