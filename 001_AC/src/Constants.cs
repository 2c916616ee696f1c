using System;
using UnityEngine;

public static class Constants
{
    public const string EffctInfoTag = "EffectInfo";

    public const string Unknown = "Unknown";
    /// <summary>
    /// This is the text "0", not an empty or null reference; code that compares against it must use
    /// this exact string.
    /// </summary>
    public const string NullString = "0";
    public const string Korea = "KR";

    public const string UIRootName_Ingame = "UI/UI Root (2D)_Ingame";
    public const string UIRootName_Arena = "UI/UI Root (2D)_Arena";       // 인게임 UI랑 분리하자
    public const string UIRootName_Lobby = "UI/UI Root (2D)_Lobby";
    public const string UIRootName_Loading = "UI/UI Root (2D)_Loading";
    public const string UIRootName_CharacterSelect = "UI/UI Root (2D)_CharacterSelect";
    public const string UIRootName_CutScene = "UI/UI Root (2D)_CutScene";
    public const string CutsceneManagerName_CharacterSelect = "Prefabs/CutScene/CutSceneManager_CharacterSelect";

    public const string SceneName_Login = "Login";
    public const string SceneName_Lobby = "Lobby";
    public const string SceneName_Loading = "Loading";
    public const string SceneName_Intro = "Intro";
    public const string SceneName_Clear = "Clear";
    /// <summary>
    /// The character select scene is a map scene reused by name, so renaming that scene asset means
    /// changing this value.
    /// </summary>
    public const string SceneName_CharacterSelect = "VMAP_401";

    public const string CountryAtlas_Name = "CountryFlagAtlas";
    public const string CountrySprite_Common = "country_common";

    public const string SummonHelper_Effect = "Effect/Common/FX_FriendChange";

    public const int BossKillEffectID = 28;

    public const int ProtocolVersion = 12;

    public const int ArenaStageID = 3000;
    public const int LocalPush_AbyssComplete = 300;

    // 게임 밸런싱 조절용
    public const float DefaultGlobalDamageMultiplier = 1.0f;
    /// <summary>
    /// Multiplies all damage dealt in the arena, so arena fights deal 30% of the damage that the
    /// 1.0 global multiplier gives elsewhere.
    /// </summary>
    public const float DefaultGlobalDamageMultiplier_Arena = 0.3f;

    // 서버 정보 갱신 간격(초)
    public const float RankerListUpdateInterval = 600f;
    /// <summary>
    /// Refresh intervals are in seconds, so 600 is ten minutes between ranker list requests and
    /// 1800 is thirty minutes for the friend list.
    /// </summary>
    public const float MailListInterval = 10f;
    public const float FriendsListInterval = 1800f;
    public const float AbyssInterval = 30f;
    public const float TowerInterval = 30f;
    public const float ArenaInterval = 30f;
    public const float WeekStageInterval = 30f;
    public const float WorldBossInterval = 30f;
    public const float GuildRaidInterval = 30f;
    public const float GuildInfoInterval = 30f;
    public const float RecommendedGuildListInterval = 30f;
    public const float TopGuildListInterval = 30f;
    public const float ServerAchievementInterval = 840f;
    public const float ServerEventInterval = 900f;
    /// <summary>
    /// float.MaxValue as an interval means an elapsed-time check against it never passes, so that
    /// data is fetched once and not refreshed by timer.
    /// </summary>
    public const float InfinityInterval = float.MaxValue;

    public const int TowerCost = 2;
    public const int Default = 0;
    public const int TargetFrameRate = 60;
    public const int LowSpecTargetFrameRate = 15;
    public const int MaxGuildRaidTryCount = 3;
    public const int MaxGuildRaidPartyCount = 3;

    //AutoSkill
    public enum AutoType
    {
        Manual = 1,     //수동
        SemiAuto = 2,   //반자동
        Auto = 3,       //자동
    }

    public enum CurrecyType
    {
        Default = 0,
        Gold = 1,
        Crystal = 2,
        Friendship = 3,
        Money = 4,
        Count
    }

    public enum TargetType
    {
        None = 0,           // 타겟 없음
        Ally = 1,           // 나자신
        Target = 2,         // 타겟
        Collision = 3,      // 충돌
    }

    public enum SkillExecutionType
    {
        Always = 0,         // 패시브는 로비에서도 영웅들이 기본 능력치가 갱신 되어야 한다
        InBattle = 1,
    }

    public enum SkillType
    {
        None = 0,
        Passive = 1,
        Active = 2,
        BattleSupportBuff = 3,      // 자기 자신 버프, 소환물
        GrowSupportBuff_Exp = 4,        // 경험치 추가 패시브
        GrowSupportBuff_Gold = 5,       // 골드 추가 패시브
        GrowSupportBuff_Minimon = 6,    // 미니몬 데미지 추가 패시브
        GrowSupportBuff_Equipment = 7,  // 아이템 드랍 추가 패시브
        Title = 8,                      // 타이틀
        ActiveInPassive = 9,            // 패시브 발동시에 발동하는 액티브 (노출스킬 사용하지 설치 스킬, 발동 조건으로 사용 중)

        // 서버에서 계산하는 경우는 Server라는 이름이 붙어 있음 - 서버CDN 다운로드 없이 경험치 변경이 가능하도록 PAT-2922에서 작업함
        GrowSupportBuff_Exp_Server = 11,
        GrowSupportBuff_Gold_Server = 12,
        GrowSupportBuff_Minimon_Server = 13,
        GrowSupportBuff_Equipment_Server = 14,

        GrowSupportBuff_Exp_Guild = 15, // 길드 스킬로 배운 경험치 추가 패시브
        GrowSupportBuff_Gold_Guild = 16,// 길드 스킬로 배운 골드 추가 패시브

        
    }

    public enum SkillFactorType
    {
        Default = 0,
        AddChampMaxHP_Passive = 1,      // 챔프 체력 증가 패시브
        AddChampDamage_Passive = 2,     // 챔프 공격력 증가 패시브
        AddChampDefense_Passive = 3,    // 챔프 방어력 증가 패시브
        AddChampCriticalRate_Passive = 4,// 챔프 치명타 증가 패시브
        AddChampEvadeRate_Passive = 5,  // 챔프 회피 증가 패시브
        /// <summary>
        /// Values marked NotUse still occupy their numbers and must not be reused, because table
        /// data may store these ints.
        /// </summary>
        AddChampAttribute_Passive_NotUse = 6,// 챔프 속성 증가 패시브(사용하지 않음)

        AddDamage_Passive = 10,         // 공격력 증가 패시브
        AddCriticalRate_Passive = 11,   // 치명타 증가 패시브
        AddHitRate_Passive = 12,        // 명중률 증가 패시브
        AddDefense_Passive = 13,        // 방어력 증가 패시브
        AddEvadeRate_Passive = 14,      // 회피율 증가 패시브

        AddMaxHP_Passive = 15,          // 최대 체력 증가 패시브
        AddPartyDamageByNaturalAttribute_Passive = 16,      // 무 속성 파티 평타 강화 패시브
        AddPartyDamageByColdAttribute_Passive = 17,         // 냉기 속성 파티 평타 강화 패시브
        AddPartyDamageByDarkAttribute_Passive = 18,         // 암흑 속성 파티 평타 강화 패시브
        AddPartyDamageByLightAttribute_Passive = 19,        // 빛 속성 파티 평타 강화 패시브
        AddPartyDamageByFireAttribute_Passive = 20,         // 불 속성 파티 평타 강화 패시브

        BPIncrease_Passive = 21,        // 쿨타임 대기시 BP 증가 패시브
        ImmuneCC_Passive = 22,          // CC기 면역

        IncreaseExp_Passive = 50,       // 경험치 증가 패시브
        IncreaseGold_Passive = 51,      // 골드 증가 패시브
        IncreaseICharacter_Passive = 52,// 영웅 소울스톤 드랍률 증가 패시브
        IncreaseItem_Passive = 53,      // 아이템 드롭률 증가
        IncreaseGameSpeed = 54,         // 인게임 스피드 증가
        AddHelperSummonTime_Passive = 55,// 도우미 소환 시간 증가
        AddCriticalDamage_Passive = 56, // 치명타 배율 증가 패시브
        AddDamageByHP_Passive = 57,     // 낮은 현재 체력, 높은 최대 체력에 따라 공격력 증가하는 패시브
        ReduceDamage_Passive = 58,      // 받는 피해 감소 패시브
        HPRecoverByKill_Passive = 59,   // 몬스터 처치 시 체력 회복 패시브
        ReduceDebuffTime_Passive = 60,  // 디버프 시간 감소 패시브
        HPRecovetByHit_Passive = 61,    // 몬스터 타격시 체력 회복 패시브
        ReduceSkillCooltime_Value_Passive = 62, // 스킬 쿨타임 감소(값) 패시브
        ReduceSkillCooltime_Ratio_Passive = 63, // 스킬 쿨타임 감소(사용자 지정 배율) 패시브
        /// <summary>
        /// These values 166 to 172 are listed among the passives but sit numerically after
        /// ReduceHeal at 165, so the next free value is 171 plus 2, not 166.
        /// </summary>
        AddDamage_TargetSubType = 166, // 타겟의 하위 타입에 따른 공격력 보너스 퍼센트 패시브
        AddDefense_TargetSubType = 167, // 타겟의 하위 타입에 따른 방어력 보너스 퍼센트 패시브
        AddCriticalRate_TargetSubType = 168, // 타겟의 하위 타입에 따른 치명타 보너스 퍼센트 패시브
        AddEvadeRate_TargetSubType = 169, // 타겟의 하위 타입에 따른 회피 보너스 퍼센트 패시브
        AddDamageMultiplier_TargetSubType = 170, // 타겟의 하위 타입에 따른 공격 보정치 보너스 퍼센트 패시브

        /// <summary>
        /// Active factors start at 100 while passives sit below 100 and from 166 up; a range test
        /// on the number alone would misclassify the target subtype passives.
        /// </summary>
        AddDamage = 100,    // 공격력 증가
        AddCriticalRate = 101,  // 치명타 증가
        AddHitRate = 102,   // 명중률 증가
        AddDefense = 103,   // 방어력 증가
        AddEvadeRate = 104, // 회피율 증가
        AddMoveSpeed = 105, // 이동속도 증가
        AddMaxHP = 106,     // 최대 체력 증가
        AddNaturalAttribute_NotUse = 107,   // 무속성 증가(사용하지 않음)
        AddColdAttribute_NotUse = 108,      // 냉기 속성 증가(사용하지 않음)
        AddDarkAttribute_NotUse = 109,      // 암흑 속성 증가(사용하지 않음)
        AddLightAttribute_NotUse = 110,     // 빛 속성 증가(사용하지 않음)
        AddFireAttribute_NotUse = 111,      // 불 속성 증가(사용하지 않음)
        AddAllAttribute_NotUse = 112,       // 전 속성 증가(사용하지 않음)

        Stun_Fire = 113,// 기절(화상)
        Silence = 114,  // 침묵
        Fear = 115,     // 공포
        ImmuneDamage = 116, // 무적
        Barrier = 117,  // 보호막
        HardBlow = 118, // 강력한 일격

        HPRecover_Value = 119,  // 체력 회복(정량)
        DamageReduce = 120, // 피해 감소
        HPRecoverByHit = 121, // 타격시 체력 회복(정량)
        RemoveDebuff = 122, // 디버프 해제
        RemoveBuff = 123,   // 버프 해제
        Summon = 124,       // 소환

        HPRecover_MaxHP_Ratio = 125,//체력 회복 (최대체력 비례)
        HPRecover_Damage_Ratio = 126,//체력 회복 (데미지 비례)

        ChanceToKill = 127, // 확률적 처치
        BPIncrease = 128,   // BP 증가
	
	    Penetration = 129,  // 관통력    
        Reflection = 130,   // 피해분산
        ConditionalCritical = 131, // 조건부 치명타 확률 증가

        ReduceSkillCooltime_Value = 132,// 스킬 쿨타임 감소(값)(액티브)
        ReduceSkillCooltime_Ratio = 133,// 스킬 쿨타임 감소(자신의 쿨타임 비율에 따라)(액티브)

        DOT_Physical = 134, // 물리 도트 딜
        DOT_Fire = 135,     // 불 도트 딜
        DOT_Natural = 136,  // 무 도트 딜
        DOT_Cold = 137,     // 냉기 도트 딜
        DOT_Light = 138,    // 빛 도트 딜
        DOT_Dark = 139,     // 암흑 도트 딜
        DOT_Area_Fire = 140,// 영역안에 있는 적 불 도트 딜
        DOT_Area_Natural = 141, // 영역안에 있는 적 무 도트 딜
        DOT_Area_Cold = 142,// 영역안에 있는 적 냉기 도트 딜
        DOT_Area_Light = 143,   // 영역안에 있는 적 빛 도트 딜
        DOT_Area_Dark = 144,// 영역안에 있는 적 암흑 도트 딜
        DOT_Around_Fire = 145, // 주위에 있는 적 불 도트 딜
        DOT_Around_Natural = 146,  // 주위에 있는 적 무 도트 딜
        DOT_Around_Cold = 147, // 주위에 있는 적 냉기 도트 딜
        DOT_Around_Light = 148,// 주위에 있는 적 빛 도트 딜
        /// <summary>
        /// The member is spelled Datk; renaming it breaks every reference and any data serialized
        /// by name.
        /// </summary>
        DOT_Around_Datk = 149, // 주위에 있는 적 암흑 도트 딜

        Bind_Fire = 150,   //속박(불)
        Bind_Natural = 151,//속박(무)
        Bind_Cold = 152,   //속박(냉기)
        Bind_Light = 153,  //속박(빛)
        Bind_Dark = 154,   //속박(암흑)
        ImmuneCC = 155,   // 기절 면역

        CopyBuff = 156,//자신에게 걸린 버프를 특정 대상에게 복사
        AddCriticalDamage = 157, // 크리티컬 데미지 배율 증가
        Transform = 158, // 소환물을 null이 아닌 소환물로 변경

        SetScale = 159, // 객체의 크기를 덮어씀
        Stun_Natural = 160,// 기절(무)
        Stun_Cold = 161,// 기절(냉기)
        Stun_Dark = 162,// 기절(암흑)
        Stun_Light = 163,// 기절(빛)
        Stun_Seduction = 164,// 기절(매혹)
        ReduceHeal = 165,    // 타겟의 상태이상으로 인한 회복율 감소
    }

    public enum SkillFactorAddType
    {
        None = 0,
        Random = 1,
        Critical = 2,
        HPRatio = 3,
        LinkOption = 4,
        Period = 5,
        SynchronousOption = 6,
        WhenAttack = 7,
        WhenSkill = 8,
        WhenDamaged = 9,
        WhenCriticalDamaged = 10,
        /// <summary>
        /// Count sits after the last real value and is used as the size of this enum; keep it last
        /// and one above the highest member.
        /// </summary>
        Count = 11,
    }

    public enum SkillFactorExecutionType
    {
        None = 0,
        Immediate = 1,      // 즉발형
        Collide = 2,         // 충돌형
        Absolute = 3,        // 링크/동기 옵션: 실행 방식과 관계없이 붙는다
    }

    public enum SkillFactorRepeatType
    {
        None = 0,
        Repeat = 1,         // 중첩되는 버프들끼리 개별 데미지 계산
    }

    // 스킬 팩터가 여러개인 스킬의 위치와 같은 Flas 값 사용
    [Flags]
    public enum SkillFactorIndexType
    {
        SkillFactor1 = 0x01,
        SkillFactor2 = 0x02,
        SkillFactor3 = 0x04,
        SkillFactor4 = 0x08,
        /// <summary>
        /// Five bits here match SkillFactorSetCount and SkillFactorCount below; adding a slot means
        /// adding 0x20 here and raising those counts together.
        /// </summary>
        SkillFactor5 = 0x10,
    }

    public enum ReduceSkillCooltimeType
    {
        None = 0,
        Skill1 = 1,
        Skill2 = 2,
        USkill = 3,
        AllSkill = 4,
    }

    //      ACTOR
    public const int SkillFactorSetCount = 5;           // 스킬셋 최대 갯수
    public const int SkillFactorCount = 5;              // 스킬셋 내에 스킬 최대갯수

    public const int HPWarningRatio = 20;
    public const float DropItemWaitTime = 1.5f;         // 아이템 드랍 후 주워질때까지 대기시간
    public const float DropItemAutoAcquireSpeed = 14.0f; // 아이템 자동 습득 속도
    public const float FeverDropItemWaitTime = 1.0f;    // 피버모드에서 아이템 드랍 후 주워질때까지 대기시간
    public const float FearHalfDistance = 7.0f;         // 공포의 적당한 거리

    //Hud UI
    public const int DamageUICount = 80;                // 데미지 UI 생성가능한 최대 개수
    public const int SkillActiveEffectCount = 3;        // 스킬 발동시 이펙트 개수
    public const int CommonEffectCount = 20;            // 일반 이펙트 최대 개수
    public const int WoundEffectCount = 25;             // 일반 이펙트 중 상처 효과
    public const int WoundCriticalEffectCount = 15;     // 일반 이펙트 중 상처 이펙트(치명타 받음시)

    // 잔상
    public const int SummonEffectCount = 5;// 소환술사 소환시 잔상

    //스킬 발동시 적용되는 효과 (버프나 디버프)
    public enum SkillActiveEffect
    {
        DOT = 0,                        // 도트 이펙트
        CC = 1,                         // CC 이펙트(기절, 속박, 침묵 등등)
        Shield = 2,                     // 방어막(피해 흡수)
    }

    public enum BuffType
    {
        Buff = 0,
        Debuff = 1,
    }

    // 1회용 버프/디버프
    public const int MaxBuffCount = 200;// 버프 최대 갯수

    // 미니몬의 적당한 거리 ( 가속이 동작하는 최소 거리)
    public const float MinimonAccelerationSqrDistance = 3.5f * 3.5f;

    //소환술사 소환시간
    public const float HelperSummonDuration = 20.0f;
    
    public const int SummonOptionCount = 5;             //소환술사 옵션 갯수

    public const float ComboResetTime = 5f;             //콤보 리셋 시간
    public const float DistanceCheckTime = 0.5f;        //거리 갱신 체크 텀
    /// <summary>
    /// Squared range of 35 units, 1225, for comparison against squared distances.
    /// </summary>
    public const float SqrDistance = 35 * 35;           //15M -> 35M 변경

    // 캐릭터
    public const int MaxRank = 7;                       // 스타 최대치
    public const int ChatWindowLineCount = 20;          // 채팅창 한화면에 출력하는 줄갯수

    //InGame
    public const float DoubleTapTime = 0.3f;

    public enum LookType
    {
        Look_None = 0,
        Look_Target = 1,
        Look_InitialDir = 2,
    }

    /// <summary>
    /// Expressed as a percentage, so 200 means critical hits deal double damage.
    /// </summary>
    public const int BasicCriticalDamageMultiplier = 200;

    public enum ActorCategory
    {
        Default = 0,
        Attack = 1,
        Defense = 2,
        Hybrid = 3,
    }

    // Actor

    public enum ActorMainType
    {
        Default = 0,
        Champ = 1,
        Minimon = 2,
        Monster = 3,
        Object = 4,
    }

    public enum ActorSubType
    {
        Default = 0,
        Champ = 1,
        Evolution = 2,
        ChampMinimon = 3,
        EvolutionMinimon = 4,
        Monster = 5,
        BossMonster = 6,
        LandBossMonster = 7,
        DefenseObject = 8,
        OffenseObject = 9,
        WorldBossMonster = 10,
    }

    public enum AttackType
    {
        Attack1 = 0,
        Attack2 = 1,
        Attack3 = 2,
        Attack4 = 3,
        Skill1 = 4,
        Skill2 = 5,
        USkill = 6,
        Count = 7,
    }

    public enum AttributeType
    {
        None = 0,
        /// <summary>
        /// StartIndex and Nature share 1, and Count equals Fire at 5, so a loop from StartIndex up
        /// to and including Count covers every real attribute; a loop with i &lt; Count would skip
        /// Fire.
        /// </summary>
        StartIndex = 1,
        Nature = 1,
        Cold = 2,
        Dark = 3,
        Light = 4,
        Fire = 5,
        /// <summary>
        /// Because Count shares its value with Fire, converting 5 to a name can print either one.
        /// </summary>
        Count = 5,
    }

    public enum AttributeMultiplierType
    {
        Strong = 0,
        Weak = 1,
        Same = 2,
        Cross = 3,
        Count = 4,
    }

    public enum CharacterSlotType
    {
        Champ = 0,
        Minimon1 = 1,
        Minimon2 = 2,
        Minimon3 = 3,
        Count = 4,
    }

    public enum RankType
    {
        Default = 0,
        Star1 = 1,
        Star2 = 2,
        Star3 = 3,
        Star4 = 4,
        Star5 = 5,
        Star6 = 6,
        Star7 = 7,
    }

    public enum MutationType
    {
        Normal = 0,
        Mutation = 1,
    }

    public enum StatType
    {
        HP = 0,
        BP = 1,
        Attack = 2,
        Defense = 3,
        Count = 4,
    }

    public enum ExpType
    {
        Champ = 0,
        Minimon = 1,
        Account = 2,
        Count = 3,
    }

    public enum SummonSpawnType
    {
        Default = 0,
        Random = 1,
        Fix = 2,
    }

    /// <summary>
    /// The speed multiplier is bounded to the range -0.7 to +0.7, so speed can drop to 30% or rise
    /// to 170% of base.
    /// </summary>
    public const float MinSpeedMultipler = -0.7f;   // 스피드 감소 최대치
    public const float MaxSpeedMultipler = 0.7f;    // 스피드 증가 최대치

    public const int InfinityWarRoundCount = 5;             // 무한전 라운드 갯수
    public const int InfinityWarRoundTimeLimit = 60;        // 무한전 라운드당 제한 시간
    public const int InfinityWarWaveCount = 3;              // 무한전 웨이브 갯수
    public const float InfinityWarWaveInterval = 3.0f;      // 무한전 웨이브 간격
    public const int WorldBossCostTicket = 2;                // 월드보스 도전비용 티켓
    public const int StageClearRewardCount = 3;             // 보상 뽑기 갯수
    public const int StageClearReselectGem = 10;            // 보상 재선택 불

    public const int StageClearBuffCount = 6;               // 버프 선택 갯수
    public const int MinimonSkillCount = 3;

    public const int MaxLobbyBuffCount = 10;

    public const int CrossAttributeCount = 3;

    // 출석부 이벤트 갯수
    public const int AttendanceEventCount = 28;
    public const int AttendanceFirstWeekEventCount = 7;

    //Actor Priority
    public const int LandBossNavMeshAvoidancePriority = 10;
    public const int BossNavMeshAvoidancePriority = 10;
    public const int ChampNavMeshAvoidancePriority = 20;
    public const int MinimonNavMeshAvoidancePriority = 50;
    public const int MonsterNavMeshAvoidancePriority = 40;

    public const int MaxRecommandPoint = 1100;
    public const int MaxFriendShipPoint = 500;

    //      MINIMON AI
    public enum AIConditionCheckType
    {
        FirstCondition = 0,
        And = 1,
        Or = 2,
    }

    public enum AIConditionType
    {
        None = 0,
        TimeCheck = 1,
        AllyHPCheck = 2,
        EnemyHPCheck = 3,
    }

    public const int AIActionCount = 5;         // AI에 최대 액션갯수

    public const float MinimonSightRange = 15f;     // 미니몬을 찾는 반경
    /// <summary>
    /// Squared, 400, so a minimon may stray up to 20 units from its champ in battle.
    /// </summary>
    public const float MinimonSqrBattleRangeFromChamp = 20.0f * 20.0f;      // 미니몬 전투중 챔프와 최대 거리

    /// <summary>
    /// Squared, 49, for a random target chosen within 7 units.
    /// </summary>
    public const float RandomTargetSqrDistanceRange = 7.0f * 7.0f;      // 랜덤 타겟 최대 거리
    public const float BattleKeepTime = 2.0f;   // 평타시 어그로 유지 시간(평타 후딜레이 + a)

    // main
    public const uint SeltariaJoinAchievementID = 105001;

    // 상점 아이템 시작 ID
    public const int FirstHousingSkinShopItemID = 5001;
    public const int FirstHolywaterShopItemID = 2001;
    public const int FirstScaleShopItemID = 3001;

    public const int AvailableHealRatio = 70;

    #region UI
    public const string FocusLayer = "Focus";
    /// <summary>
    /// int.MinValue marks a layer that has not been looked up yet; NameToLayer returns -1, not
    /// int.MinValue, for an unknown name, so a missing layer is cached as -1 and is never looked up
    /// again.
    /// </summary>
    static int m_FocusLayerIndex = int.MinValue;
    public static int FocusLayerIndex 
    { 
        // The first read performs the lookup by name and later reads return the cached value;
        // every layer property below follows the same pattern.
        get 
        { 
            if (m_FocusLayerIndex == int.MinValue)
            {
                m_FocusLayerIndex = LayerMask.NameToLayer(FocusLayer);
            }
            return m_FocusLayerIndex;
        } 
    }
    static int m_ChampLayer = int.MinValue;
    public static int ChampLayer
    {
        get
        {
            if (m_ChampLayer == int.MinValue)
            {
                m_ChampLayer = LayerMask.NameToLayer("Champ");
            }
            return m_ChampLayer;
        }
    }
    static int m_MinimonLayer = int.MinValue;  
    public static int MinimonLayer
    {
        get
        {
            if (m_MinimonLayer == int.MinValue)
            {
                m_MinimonLayer = LayerMask.NameToLayer("Minimon");
            }
            return m_MinimonLayer;
        }
    }
    static int m_MonsterLayer = int.MinValue;
    public static int MonsterLayer
    {
        get
        {
            if (m_MonsterLayer == int.MinValue)
            {
                m_MonsterLayer = LayerMask.NameToLayer("Monster");
            }
            return m_MonsterLayer;
        }
    }

    static int m_GUILayer = int.MinValue;
    public static int GUILayer
    {
        get
        {
            if (m_GUILayer == int.MinValue)
            {
                m_GUILayer = LayerMask.NameToLayer("2DGUI");
            }
            return m_GUILayer;
        }
    }

    static int m_InGameGUILayer = int.MinValue;
    public static int InGameGUILayer
    {
        get
        {
            if (m_InGameGUILayer == int.MinValue)
            {
                m_InGameGUILayer = LayerMask.NameToLayer("2DGUI_InGame");
            }
            return m_InGameGUILayer;
        }
    }
    #endregion

    /// <summary>
    /// The values other than Default are powers of two so they can be combined as bit flags, though
    /// the enum has no Flags attribute.
    /// </summary>
    public enum LobbyWindowType
    {
        Default = 0,
        FriendWindow = 1,
        ShopWindow = 2,
        StageWindow = 4,
        PostWindow = 8,
        AchieveWindow = 16,
        GuildWindow = 32,
        CollectWindow = 64,
        OptionWindow = 128,
    }

    public enum SortType
    {
        Default = 0,
        Level = 1,
        Reinforcement = 2,
        Attribute = 3,
        Grade = 4,
        Kind = 5,
        Count = 6,
    }

    public enum RankingType
    {
        AllUser = 0,
        Friend = 1,
    }

    public enum Language
    {
        Korean = 0,
        English = 1,
        Japanese = 2,
        Chinese_TC = 3,
        Chinese_SC = 4,
        Count = 5,
    }

    // 길드레이드 접속시 랭크 목록 숫자만큼 가져오기
    public const uint RecommendGuildCount = 10;

    //Account
    public const int MinNameLength = 2;
    public const int MaxNameLength = 10;

    //Level
    public const int MaxAccountLevel = 100;          // 최대 유저 레벨

    public const int MinimonCount = 3;              // 기본 미니몬 수
    public const int MaxInventory = 132;         // 확장한 최대 인벤토리

    public enum InventoryType
    {
        Default = 0,
        Character = 1,
        Equipment = 2,
        SoulStone = 3,
        HouseItem = 4,
        Count = 5,
    }

    //Item
    public const int MaxItemReinforce = 5;     // 아이템 최대 강화 단계
    /// <summary>
    /// One billion splits a combined id into its two halves: id / this gives the unlock type and id
    /// % this gives the character id, e.g. 2000000123 gives type 2 and character 123.
    /// </summary>
    public const uint CharacterSeperatorInAcquireInfo = 1000000000; //보스의 도감을 통해 얻는 가챠의 경우 상위 9자리가 unlock타입, 하위 9자리가 캐릭터 id를 나타냄

    //Point
    public const int MaxPointCount = 500;       // 최대로 가질수 있는 포인트

    //Gacha
    public const int MaxHaveItemCount = 50;     // 가챠 페이즈에서 복합증폭, 진화에서 갖고있을수 있는 최대치

    public enum GachaAcquireType
    {
        Compound = 0,
        Evolution = 1,
        Point = 2,
        Crystal = 3,
    }

    public enum SoulStoneStatus
    {
        Empty = 0,
        Full = 1,
    }

    public enum SoulStoneType
    {
        Default = 0,
        Grade1 = 1,
        Grade2 = 2,
        Grade3 = 3,
        Grade4 = 4,
        Count = 5,
    }

    //Character
    public const int MaxMonsterCount = 100;     // 몬스터 도감 등록 캐릭터 수
    public const int MaxFriendCount = 50;     // 친구의 정보 보유 최대치

    public const int PickedObjectCount = 5;     // 동시간대에 화면에서 선택할 수 있는 오브젝트

    public const int PickedObjectMaterialInfoCount = 2;

    public const float StandardTime = 1f;

    public const float BPMax = 100f;

    // OSA는 무조건 30으로 설정해야 합니다
    public const int InGameBuffCount = 10;
    public const int InGameBuffInfoCount = 30;

    public const float GlobalCool = 2.0f;   //공통 글로벌 쿨다운 시간(초단위)
    public const float ShortGlobalCool = 1.0f;   //공통 글로벌 쿨다운 시간(초단위)

    // GUILD
    public const int ChangeGuildNameCost = 100;     // 길드명 변경 사용 크리스탈
    public const int ChangeGuildEmblemCost = 100;   // 길드지 변경 사용 크리스탈
    public const int InitGuildSkillCost = 100;      // 길드 스킬 초기화 비용

    public const int GuildTextCountLimit = 100;     // 길드 GreetingMsg와 NoticeMsg의 최대 length

    public enum GuildSkillType
    {
        GoldIncrease = 0,
        ExpIncrease = 1,
        BPIncrease = 2,
        DamageIncrease = 3,
        HPIncrease = 4,
        DefenseIncrease = 5,
        Count = 6,
    }

    // Text Animation
    public const float TextAnimationSpeed = 60.0f; //! 60 Frame

    public enum CommonEffectType
    {
        Wound = 0,                                  // 캐릭터 데미지 입었을 때 피격 효과
        Wound_Critical = 1,                         // 치명타에 의한 데미지 피격효과
        Count = 2
    }

    public const float HearbeatSendTime = 300f; //! 하트비트 시간 - 5분에 한번씩
    public const float NetworkReconnectTime = 7f;//! 멀티랙 끊어진 후 다시 로긴까지 대기 시간 - 7초 대기

    // 캐릭터 상태 텍스트가 한번에 존재 할 수 있는 최대 갯수
    public const int CharacterStateTextCount = 3;

    public const float CharacterStateTextRemainTime = 1.5f;
    public const float CharacterStateTextFadeOutTime = 0.3f;

    /// <summary>
    /// Default at 0x0F is all four categories set, so add any new category to Default as well.
    /// </summary>
    [Flags]
    public enum LogType
    {
        Battle = 0x01,
        Skill = 0x02,
        Network = 0x04,
        AI = 0x08,
        Default = 0x0F
    }

    public enum Day
    {
        /// <summary>
        /// Default takes 0, so Sunday is 1; this differs from System.DayOfWeek, where Sunday is 0,
        /// so convert with an offset of 1.
        /// </summary>
        Default,
        Sunday,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Count,
    }

    // STAGE
    public enum StageType
    {
        Default = 0,
        Battle = 1,
        TimeAttack = 2,
        Defense = 3,
        Offense = 4,
        Boss = 5,
        MidBoss = 6,
        WorldBoss = 7,
        InfinityWar = 8,
        Arena = 9,
        Goblin = 10,
        Week = 11,
        GuildRaid = 12,
        Count = 13,
    }

    public enum StageDifficulty
    {
        Default = 0,
        Normal = 1,
        Hard = 2,
        Hell = 3,
        Count = 4,
    }

    public enum StageShopItemID
    {
        Default = 0,
        AutoSkill = 1,
        AttackUp = 2,
        DefenseUp = 3,
        ReduceCC = 4,
        AttributeUp = 5,
        HelperTimeBonus = 6,
    }

    public enum StaminaType
    {
        Key = 0,
        Ticket = 1,
    }

    public enum ContinentType
    {
        Default = 0,
        Ermenia = 1,
        Ignistar = 2,
        Temis = 3,
        Talrima = 4,
        Kalston = 5,
        Count = 6,
    }

    public enum RapidPlayStep
    {
        Step_Basic = 0,
        Step_1 = 1,
        Step_2 = 2,
        Step_3 = 3,
        Step_4 = 4,
    }

    public enum SceneChangeReason
    {
        None = 0,
        NeedGold = 1,
        NeedHolyWater = 2,
        NeedScale = 3,
        StageFail = 4,
        CharacterInventoryFull = 5,
        ItemInventoryFull = 6,
        MaxLevelReached = 7,
    }

    // TRIGGER
    public enum TriggerActionType
    {
        SetActiveGameObject = 0,
        Event = 1,
        DestroyTriggerObstacle = 2,
        DisplayBossAppearance = 3,
        HideTriggerObstacle = 4,
        ShowTriggerObstacle = 5,
        Spawn = 6,
        ChangeTarget = 7,
        NoDisplayBossAppearance = 8,
        WaitTime = 9,
        CanStartBattle = 10,
        EventNonPause = 11,
        AppearChamp = 12,
        SendMessage = 13,
        EventCameraActive = 14,
        EventCameraDeactive = 15,
        Pause = 16,
        Resume = 17,
        SightCheckOn = 18,
        SightCheckOff = 19,
    }

    public enum TriggerConditionCheckType
    {
        Or = 0,
        And = 1,
    }

    public enum TriggerConditionType
    {
        Enter = 0,
        Stay = 1,
        Exit = 2,
        AllKill = 3,
        TimeLimit = 4,
        StageClear = 5,
        StageFail = 6,
        MonsterKill = 7,
        WorldBossTryCount = 8,
        StageClearStatus = 9,
        OnStart = 10,
        KillMonsterGroup = 11,
    }

    // EVENT
    public enum EventPortraitEmotionType
    {
        Default = 0,
        Happy = 1,
        Embarrass = 2,
        Shy = 3,
        Enlighten = 4,
        Sad = 5,
        Anger = 6,
    }

    public enum EventPortraitPositionType
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Count = 3,
    }

    public enum EventWindowPositionType
    {
        Bottom = 0,
        Center = 1,
        Top = 2,
    }

    // ACHIEVEMENT
    public enum AccountReward
    {
        Default = 0,
        AutoGame = 2,
        AddSlot2 = 3,
        HeroTower = 4,
        Arena = 6,
        WorldBoss = 8,
        AddSlot3 = 12,
        Week = 14,
        Repeat = 20,
        AbyssCrack = 22,
        /// <summary>
        /// These three members are named after their own values: 30, 60 and 100.
        /// </summary>
        MaxUpStamainaTicket30 = 30,
        MaxUpStamainaTicket60 = 60,
        MaxUpStamainaTicket100 = 100,
    }

    public enum AchievementCategory
    {
        Normal = 0,
        Daily = 1,
        Event = 2,
        Count = 3,
        /// <summary>
        /// Max is 2, so the UI shows Normal and Daily only and leaves Event out; it also
        /// shares the value 2 with Event.
        /// </summary>
        Max = 2,
    }

    public enum AchievementType
    {
        Default = 0,
        Scenerio = 1,
        StageClear = 2,
        Battle = 3,
        InfinityWar = 4,
        WorldBoss = 5,
        Arena = 6,
        Character = 7,
        Item = 8,
        Economy = 9,
        Community = 10,
        Recommend = 11,
        Facebook = 12,
        StageStars = 13,
        JoinAccount = 14,
        FirstStageClear = 15,
        UsePremiumGacha = 16,
        UseNormalGacha = 17,
        DailyAchievementClear = 18,
    }

    public enum AchievementUIType
    {
        Achievement = 0,
        Recommend = 1,
        StageStar = 2,
        Event = 3,
        FirstStageClear = 4,
    }

    public enum AchievementCompleteType
    {
        StageClearCount = 1,
        MonsterKillCount = 2,
        LandBossKill = 3,
        TowerPlayCount = 4,
        RaidPlayCount = 5,
        ArenaPlayCount = 6,
        ArenaWinCount = 7,
        ArenaLoseCount = 8,
        CharacterGainCount = 9,
        CharacterEnchantTryCount = 10,
        CharacterEnchantSuccessCount = 11,
        CharacterEnchantFailCount = 12,
        CharacterEvolveCount = 13,
        ItemAcquireCount = 14,
        ItemEquipCount = 15,
        ItemSellCount = 16,
        GoldObtained = 17,
        UseHelperCount = 18,
        GiveCooperationPointCount = 19,
        RecommendCount = 30,
        FacebookInvite = 31,
        ClearStarCount = 32,
        JoinAccount = 33,
        FirstStargeClear_Normal_1 = 34,
        FirstStargeClear_Normal_2 = 35,
        FirstStargeClear_Normal_3 = 36,
        FirstStargeClear_Normal_4 = 37,
        FirstStargeClear_Normal_5 = 38,
        FirstStargeClear_Hard_1 = 39,
        FirstStargeClear_Hard_2 = 40,
        FirstStargeClear_Hard_3 = 41,
        FirstStargeClear_Hard_4 = 42,
        FirstStargeClear_Hard_5 = 43,
        FirstStargeClear_Hell_1 = 44,
        FirstStargeClear_Hell_2 = 45,
        FirstStargeClear_Hell_3 = 46,
        FirstStargeClear_Hell_4 = 47,
        FirstStargeClear_Hell_5 = 48,
        EnchantItem = 49,
        StageClearCount_Daily = 101,
        MonsterKillCount_Daily = 102,
        TowerPlayCount_Daily = 103,
        RaidPlayCount_Daily = 104,
        ArenaPlayCount_Daily = 105,
        CharacterEnchantTryCount_Daily = 106,
        UseHelperCount_Daily = 107,
        AbyssPlayCount_Daily = 108,
        StoryModePlayCount_Daily = 109,
        UsePremiumGacha_Daily = 110,
        UseNormalGacha_Daily = 111,
        Login_Event = 201,
        UseCrystal_Event = 202,
        ArenaPlayCount_Event = 203,
        Anniversary_Event = 204,
    }

    /// <summary>
    /// Values here are reused across groups, e.g. MonsterKill_Boss, ExternalContent_WorldBoss and
    /// ArenaResult_Lose are all 2, so a value only means something next to its
    /// AchievementCompleteType.
    /// </summary>
    public enum AchievementCompleteValue
    {
        Default = 0,
        MonsterKill_Normal = 1,
        MonsterKill_Boss = 2,
        ExternalContent_InfinityWar = 1,
        ExternalContent_WorldBoss = 2,
        ExternalContent_Arena = 3,
        ArenaResult_Win = 1,
        ArenaResult_Lose = 2,
        Collection_Hero = 1,
        Collection_ErmeniaLand = 2,
        Collection_IgnistarLand = 3,
        Collection_KarinaIsland = 4,
        Collection_TalrimaLand = 5,
        Collection_KarlstoneLand = 6,
        MinimonReinforcement_Try = 1,
        MinimonReinforcement_Success = 2,
        MinimonReinforcement_Failure = 3,
    }
	
	//! VIP 혜택 보상 id
    public enum VipOption
    {
        /// <summary>
        /// Values start at 0x02 with no 0x00 or 0x01; these are ids shared with stored data, not
        /// array indexes.
        /// </summary>
        MaxStamina				= 0x02,	//스테미너 최대치 (stamina ini 데이터 : MaxStamina)
        MaxTickets				= 0x03,	//에너지 최대 충전 개수	(stamina ini 데이터 : MaxTickets)
        Sale_StageShopPrice		= 0x04,	//스테이지 상점 사용 비용
        Get_SoulStone_BonusRate	= 0x05,	//보석 사냥 시 획득 비용 증가(%)
        Get_CharacterReinforce_BonusRate	= 0x06,	//증폭 시 동일 성향의 영웅 성공 확률 증가(%)
        Open_GameSpeedOption				=	0x07,	//속도 조절 - 1회 24시간 사용 가능
        Get_Adventure_BonusGold				=	0x08,	//모험모드 획득 골드 증가(%)
        Get_HeroTower_BonusGold				=	0x09,	//영웅의 탑 획득 골드 증가(%)
        Enter_TreasureRoom_BonusRate		=	0x0a,	//보석의탑의 보물방 높은 확률로 등장(%)
        Get_Abyss_Complete_TimeBonus		=	0x0b,	//어비스 크랙 완료 시간 시간 추가 획득
        Expand_CharacterInventory			=	0x0c,	//영웅보관함 칸 수 증가
        Expand_ItemInventory				=	0x0d,	//아이템보관함 칸 수 증가
        Get_Guild_Exp_Bonus					=	0x0e,	//길드 경험치 획득량 증가
        Get_Helper_TimeBonus				=	0x0f,	//동료의 힘 지속시간 증가
        Get_Abyss_ChallengeBonusCount		=	0x10,	//어비스 크랙 도전권 사용시 1회 추가 진행
    }
};
