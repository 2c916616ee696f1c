/*
 * Builds and holds one actor's battle stats. Base attack, defense and HP come from level lookups.
 * Flat and percent additions then pile up from the leader champ, equipment, soul stone, the
 * actor's own skills, minimon skills and account-wide buffs. The Compute methods fold these into
 * the final values. The public SetInfo overloads pick a level and call the private SetStat, which
 * resets, accumulates, computes and then pushes MaxHP and HP to the Actor. Equipment and
 * soul-stone skills with a non-None add type are kept as triggered passives, and
 * CheckBattleInfoPassive later rolls them and casts through the actor. Per-subtype damage
 * multipliers and per-factor immunity times sit in two dictionaries that are emptied on every
 * rebuild.
 */
using System;
using System.Collections.Generic;
using static Constants;
using AvoEx;
using UnityEngine;
using AvoEx.EncryptType;

/// <summary>
/// Stats are EncInt, EncFloat and EncBool fields assigned from plain values; percent fields hold
/// whole percent points, so 20 means plus 20 percent of the matching base.
/// </summary>
public class BattleInfo
{
    /// <summary>
    /// Filled in by both SetStat overloads through a UI string lookup of actorInfo.Name.
    /// </summary>
    public string Name;
    /// <summary>
    /// Overwritten by ComputeDamage from BaseDamage, the two multipliers and
    /// DamageFromMinimonPassive, so a value written here is lost on the next ComputeAll or
    /// HP-triggered recompute; SetWorldBossStat is the one place that scales it directly.
    /// </summary>
    public EncInt Damage = 0;   //최종 데미지
    public EncInt BaseDamage = 0;
    /// <summary>
    /// Percent points summed from leader rank and AddDamage_Passive factors; applied to BaseDamage
    /// only, never to the flat minimon share.
    /// </summary>
    public EncInt DamageMultiplier = 0;
    /// <summary>
    /// CheckHP sets this back to 0 on every SetHP and SetMaxHP call, so a value put here lasts only
    /// until the next HP change, which then recomputes Damage without it.
    /// </summary>
    public EncInt DamageMultiplierByHP = 0;
    /// <summary>
    /// A flat amount, not a percent: the rounded share of minimon Damage granted by
    /// AddChampDamage_Passive factors.
    /// </summary>
    public EncInt DamageFromMinimonPassive = 0;

    public EncInt CriticalRate = 0;
    /// <summary>
    /// InitInfo zeroes this, but both SetStat overloads restore it to the constant before any skill
    /// is applied.
    /// </summary>
    public EncInt CriticalDamageMultiplier = Constants.BasicCriticalDamageMultiplier;   //어차피 비율이므로 int로 처리
    /// <summary>
    /// SetStat replaces the 100 with actorInfo.HitRate, then equipment HitRate options and
    /// AddHitRate_Passive factors add to it.
    /// </summary>
    public EncInt HitRate = 100;
    public EncInt EvadeRate = 0;

    public EncInt Defense = 0;  //최종 방어력
    public EncInt BaseDefense = 0;
    public EncInt DefenseMultiplier = 0;
    public EncInt DefenseFromMinimonPassive = 0;

    /// <summary>
    /// SetStat sets the constant plus the VIP helper time bonus; AddHelperSummonTime_Passive adds
    /// Value1 truncated to a whole number.
    /// </summary>
    public EncFloat HelperSummonDuration = Constants.HelperSummonDuration;

    /// <summary>
    /// Only ComputeMoveSpeed writes this; ComputeAll does not call it, so a rebuild leaves it at
    /// the flat 5.0 until AddMoveSpeedMultiplier is used.
    /// </summary>
    public EncFloat MoveSpeed = 5.0f;
    public EncFloat BaseMoveSpeed = 5.0f;
    public EncInt MoveSpeedMultiplier = 0;

    /// <summary>
    /// Result of ComputeMaxHP, or the world boss value after SetWorldBossStat; SetHP clamps HP to
    /// it.
    /// </summary>
    public EncInt MaxHP = 100;
    public EncInt BaseMaxHP = 100;
    public EncInt MaxHPMultiplier = 0;
    public EncInt MaxHPFromMinimonPassive = 0;

    public EncInt DamageReduce = 0;
    public EncInt HPRecoverByKill = 0;
    /// <summary>
    /// Derived in SetMaxHP as HPRecoverByKill percent of MaxHP; for example MaxHP 2000 and
    /// HPRecoverByKill 5 give 100.
    /// </summary>
    public EncInt HPRecoverPointByKill = 0;
    /// <summary>
    /// Sum of the Value2 of ImmuneCC_Passive factors whose Value1 is 0 and Value2 non-zero.
    /// </summary>
    public EncFloat CCTimeReduce = 0.0f;
    public EncInt ChanceToKill = 0;
    public EncInt ReflectionStrength = 0;
    public EncInt Barrier = 0;
    public EncInt ReduceHeal = 0;

    public EncBool Taunt = false;            //도발
    public EncBool Stun = false;             //기절
    public EncBool Silence = false;          //침묵
    public EncBool Bind = false;             //속박
    public EncBool Fear = false;             //공포
    public EncBool Immune = false;           //면역
    public EncBool HardBlow = false;         //경직
    /// <summary>
    /// Makes SetHP floor lethal values at 1. InitInfo and the private SetStat clear it only when
    /// isStart is true, so a mid-battle rebuild keeps it; the public SetStat always clears it.
    /// </summary>
    public EncBool Undying = false;          //언데드
    public EncBool Penetration = false;      //불굴(불사)
    public EncBool ImmuneCC = false;         //CC불가
    public EncBool NoDamaged = false;        //무적

    public Vector3 Scale = Vector3.one;

    /// <summary>
    /// Summed percent from the attribute party-damage factors whose attribute matches the actor,
    /// including those coming from minimon skills.
    /// </summary>
    public EncInt PartyDamageRatioByAttribute = 0;
    /// <summary>
    /// Counts only attribute factors from skills whose stat provider is this same BattleInfo, so
    /// minimon contributions are left out.
    /// </summary>
    public EncInt BasePartyDamageRatioByAttribute = 0;
    /// <summary>
    /// Set by ComputeAttributeDamage as a rounded PartyDamageRatioByAttribute percent of Damage.
    /// </summary>
    public EncInt PartyDamageByAttribute = 0;

    /// <summary>
    /// Kept between 0 and MaxHP by SetHP and SetMaxHP; both SetStat overloads set it to MaxHP after
    /// computing.
    /// </summary>
    public EncInt HP = 0;
    /// <summary>
    /// Whole-number percent of MaxHP maintained by CheckHP and read by the HPRatio passive trigger.
    /// </summary>
    public EncInt HPRatio = 100;

    /// <summary>
    /// Result of ComputeBPIncreasePower; BaseBPIncreasePower comes from actorInfo.BPUp and the
    /// multiplier from BPIncrease_Passive factors.
    /// </summary>
    public EncFloat BPIncreasePower = 0.0f;
    public EncFloat BaseBPIncreasePower = 0.0f;
    public EncInt BPIncreasePowerMultiplier = 0;

    /// <summary>
    /// Copied straight from actorInfo.BPDown with no multiplier.
    /// </summary>
    public EncFloat BPDecreasePower = 0.0f;

    public EncInt ReduceSkillCooltime_Value = 0;

    public EncInt ReduceSkillCooltime_Ratio = 0;

    /// <summary>
    /// Percent of dealt damage that CheckHit returns to the actor as HP; 0 or less turns draining
    /// off.
    /// </summary>
    public EncInt DrainRatio = 0;
    /// <summary>
    /// A triggered passive copied from an item skill or a soul stone's second skill whose add type
    /// is not None. SkillAddValue1 is the Dice chance, or the HP ratio threshold for HPRatio, and
    /// SkillAddValue2 is the period for Period.
    /// </summary>
    private class PassiveInfo
    {
        public int SkillID;
        public SkillFactorAddType SkillAddType;
        public int SkillAddValue1;
        public int SkillAddValue2;
        public EncFloat PassiveRemainTime;
        public EncBool PassiveUsed;
        /// <summary>
        /// Returns false for a missing stone or a zero skill id so the caller adds nothing.
        /// PassiveRemainTime starts at one full period, so a Period passive first rolls only after
        /// that period has passed.
        /// </summary>
        public bool SetInfo(SoulStoneInfo soulStoneInfo)
        {
            if (soulStoneInfo == null)
                return false;

            if (soulStoneInfo.Skill2ID == 0)
                return false;

            SkillID = soulStoneInfo.Skill2ID;
            SkillAddType = soulStoneInfo.Skill2AddType;
            SkillAddValue1 = soulStoneInfo.Skill2AddValue1;
            SkillAddValue2 = soulStoneInfo.Skill2AddValue2;
            PassiveRemainTime = soulStoneInfo.Skill2AddValue2;
            PassiveUsed = false;

            return true;
        }

        /// <summary>
        /// Same copy as the soul stone version but from the item's single skill fields; false on
        /// null or zero skill id.
        /// </summary>
        public bool SetInfo(ItemInfo itemInfo)
        {
            if (itemInfo == null)
                return false;

            if (itemInfo.SkillID == 0)
                return false;

            SkillID = itemInfo.SkillID;
            SkillAddType = itemInfo.SkillAddType;
            SkillAddValue1 = itemInfo.SkillAddValue1;
            SkillAddValue2 = itemInfo.SkillAddValue2;
            PassiveRemainTime = itemInfo.SkillAddValue2;
            PassiveUsed = false;

            return true;
        }

        /// <summary>
        /// Used by the HPRatio trigger so the skill fires only once per built list.
        /// </summary>
        public void SetPassiveUsed(bool use)
        {
            PassiveUsed = use;
        }

        /// <summary>
        /// Used by the Period trigger to count down and to reload the timer.
        /// </summary>
        public void SetPassiveRemainTime(float remainTime)
        {
            PassiveRemainTime = remainTime;
        }
    }

    /// <summary>
    /// Maps a SkillFactorType to an immunity time from ImmuneCC_Passive factors; a stored 0 is
    /// treated as unlimited and is never raised again, and GetReduceTime reports float.MaxValue for
    /// types with no entry.
    /// </summary>
    private Dictionary<SkillFactorType, float> m_mapImmuneFactorInfo = new Dictionary<SkillFactorType, float>();
    /// <summary>
    /// Extra damage percent per target subtype, changed at runtime through Add and
    /// RemoveDamageMultiplier and emptied on every rebuild.
    /// </summary>
    private Dictionary<ActorSubType, int> m_mapDamageMultiplierInfo = new Dictionary<ActorSubType, int>();
    /// <summary>
    /// Triggered passives gathered during a rebuild; every rebuild clears it first, so passives
    /// never stack across rebuilds.
    /// </summary>
    private List<PassiveInfo> PassiveList = new List<PassiveInfo>();

    public BattleInfo()
    {

    }

    /// <summary>
    /// Resets every stat, map and list before SetStat accumulates. Unlike SetStat it zeroes MaxHP,
    /// HitRate and CriticalDamageMultiplier; SetStat sets those again, so an early return after
    /// InitInfo leaves these zeros in place.
    /// </summary>
    private void InitInfo(bool isStart = false)
    {
        Damage = 0;
        BaseDamage = 0;
        DamageMultiplier = 0;
        DamageMultiplierByHP = 0;
        DamageFromMinimonPassive = 0;

        CriticalRate = 0;
        CriticalDamageMultiplier = 0;
        HitRate = 0;
        EvadeRate = 0;

        Defense = 0;
        BaseDefense = 0;
        DefenseMultiplier = 0;
        DefenseFromMinimonPassive = 0;

        HelperSummonDuration = 0.0f;

        MoveSpeed = 5.0f;
        BaseMoveSpeed = 5.0f;
        MoveSpeedMultiplier = 0;

        MaxHP = 0;
        BaseMaxHP = 0;
        MaxHPMultiplier = 0;
        MaxHPFromMinimonPassive = 0;

        DamageReduce = 0;
        HPRecoverByKill = 0;
        CCTimeReduce = 0.0f;
        ChanceToKill = 0;
        ReflectionStrength = 0;
        Barrier = 0;
        ReduceHeal = 0;

        Taunt = false;
        Stun = false;
        Silence = false;
        Bind = false;
        Fear = false;
        Immune = false;
        HardBlow = false;
        Penetration = false;
        ImmuneCC = false;
        NoDamaged = false;

        Scale = Vector3.one;

        // Undying survives a rebuild during battle and is cleared only at the start.
        if (isStart)
            Undying = false;

        PartyDamageRatioByAttribute = 0;
        BasePartyDamageRatioByAttribute = 0;
        PartyDamageByAttribute = 0;

        m_mapImmuneFactorInfo.Clear();
        m_mapDamageMultiplierInfo.Clear();

        PassiveList.Clear();
        HP = 0;
        HPRatio = 100;
    }

    /// <summary>
    /// Scales the Damage from a prior SetStat for a world boss level and replaces HP with the
    /// stage's boss HP. Level is reduced by one, so level 1 gives multiplier 1.0 and level 3 gives
    /// 1 + 3 * 2 = 7.0, turning Damage 1000 into 7000. Each call multiplies the current Damage
    /// again.
    /// </summary>
    public void SetWorldBossStat(Actor actor, uint level)
    {
        if (0 < level)
            level--;

        float multiplier = 1.0f + 3.0f * level;
        Damage = (int)(Damage * multiplier);
        BaseDamage = Damage;
        // Defense is not scaled; only its base is synced with the current value.
        BaseDefense = Defense;
        MaxHP = MonoSingleton<StageManager>.Instance.WorldBossMaxHP;
        BaseMaxHP = MaxHP;
        // Pushes the boss HP to the Actor so its own MaxHP matches this object.
        actor.SetMaxHP(MaxHP);
    }

    /// <summary>
    /// Picks the stat level from the current scene and stage, then rebuilds from the actor's own
    /// ActorInfo and CharacterInfo with ELv 0. The actorInfo argument does not feed into the stats.
    /// </summary>
    public void SetInfo(ActorInfo actorInfo, Actor actor, uint level = 1)
    {
        if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.INGAME)
        {
            InGameSceneManager inGameSceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<InGameSceneManager>();
            // With no stage info the passed level is kept.
            if (inGameSceneManager.BaseStageInfo != null)
            {
                // World boss and guild raid stats are built at level 1; SetWorldBossStat handles
                // the boss level separately.
                if (inGameSceneManager.BaseStageInfo.StageType == StageType.WorldBoss)
                    level = 1;
                else if (inGameSceneManager.BaseStageInfo.StageType == StageType.GuildRaid)
                    level = 1;
                else if (inGameSceneManager.BaseStageInfo.StageType != StageType.Arena && inGameSceneManager.BaseStageInfo.StageType != StageType.InfinityWar)
                    level = (uint)inGameSceneManager.GetStageLevel();
            }
        }
        else if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType != BaseSceneManager.SceneType.TEST)
        {
            // Any scene other than INGAME or TEST returns here and leaves the current stats
            // untouched.
            return;
        }

        // Called without isStart, so a set Undying flag is kept.
        InitInfo();
        SetStat(actor, level, 0);
    }

    /// <summary>
    /// Rebuilds from the actor's own character level and enhancement level. If CharacterInfo is
    /// null, the stats stay at InitInfo's zeros and nothing is pushed to the Actor.
    /// </summary>
    public void SetInfo(Actor actor, bool isStart = false)
    {
        InitInfo(isStart);
        
        CharacterInfoWrapper characterInfo = actor.CharacterInfo;
        if (characterInfo == null)
            return;
        
        SetStat(actor, (uint)characterInfo.Lv, (uint)characterInfo.ELv, isStart);
    }

    /// <summary>
    /// Adds a percent bonus from the account's representative champ to whichever actor is being
    /// rebuilt, enemies included, since both SetStat overloads call it. RankType minus one is the
    /// bonus, so RankType 5 gives plus 4 percent; categories other than the three listed add
    /// nothing.
    /// </summary>
    private void AddLeaderBuffStat()
    {
        // 대표 챔프 ID로 들어있는 챔프 가져오기
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(MonoSingleton<AccountManager>.Instance.DelegateChampID);

        if (actorInfo == null)
            return;

        // 등급에 따른 챔프 스텟 추가
        int rankStat = (int)actorInfo.RankType - 1;

        switch(actorInfo.Category)
        {
            case ActorCategory.Attack:
                DamageMultiplier += rankStat;
                break;
            case ActorCategory.Defense:
                DefenseMultiplier += rankStat;
                break;
            case ActorCategory.Hybrid:
                MaxHPMultiplier += rankStat;
                break;
        }
    }

    /// <summary>
    /// Only slots with a positive id are read, and each slot is scaled by its own enhancement
    /// level.
    /// </summary>
    private void AddEquipmentsStat(CharacterInfoWrapper character, ActorInfo actorInfo)
    {
        if (character == null)
            return;
        if (0 < character.WeaponId)
            AddEquipmentStat(MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.WeaponId), (uint)character.WeaponELv, actorInfo);
        if (0 < character.ArmorId)
            AddEquipmentStat(MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.ArmorId), (uint)character.ArmorELv, actorInfo);
        if (0 < character.AccessoryId)
            AddEquipmentStat(MonoSingleton<ItemManager>.Instance.GetItemInfo((uint)character.AccessoryId), (uint)character.AccessoryELv, actorInfo);
    }

    /// <summary>
    /// Adds the item's two base options, scaled by enhancement through StatManager, then its skill.
    /// A None add type applies the skill's factors as permanent stats; any other type queues it as
    /// a triggered passive.
    /// </summary>
    private void AddEquipmentStat(ItemInfo itemInfo, uint enchant, ActorInfo actorInfo)
    {
        if (itemInfo == null)
            return;

        // 장비의 기본 옵션 2종 추가
        if (0 != itemInfo.Option01)
        {
            AddEquipmentOptionStat(itemInfo.Option01, MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value01, enchant));
        }

        if (0 != itemInfo.Option02)
        {
            AddEquipmentOptionStat(itemInfo.Option02, MonoSingleton<StatManager>.Instance.GetItemStat(itemInfo.Value02, enchant));
        }

        // 장비의 부가 효과 추가
        if (itemInfo.SkillID == 0)
            return;

        if (itemInfo.SkillAddType == SkillFactorAddType.None)
        {
            AddSkillOptions(itemInfo.SkillID, actorInfo, this);
        }
        else
        {
            PassiveInfo passiveInfo = new PassiveInfo();
            if (passiveInfo.SetInfo(itemInfo))
                PassiveList.Add(passiveInfo);
        }
    }

    /// <summary>
    /// HP, Attack and Defense go into base values, so the later percent multipliers also scale
    /// them; the three rates are added flat, and other options are ignored.
    /// </summary>
    private void AddEquipmentOptionStat(ItemManager.Option option, int value)
    {
        switch (option)
        {
            case ItemManager.Option.HP:
                BaseMaxHP += value;
                break;
            case ItemManager.Option.Attack:
                BaseDamage += value;
                break;
            case ItemManager.Option.Defense:
                BaseDefense += value;
                break;
            case ItemManager.Option.CriticalRate:
                CriticalRate += value;
                break;
            case ItemManager.Option.EvadeRate:
                EvadeRate += value;
                break;
            case ItemManager.Option.HitRate:
                HitRate += value;
                break;
        }
    }

    /// <summary>
    /// Skill1 is always applied as permanent factors (a zero id is skipped inside AddSkillOptions);
    /// Skill2 is permanent or triggered depending on its add type.
    /// </summary>
    private void AddSoulStoneStat(CharacterInfoWrapper characterInfo, ActorInfo actorInfo)
    {
        SoulStoneInfo soulStoneInfo = null;
        if (characterInfo != null && 0 < characterInfo.SoulStoneId)
        {
            soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo((uint)characterInfo.SoulStoneId);
        }

        if (soulStoneInfo != null)
        {
            AddSkillOptions(soulStoneInfo.Skill1ID, actorInfo, this);
            if (soulStoneInfo.Skill2AddType == SkillFactorAddType.None)
            {
                AddSkillOptions(soulStoneInfo.Skill2ID, actorInfo, this);
            }
            else
            {
                PassiveInfo passiveInfo = new PassiveInfo();
                if (passiveInfo.SetInfo(soulStoneInfo))
                    PassiveList.Add(passiveInfo);
            }
        }
    }

    /// <summary>
    /// Runs each minimon's skills with the champ's ActorInfo, so the AddChamp factors pass their
    /// Champ check. The minimon's BattleInfo is the stat provider, so the shares come from the
    /// minimon's computed stats, which must already be rebuilt. Reads slots 0 to 2 of
    /// champ.Minimons.
    /// </summary>
    private void AddMinimonBuffStatToChamp(Champ champ)
    {
        if (champ == null)
            return;
        if (champ.ActorInfo == null)
            return;

        for (int i = 0; i < 3; ++i)
        {
            Minimon minimon = champ.Minimons[i];
            if (minimon == null)
                continue;
            ActorInfo minimonActorInfo = minimon.ActorInfo;
            if (minimonActorInfo == null)
                continue;
            AddSkillOptions(minimonActorInfo.SkillID1, champ.ActorInfo, minimon.BattleInfo);
            AddSkillOptions(minimonActorInfo.SkillID2, champ.ActorInfo, minimon.BattleInfo);
            AddSkillOptions(minimonActorInfo.USkillID, champ.ActorInfo, minimon.BattleInfo);
        }
    }

    /// <summary>
    /// Applies the sibling minimons' skills to this minimon, skipping itself by matching
    /// CharacterInfo.Serial. The minimon's own ActorInfo is passed, so the AddChamp share factors
    /// fail their Champ check here and only plain factors such as percent additions take effect.
    /// </summary>
    private void AddMinimonBuffStatToMinimon(Minimon minimon)
    {
        if (minimon == null)
            return;
        if (minimon.ActorInfo == null)
            return;

        Champ champ = minimon.Champ;
        if (champ == null)
            return;

        for (int i = 0; i < 3; ++i)
        {
            Minimon minimonOther = champ.Minimons[i];
            if (minimonOther == null)
                continue;
            if (minimonOther.CharacterInfo.Serial == minimon.CharacterInfo.Serial)
                continue;
            ActorInfo minimonActorInfo = minimonOther.ActorInfo;
            if (minimonActorInfo == null)
                continue;
            AddSkillOptions(minimonActorInfo.SkillID1, minimon.ActorInfo, minimonOther.BattleInfo);
            AddSkillOptions(minimonActorInfo.SkillID2, minimon.ActorInfo, minimonOther.BattleInfo);
            AddSkillOptions(minimonActorInfo.USkillID, minimon.ActorInfo, minimonOther.BattleInfo);
        }
    }

    /// <summary>
    /// Account-wide buffs; the private SetStat applies them only to non-enemy champs.
    /// </summary>
    private void AddBuffStat(ActorInfo actorInfo)
    {
        AddGuildBuffStat(actorInfo);
        AddStageBuffStat(actorInfo);
        AddShopBuffStat(actorInfo);
        AddTitleBuffStat(actorInfo);
    }

    private void AddGuildBuffStat(ActorInfo actorInfo)
    {
        // 길드버프 정보를 가져온다(공격력, 체력, 수호석 갯수, 보상 아이템 드릅률, 자동 사냥 최대 골드) 
        for (GuildSkillType type = GuildSkillType.GoldIncrease; type < GuildSkillType.Count; ++type)
        {
            int skillID = MonoSingleton<GuildManager>.Instance.GetGuildSkillID(type);
            if (skillID == 0)
                continue;

            AddSkillOptions(skillID, actorInfo, this);
        }
    }

    private void AddStageBuffStat(ActorInfo actorInfo)
    {
        // Only the stage shop entries currently selected contribute a buff skill.
        for (int i = 0; i < MonoSingleton<StageManager>.Instance.StageShopManager.SelectedShopInfo.Count; ++i)
        {
            int skillID = MonoSingleton<StageManager>.Instance.StageShopManager.SelectedShopInfo[i].BuffSkillID;
            if (skillID == 0)
                continue;

            AddSkillOptions(skillID, actorInfo, this);
        }
    }

    private void AddShopBuffStat(ActorInfo actorInfo)
    {
        for (int i = 0; i < MonoSingleton<BuffManager>.Instance.SortedBuffList.Count; ++i)
        {
            // The skill id is looked up from each buff's type and value; a zero id means no
            // matching skill.
            int skillID = MonoSingleton<BuffManager>.Instance.GetBuffSkillId(MonoSingleton<BuffManager>.Instance.SortedBuffList[i].Type, MonoSingleton<BuffManager>.Instance.SortedBuffList[i].Value);
            if (skillID == 0)
                continue;

            AddSkillOptions(skillID, actorInfo, this);
        }
    }

    private void AddTitleBuffStat(ActorInfo actorInfo)
    {
        // A title with no TitleInfo adds nothing.
        TitleInfo titleInfo = MonoSingleton<TitleManager>.Instance.GetTitleInfo((uint)MonoSingleton<AccountManager>.Instance.Title);
        if (titleInfo == null)
            return;

        AddSkillOptions(titleInfo.SkilliD, actorInfo, this);
    }

    /// <summary>
    /// Rebuilds from explicit table data with no Actor. characterInfo is read for Lv before any
    /// null check, so it must not be null. Minimon BattleInfos should already be computed by the
    /// caller, since the champ share factors read their totals. Champs here always get guild, shop
    /// and title buffs but no stage buff, and nothing is pushed to an Actor.
    /// </summary>
    public void SetStat(ActorInfo actorInfo, CharacterInfoWrapper characterInfo, ActorInfo minimon1ActorInfo = null, ActorInfo minimon2ActorInfo = null, ActorInfo minimon3ActorInfo = null, BattleInfo minimon1BattleInfo = null, BattleInfo minimon2BattleInfo = null, BattleInfo minimon3BattleInfo = null)
    {
        if (actorInfo == null)
            return;

        Name = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name);

        // Sets only the three base stats; everything added afterwards stacks on top of them.
        SetLevelDependencyStat((uint)characterInfo.Lv, actorInfo, (uint)characterInfo.ELv);

        CriticalRate = actorInfo.CriticalRate;
        HitRate = actorInfo.HitRate;
        EvadeRate = actorInfo.EvadeRate;

        // The VIP helper time bonus is added on every rebuild.
        HelperSummonDuration = Constants.HelperSummonDuration + MonoSingleton<UIManager>.Instance.VipManager.GetVipInfoValue(VipOption.Get_Helper_TimeBonus);

        MoveSpeed = 5.0f;
        BaseMoveSpeed = 5.0f;
        MaxHPMultiplier = 0;

        DamageReduce = 0;
        HPRecoverByKill = 0;
        CCTimeReduce = 0.0f;
        ChanceToKill = 0;
        ReflectionStrength = 0;
        Barrier = 0;
        ReduceHeal = 0;

        BaseBPIncreasePower = actorInfo.BPUp;
        BPDecreasePower = actorInfo.BPDown;

        CriticalDamageMultiplier = Constants.BasicCriticalDamageMultiplier;

        DamageMultiplier = 0;
        DamageMultiplierByHP = 0;
        DamageFromMinimonPassive = 0;

        DefenseMultiplier = 0;
        DefenseFromMinimonPassive = 0;

        MoveSpeedMultiplier = 0;
        BPIncreasePowerMultiplier = 0;

        MaxHPFromMinimonPassive = 0;

        ReduceSkillCooltime_Value = 0;

        ReduceSkillCooltime_Ratio = 0;

        DrainRatio = 0;

        Taunt = false;
        Stun = false;
        Silence = false;
        Bind = false;
        Fear = false;
        Immune = false;
        HardBlow = false;
        Undying = false;
        Penetration = false;
        ImmuneCC = false;
        NoDamaged = false;

        Scale = Vector3.one;

        PartyDamageRatioByAttribute = 0;
        BasePartyDamageRatioByAttribute = 0;
        PartyDamageByAttribute = 0;

        // Both maps and the passive list are emptied before accumulating, so repeated rebuilds
        // don't stack entries.
        m_mapImmuneFactorInfo.Clear();
        m_mapDamageMultiplierInfo.Clear();

        PassiveList.Clear();

        // All these sources only add to bases, rates and multipliers, so their order doesn't
        // change the sums; what matters is that all of them run before ComputeAll.
        AddLeaderBuffStat();
        AddEquipmentsStat(characterInfo, actorInfo);
        AddSoulStoneStat(characterInfo, actorInfo);

        if (actorInfo.ActorMainType == ActorMainType.Champ)
        {
            AddSkillOptions(actorInfo.SkillID1, actorInfo, this);
            AddSkillOptions(actorInfo.SkillID2, actorInfo, this);
            AddSkillOptions(actorInfo.USkillID, actorInfo, this);

            // Each minimon slot contributes only when its ActorInfo is given; a missing BattleInfo
            // makes its share factors skip while its plain factors still apply.
            if (minimon1ActorInfo != null)
            {
                AddSkillOptions(minimon1ActorInfo.SkillID1, actorInfo, minimon1BattleInfo);
                AddSkillOptions(minimon1ActorInfo.SkillID2, actorInfo, minimon1BattleInfo);
                AddSkillOptions(minimon1ActorInfo.USkillID, actorInfo, minimon1BattleInfo);
            }
            if (minimon2ActorInfo != null)
            {
                AddSkillOptions(minimon2ActorInfo.SkillID1, actorInfo, minimon2BattleInfo);
                AddSkillOptions(minimon2ActorInfo.SkillID2, actorInfo, minimon2BattleInfo);
                AddSkillOptions(minimon2ActorInfo.USkillID, actorInfo, minimon2BattleInfo);
            }
            if (minimon3ActorInfo != null)
            {
                AddSkillOptions(minimon3ActorInfo.SkillID1, actorInfo, minimon3BattleInfo);
                AddSkillOptions(minimon3ActorInfo.SkillID2, actorInfo, minimon3BattleInfo);
                AddSkillOptions(minimon3ActorInfo.USkillID, actorInfo, minimon3BattleInfo);
            }
            AddGuildBuffStat(actorInfo);
            AddShopBuffStat(actorInfo);
            AddTitleBuffStat(actorInfo);
        }
        else if (actorInfo.ActorMainType == ActorMainType.Minimon)
        {
            AddSkillOptions(actorInfo.SkillID1, actorInfo, this);
            AddSkillOptions(actorInfo.SkillID2, actorInfo, this);
            AddSkillOptions(actorInfo.USkillID, actorInfo, this);
        }
        else if (actorInfo.ActorMainType == ActorMainType.Monster)
        {
            AddSkillOptions(actorInfo.Attack1ID, actorInfo, this);
            AddSkillOptions(actorInfo.Attack2ID, actorInfo, this);
            AddSkillOptions(actorInfo.Attack3ID, actorInfo, this);
            AddSkillOptions(actorInfo.Attack4ID, actorInfo, this);
        }

        // Computing before setting HP means HP starts equal to the new MaxHP.
        ComputeAll();
        HP = MaxHP;
        HPRatio = 100;
    }

    /// <summary>
    /// Main rebuild path for a live Actor: resets, accumulates from every source for the actor's
    /// type, computes, fills HP, pushes MaxHP and HP to the actor and sets BattleReady. A null
    /// actor or ActorInfo returns before any change.
    /// </summary>
    private void SetStat(Actor actor, uint Lv, uint ELv, bool isStart = false)
    {
        if (actor == null)
            return;

        ActorInfo actorInfo = actor.ActorInfo;

        if (actorInfo == null)
            return;

        // May be null; the equipment and soul stone steps both skip a null character.
        CharacterInfoWrapper characterInfo = actor.CharacterInfo;

        Name = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Name);

        SetLevelDependencyStat(Lv, actorInfo, ELv);

        CriticalRate = actorInfo.CriticalRate;
        HitRate = actorInfo.HitRate;
        EvadeRate = actorInfo.EvadeRate;

        HelperSummonDuration = Constants.HelperSummonDuration + MonoSingleton<UIManager>.Instance.VipManager.GetVipInfoValue(VipOption.Get_Helper_TimeBonus);

        MoveSpeed = 5.0f;
        BaseMoveSpeed = 5.0f;
        MaxHPMultiplier = 0;

        DamageReduce = 0;
        HPRecoverByKill = 0;
        CCTimeReduce = 0.0f;
        ChanceToKill = 0;
        ReflectionStrength = 0;
        Barrier = 0;
        ReduceHeal = 0;

        BaseBPIncreasePower = actorInfo.BPUp;
        BPDecreasePower = actorInfo.BPDown;

        CriticalDamageMultiplier = Constants.BasicCriticalDamageMultiplier;

        DamageMultiplier = 0;
        DamageMultiplierByHP = 0;
        DamageFromMinimonPassive = 0;

        DefenseMultiplier = 0;
        DefenseFromMinimonPassive = 0;

        MoveSpeedMultiplier = 0;
        BPIncreasePowerMultiplier = 0;

        MaxHPFromMinimonPassive = 0;

        ReduceSkillCooltime_Value = 0;

        ReduceSkillCooltime_Ratio = 0;
        
        DrainRatio = 0;

        Taunt = false;
        Stun = false;
        Silence = false;
        Bind = false;
        Fear = false;
        Immune = false;
        HardBlow = false;
        Penetration = false;
        ImmuneCC = false;
        NoDamaged = false;

        Scale = Vector3.one;

        // Undying is cleared only at the start of a battle, as in InitInfo.
        if (isStart)
            Undying = false;


        PartyDamageRatioByAttribute = 0;
        BasePartyDamageRatioByAttribute = 0;
        PartyDamageByAttribute = 0;

        m_mapImmuneFactorInfo.Clear();
        m_mapDamageMultiplierInfo.Clear();

        PassiveList.Clear();

        AddLeaderBuffStat();
        AddEquipmentsStat(characterInfo, actorInfo);
        AddSoulStoneStat(characterInfo, actorInfo);

        // A champ's minimons are computed first, since the champ passives scale from their totals.
        if(actor.ActorInfo.ActorMainType == ActorMainType.Champ)
        {
            Champ champ = actor as Champ;
            if (champ != null)
            {
                for (int i = 0; i < 3; ++i)
                {
                    Minimon minimon = champ.Minimons[i];
                    if (minimon == null)
                        continue;
                    CharacterInfoWrapper minimonCharacterInfo = minimon.CharacterInfo;
                    if (minimonCharacterInfo == null)
                        continue;
                    // Recursive rebuild of each minimon's own BattleInfo with its own levels. This
                    // also fills the minimon's HP and marks it BattleReady before the champ reads
                    // its stats.
                    minimon.BattleInfo.SetStat(minimon, (uint)minimonCharacterInfo.Lv, (uint)minimonCharacterInfo.ELv, isStart);
                }
            }
        }

        if(actor.ActorInfo.ActorMainType == ActorMainType.Champ)
        {
            AddSkillOptions(actorInfo.SkillID1, actorInfo, this);
            AddSkillOptions(actorInfo.SkillID2, actorInfo, this);
            AddSkillOptions(actorInfo.USkillID, actorInfo, this);

            // Uses the minimon stats rebuilt just above as the base for the champ's share
            // passives.
            AddMinimonBuffStatToChamp(actor as Champ);

            // Enemy champs do not receive the player's guild, stage, shop or title buffs.
            if (actor.IsEnemy == false)
                AddBuffStat(actorInfo);
        }
        else if (actor.ActorInfo.ActorMainType == ActorMainType.Minimon)
        {
            AddSkillOptions(actorInfo.SkillID1, actorInfo, this);
            AddSkillOptions(actorInfo.SkillID2, actorInfo, this);
            AddSkillOptions(actorInfo.USkillID, actorInfo, this);

            // Siblings' BattleInfos are used as they stand; only factors that don't read provider
            // stats matter here.
            AddMinimonBuffStatToMinimon(actor as Minimon);
        }
        else if (actor.ActorInfo.ActorMainType == ActorMainType.Monster)
        {
            AddSkillOptions(actorInfo.Attack1ID, actorInfo, this);
            AddSkillOptions(actorInfo.Attack2ID, actorInfo, this);
            AddSkillOptions(actorInfo.Attack3ID, actorInfo, this);
            AddSkillOptions(actorInfo.Attack4ID, actorInfo, this);
        }

        // Must follow all accumulation, because the compute methods read the summed multipliers
        // and flat bonuses.
        ComputeAll();

        HP = MaxHP;
        HPRatio = 100;

        // MaxHP is sent before HP so the actor can take the full value.
        actor.SetMaxHP(MaxHP);
        actor.SetHP(HP);

        // Marks the actor as having finished a stat rebuild.
        actor.BattleReady = true;
    }

    /// <summary>
    /// Writes only the three base stats from StatManager for the given level, ActorInfo and
    /// enhancement level.
    /// </summary>
    public void SetLevelDependencyStat(uint level, ActorInfo actorInfo, uint ELv = 0)
    {
        BaseDamage = MonoSingleton<StatManager>.Instance.GetActorStat(level, StatType.Attack, actorInfo, ELv);
        BaseDefense = MonoSingleton<StatManager>.Instance.GetActorStat(level, StatType.Defense, actorInfo, ELv);
        BaseMaxHP = MonoSingleton<StatManager>.Instance.GetActorStat(level, StatType.HP, actorInfo, ELv);
    }

    /// <summary>
    /// Applies a skill's permanent stat factors to this object. Only passive, buff and title skill
    /// types pass the filter, and within a skill only factor sets with add type None are applied.
    /// The stat provider is the BattleInfo the share factors read from.
    /// </summary>
    private void AddSkillOptions(int skillID, ActorInfo actorInfo, BattleInfo statProviderBattleInfo)
    {
        if (skillID == 0)
            return;
        
        SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(skillID, true);
        if (skillInfo == null)
            return;

        if (skillInfo.SkillType != SkillType.Passive &&
            skillInfo.SkillType != SkillType.BattleSupportBuff &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Exp &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Gold &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Minimon &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Equipment && 
            skillInfo.SkillType != SkillType.Title &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Exp_Server &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Gold_Server &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Minimon_Server &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Equipment_Server &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Exp_Guild &&
            skillInfo.SkillType != SkillType.GrowSupportBuff_Gold_Guild)
            return;

        for (int i = 0; i < Constants.SkillFactorSetCount; ++i)
        {
            SkillInfo.SkillFactorSetExtraInfo skillFactorSetExtraInfo = skillInfo.SkillFactorExtraSets[i];
            if (skillFactorSetExtraInfo.AddType == SkillFactorAddType.None)
            {
                AddSkillFactorSet(skillFactorSetExtraInfo, actorInfo, statProviderBattleInfo);
            }
        }
    }

    /// <summary>
    /// A zero set id marks an empty slot; each of the set's SkillFactorCount factors is applied in
    /// turn.
    /// </summary>
    private void AddSkillFactorSet(SkillInfo.SkillFactorSetExtraInfo skillFactorSetExtraInfo, ActorInfo actorInfo, BattleInfo statProviderBattleInfo)
    {
        if (skillFactorSetExtraInfo.ID == 0)
            return;

        SkillFactorSetInfo skillFactorSetInfo = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skillFactorSetExtraInfo.ID);
        if (skillFactorSetInfo == null)
            return;
        
        for (int i = 0; i < Constants.SkillFactorCount; ++i)
        {
            AddSkillFactor(skillFactorSetInfo.SkillFactorInfos[i], actorInfo, statProviderBattleInfo);
        }
    }

    /// <summary>
    /// Adds one factor to this object's stats. Plain factors add Value1, truncated to a whole
    /// number, to a multiplier or rate. The AddChamp factors, only for Champ actors with a
    /// provider, add a rounded Value1 percent of the provider's computed stat; for example minimon
    /// Damage 800 and Value1 15 add 120 to DamageFromMinimonPassive.
    /// </summary>
    private void AddSkillFactor(SkillFactorSetInfo.SkillFactorInfo skillFactorInfo, ActorInfo actorInfo, BattleInfo statProviderBattleInfo)
    {
        if (skillFactorInfo == null)
            return;

        if (actorInfo == null)
            return;

        switch (skillFactorInfo.Type)
        {
            // 타입 None값 skip 시킨다.
            case SkillFactorType.Default:
                break;
            case SkillFactorType.AddChampMaxHP_Passive:
                if (actorInfo.ActorMainType == ActorMainType.Champ)
                {
                    // 패시브 스킬의 경우 챔프 스텟을 참조하여 증가시킨다
                    if (statProviderBattleInfo != null)
                        MaxHPFromMinimonPassive += Mathf.RoundToInt(statProviderBattleInfo.MaxHP * skillFactorInfo.Value1 * 0.01f);
                }
                break;
            case SkillFactorType.AddChampDamage_Passive:
                if (actorInfo.ActorMainType == ActorMainType.Champ)
                {
                    // 패시브 스킬의 경우 챔프 스텟을 참조하여 증가시킨다
                    if (statProviderBattleInfo != null)
                        DamageFromMinimonPassive += Mathf.RoundToInt(statProviderBattleInfo.Damage * skillFactorInfo.Value1 * 0.01f);
                }
                break;
            case SkillFactorType.AddChampDefense_Passive:
                if (actorInfo.ActorMainType == ActorMainType.Champ)
                {
                    // 패시브 스킬의 경우 챔프 스텟을 참조하여 증가시킨다
                    if (statProviderBattleInfo != null)
                        DefenseFromMinimonPassive += Mathf.RoundToInt(statProviderBattleInfo.Defense * skillFactorInfo.Value1 * 0.01f);
                }
                break;
            // The critical and evade shares are added straight to the champ's rates, with no later
            // compute step.
            case SkillFactorType.AddChampCriticalRate_Passive:
                if (actorInfo.ActorMainType == ActorMainType.Champ)
                {
                    // 패시브 스킬의 경우 챔프 스텟을 참조하여 증가시킨다
                    if (statProviderBattleInfo != null)
                        CriticalRate += Mathf.RoundToInt(statProviderBattleInfo.CriticalRate * skillFactorInfo.Value1 * 0.01f);
                }
                break;
            case SkillFactorType.AddChampEvadeRate_Passive:
                if (actorInfo.ActorMainType == ActorMainType.Champ &&
                    statProviderBattleInfo != null)
                    EvadeRate += Mathf.RoundToInt(statProviderBattleInfo.EvadeRate * skillFactorInfo.Value1 * 0.01f);
                break;
            case SkillFactorType.AddChampAttribute_Passive_NotUse:
                break;
            case SkillFactorType.AddDamage_Passive:
                DamageMultiplier += (int)skillFactorInfo.Value1;
                break;
            case SkillFactorType.AddCriticalRate_Passive:
                CriticalRate += (int)skillFactorInfo.Value1;
                break;
            case SkillFactorType.AddHitRate_Passive:
                HitRate += (int)skillFactorInfo.Value1;
                break;
            case SkillFactorType.AddDefense_Passive:
                DefenseMultiplier += (int)skillFactorInfo.Value1;
                break;
            case SkillFactorType.AddEvadeRate_Passive:
                EvadeRate += (int)skillFactorInfo.Value1;
                break;
            case SkillFactorType.AddMaxHP_Passive:
                MaxHPMultiplier += (int)skillFactorInfo.Value1;
                break;
            // The attribute party-damage factors count only when the actor's AttributeType equals
            // the one tested in each case.
            case SkillFactorType.AddPartyDamageByNaturalAttribute_Passive:
                if (actorInfo.AttributeType == AttributeType.StartIndex)
                {
                    if(this == statProviderBattleInfo)
                        BasePartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                    PartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                }
                break;
            case SkillFactorType.AddPartyDamageByColdAttribute_Passive:
                if (actorInfo.AttributeType == AttributeType.Cold)
                {
                    if (this == statProviderBattleInfo)
                        BasePartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                    PartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                }
                break;
            case SkillFactorType.AddPartyDamageByDarkAttribute_Passive:
                if (actorInfo.AttributeType == AttributeType.Dark)
                {
                    if (this == statProviderBattleInfo)
                        BasePartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                    PartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                }
                break;
            case SkillFactorType.AddPartyDamageByLightAttribute_Passive:
                if (actorInfo.AttributeType == AttributeType.Light)
                {
                    if (this == statProviderBattleInfo)
                        BasePartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                    PartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                }
                break;
            case SkillFactorType.AddPartyDamageByFireAttribute_Passive:
                if (actorInfo.AttributeType == AttributeType.Count)
                {
                    if (this == statProviderBattleInfo)
                        BasePartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                    PartyDamageRatioByAttribute += (int)skillFactorInfo.Value1;
                }
                break;
            case SkillFactorType.BPIncrease_Passive:
                BPIncreasePowerMultiplier += (int)skillFactorInfo.Value1;
                break;
            // With Value1 0 the factor is generic: a Value2 of 0 grants full CC immunity, and any
            // other Value2 adds that much CC time reduction.
            case SkillFactorType.ImmuneCC_Passive:
                if ((int)skillFactorInfo.Value1 == 0)
                {
                    // CC기에 대한 무효로 강한적중에 대한 무효
                    if (skillFactorInfo.Value2 == 0.0f)
                    {
                        ImmuneCC = true;
                    }
                    // CC기에 대한 무효가 아닌 시간만큼의 감쇄 효과이다.
                    else
                    {
                        CCTimeReduce += skillFactorInfo.Value2;
                    }
                }
                else
                {
                    float time = 0.0f;
                    if (m_mapImmuneFactorInfo.TryGetValue((SkillFactorType)skillFactorInfo.Value1, out time))
                    {
                        // 무한의 값을 가지면 다시 증가하지 않는다.
                        if(time != 0.0f)
                        {
                            if(skillFactorInfo.Value2 == 0.0f)
                            {
                                m_mapImmuneFactorInfo[(SkillFactorType)skillFactorInfo.Value1] = 0.0f;
                            }
                            else
                            {
                                m_mapImmuneFactorInfo[(SkillFactorType)skillFactorInfo.Value1] = time + skillFactorInfo.Value2;
                            }
                        }
                    }
                    else
                    {
                        m_mapImmuneFactorInfo.Add((SkillFactorType)skillFactorInfo.Value1, skillFactorInfo.Value2);
                    }
                }
                break;
            case SkillFactorType.AddHelperSummonTime_Passive:
                HelperSummonDuration += (int)skillFactorInfo.Value1;
                break;
            // These growth factors change no battle stat in this class.
            case SkillFactorType.IncreaseExp_Passive:
                break;
            case SkillFactorType.IncreaseGold_Passive:
                break;
            case SkillFactorType.IncreaseICharacter_Passive:
                break;
            case SkillFactorType.IncreaseItem_Passive:
                break;
        }
    }

    /// <summary>
    /// Clamps to 0 through MaxHP, but Undying first lifts any lethal value to 1. With MaxHP 500, an
    /// hp of -20 becomes 1 with Undying and 0 without, and 600 becomes 500.
    /// </summary>
    public void SetHP(int hp)
    {
        if(Undying && hp <= 0)
            hp = 1;

        HP = hp;
        HP = System.Math.Max(0, HP);
        HP = System.Math.Min(MaxHP, HP);
        CheckHP();
    }

    /// <summary>
    /// Lowers HP when it exceeds the new maximum, refreshes the ratio and recomputes the kill
    /// recovery amount from the new MaxHP.
    /// </summary>
    public void SetMaxHP(int hp)
    {
        MaxHP = hp;
        if (HP > MaxHP)
            HP = hp;
        CheckHP();
        HPRecoverPointByKill = Mathf.RoundToInt((float)MaxHP * HPRecoverByKill * 0.01f);
    }

    /// <summary>
    /// Refreshes HPRatio with rounding, so HP 333 of 1000 gives 33. At HP 0 the previous ratio is
    /// kept. Any HP-based damage bonus is dropped, and Damage is recomputed only if that bonus was
    /// non-zero.
    /// </summary>
    private void CheckHP()
    {
        bool bCompute = false;
        if (DamageMultiplierByHP != 0)
            bCompute = true;
        DamageMultiplierByHP = 0;

        if (HP != 0)
            HPRatio = Mathf.RoundToInt((float)HP / MaxHP * 100.0f);
        
        if (bCompute)
            ComputeDamage();
    }

    /// <summary>
    /// A negative value removes an earlier bonus; the clamp in ComputeMoveSpeed bounds the sum's
    /// effect.
    /// </summary>
    public void AddMoveSpeedMultiplier(int moveSpeedMultiplier)
    {
        MoveSpeedMultiplier += moveSpeedMultiplier;
        ComputeMoveSpeed();
    }

    /// <summary>
    /// ComputeDamage must run before ComputeAttributeDamage, which reads Damage. MoveSpeed is left
    /// out and is updated only through AddMoveSpeedMultiplier.
    /// </summary>
    public void ComputeAll()
    {
        ComputeDamage();
        ComputeDefense();
        ComputeMaxHP();
        ComputeBPIncreasePower();
        ComputeAttributeDamage();
    }

    /// <summary>
    /// The percent applies to BaseDamage only and the minimon share is added after; base 1000,
    /// multipliers 20 and 5, and share 120 give 1000 + 250 + 120 = 1370.
    /// </summary>
    public void ComputeDamage()
    {
        Damage = BaseDamage + Mathf.RoundToInt((float)BaseDamage * ((int)DamageMultiplier + (int)DamageMultiplierByHP) * 0.01f) + DamageFromMinimonPassive;
    }

    /// <summary>
    /// Same shape as damage: base 400, multiplier 25 and share 30 give 400 + 100 + 30 = 530.
    /// </summary>
    public void ComputeDefense()
    {
        Defense = BaseDefense + Mathf.RoundToInt((float)BaseDefense * DefenseMultiplier * 0.01f) + DefenseFromMinimonPassive;
    }

    /// <summary>
    /// The percent is turned into a fraction and clamped to the constant bounds, and the bonus is
    /// rounded to a whole unit. For example 30 gives 0.3 if within the bounds, and 5 +
    /// RoundToInt(1.5) gives 7.
    /// </summary>
    public void ComputeMoveSpeed()
    {
        float clampMoveMultiplier = Mathf.Clamp(MoveSpeedMultiplier * 0.01f, Constants.MinSpeedMultipler, Constants.MaxSpeedMultipler);
        MoveSpeed = BaseMoveSpeed + Mathf.RoundToInt(BaseMoveSpeed * clampMoveMultiplier);
    }

    /// <summary>
    /// Base 2000, multiplier 10 and share 150 give 2000 + 200 + 150 = 2350.
    /// </summary>
    public void ComputeMaxHP()
    {
        MaxHP = BaseMaxHP + Mathf.RoundToInt((float)BaseMaxHP * MaxHPMultiplier * 0.01f) + MaxHPFromMinimonPassive;
    }

    /// <summary>
    /// Kept as a float with no rounding; base 2.0 and multiplier 50 give 3.0.
    /// </summary>
    public void ComputeBPIncreasePower()
    {
        BPIncreasePower = (float)BaseBPIncreasePower + BaseBPIncreasePower * BPIncreasePowerMultiplier * 0.01f;
    }

    /// <summary>
    /// Reads the computed Damage; Damage 1370 and ratio 10 give 137.
    /// </summary>
    public void ComputeAttributeDamage()
    {
        PartyDamageByAttribute = Mathf.RoundToInt((int)Damage * (int)PartyDamageRatioByAttribute * 0.01f);
    }

    /// <summary>
    /// Heals the given actor by DrainRatio percent of the damage dealt, rounded; damage 500 and
    /// ratio 8 heal 40.
    /// </summary>
    public void CheckHit(int damage, Actor actor)
    {
        if (DrainRatio <= 0)
            return;

        int drainValue = Mathf.RoundToInt(damage * (int)DrainRatio * 0.01f);
        actor.AddHP(drainValue, actor.ActorInfo.ActorMainType);
    }

    /// <summary>
    /// Silence and Bind do not count as being in CC here.
    /// </summary>
    public bool IsInCC()
    {
        return (Taunt || Stun || Fear || HardBlow);
    }

    /// <summary>
    /// Returns the stored time for a factor type, where 0 was stored for unlimited immunity, or
    /// float.MaxValue when the type has none.
    /// </summary>
    public float GetReduceTime(SkillFactorType skillFactorType)
    {
        float time = 0.0f;
        if (m_mapImmuneFactorInfo.TryGetValue(skillFactorType, out time))
            return time;
        return float.MaxValue;
    }

    /// <summary>
    /// Fires the queued passives matching one event type through actor.UseSkill. Most types roll
    /// Dice with SkillAddValue1 on every call. The HPRatio type fires once when HPRatio is at or
    /// below the threshold and UseSkill succeeds, and stays used until the next rebuild.
    /// </summary>
    public void CheckBattleInfoPassive(SkillFactorAddType addType, Actor actor)
    {
        if (actor == null)
            return;
        switch (addType)
        {
            case SkillFactorAddType.None:
                break;
            case SkillFactorAddType.Random:
                break;
            case SkillFactorAddType.Critical:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    if (MonoSingleton<RandomManager>.Instance.Dice(PassiveList[i].SkillAddValue1))
                    {
                        actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true);
                    }
                }
                break;
            case SkillFactorAddType.HPRatio:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    if (PassiveList[i].PassiveUsed)
                        continue;

                    if (HPRatio <= PassiveList[i].SkillAddValue1 && actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true))
                    {
                        PassiveList[i].SetPassiveUsed(true);
                    }
                }
                break;
            case SkillFactorAddType.LinkOption:
                break;
            // Counts down by the game delta of each call, so it keeps time only if called every
            // game frame. On expiry one period is added back, keeping the overshoot: period 5,
            // remaining 0.1 and delta 0.3 give -0.2, then 4.8, and a roll follows.
            case SkillFactorAddType.Period:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    PassiveList[i].SetPassiveRemainTime(PassiveList[i].PassiveRemainTime - MonoSingleton<TimeManager>.Instance.GetGameDeltaTime());

                    if (PassiveList[i].PassiveRemainTime < 0.0f)
                    {
                        PassiveList[i].SetPassiveRemainTime(PassiveList[i].PassiveRemainTime + PassiveList[i].SkillAddValue2);

                        if (MonoSingleton<RandomManager>.Instance.Dice(PassiveList[i].SkillAddValue1))
                        {
                            actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true);
                        }
                    }
                }
                break;
            case SkillFactorAddType.SynchronousOption:
                break;
            case SkillFactorAddType.WhenAttack:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    if (MonoSingleton<RandomManager>.Instance.Dice(PassiveList[i].SkillAddValue1))
                    {
                        actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true);
                    }
                }
                break;
            case SkillFactorAddType.WhenSkill:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    if (MonoSingleton<RandomManager>.Instance.Dice(PassiveList[i].SkillAddValue1))
                    {
                        actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true);
                    }
                }
                break;
            case SkillFactorAddType.WhenDamaged:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    if (MonoSingleton<RandomManager>.Instance.Dice(PassiveList[i].SkillAddValue1))
                    {
                        actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true);
                    }
                }
                break;
            case SkillFactorAddType.WhenCriticalDamaged:
                for (int i = 0; i < PassiveList.Count; ++i)
                {
                    if (PassiveList[i].SkillAddType != addType)
                        continue;

                    if (MonoSingleton<RandomManager>.Instance.Dice(PassiveList[i].SkillAddValue1))
                    {
                        actor.UseSkill(MonoSingleton<SkillManager>.Instance.GetSkillInfo(PassiveList[i].SkillID, true), true);
                    }
                }
                break;
            case SkillFactorAddType.Count:
                break;
        }
    }

    /// <summary>
    /// Adds to the percent for one target subtype, creating the entry on first use.
    /// </summary>
    public void AddDamageMultiplier(ActorSubType subType, int multiplier)
    {
        int currentMultiplier = 0;
        if (m_mapDamageMultiplierInfo.TryGetValue(subType, out currentMultiplier))
            m_mapDamageMultiplierInfo[subType] = currentMultiplier + multiplier;
        else
            m_mapDamageMultiplierInfo.Add(subType, multiplier);
    }

    /// <summary>
    /// Subtracts from a subtype's percent and drops the entry when the amount meets or exceeds it,
    /// so it never goes negative. For example 30 minus 10 leaves 20, 30 minus 40 removes the entry,
    /// and a missing subtype is a no-op.
    /// </summary>
    public void RemoveDamageMultiplier(ActorSubType subType, int multiplier)
    {
        int currentMultiplier = 0;
        if (m_mapDamageMultiplierInfo.TryGetValue(subType, out currentMultiplier))
        {
            if (currentMultiplier <= multiplier)
                m_mapDamageMultiplierInfo.Remove(subType);
            else
                m_mapDamageMultiplierInfo[subType] = currentMultiplier - multiplier;
        }
    }

    /// <summary>
    /// Returns 0 for a subtype with no entry, since TryGetValue leaves the default in place.
    /// </summary>
    public int GetDamageMultiplier(ActorSubType subType)
    {
        int multiplier = 0;
        
        m_mapDamageMultiplierInfo.TryGetValue(subType, out multiplier);

        return multiplier;
    }
};
