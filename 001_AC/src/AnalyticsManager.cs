using UnityEngine;

/// <summary>
/// 유저 로깅 과 통계를 담당하는 매니저 클래스
/// </summary>
public class AnalyticsManager : MonoSingleton<AnalyticsManager>
{
    /// <summary>
    /// Each member name is sent to Tapjoy through ToString(), so renaming or reordering a member
    /// changes the reported string, not just the code.
    /// </summary>
    public enum CashGain
    {
        HeroMaxLevel,
        ItemDevine,
        EventReward,
        DailyAchievement,
        NormalAchievement,
        AbyssReward,
        AttendanceReward,
        StarStackReward,
        StoryReward,
        ArenaReward,
        HeroTowerReward,
        RaidReward,
        CollectionReward,
        MaintainReward,
        FriendInvite,
        GoogleAuth,
        FacebookAuth,
    }

    /// <summary>
    /// Member names are reported as text. The shop overload of CashEvent appends a product number,
    /// giving values like "PremiumItem_3".
    /// </summary>
    public enum CashUse
    {
        PremiumCharacter11,
        PremiumCharacter,
        NormalCharacter,
        PremiumItem11,
        PremiumItem,
        Exp1Day,
        Exp3Day,
        Skin,
        HolyWater,
        Scale,
        ExtendInventory,
        ExtendTeamSlot,
        StageRewardReselect,
        AbyssSkip,
        AbyssRetry,
        StoryMode,
        DailyStage,
    }

    public enum Category
    {
        Cash,
        Gold,
        Scale,
        Equipment,
        User,
        Stage,
        Story,
        Abyss,
        Arena,
        Tower,
        Achievement,
        Raid,
        Character,
        DailyStage,
    }


    /// <summary>
    /// Only these three values are mapped to Adbrix cohort slots in SetCohort. A new member would
    /// be ignored there.
    /// </summary>
    public enum CohortIndex
    {
        Cohort1,
        Cohort2,
        Cohort3,
    }

    /// <summary>
    /// TrackEvent sends these names as the Tapjoy event name. Count is not a real event:
    /// AchievementEvent uses it to mean "nothing to report".
    /// </summary>
    public enum Event
    {
        Cash_Buy,                          // 캐쉬구매시
        Cash_Gain,                         // 캐쉬획득시
        Cash_Use,                          // 캐쉬사용시

        Gold_Buy,                          // 골드구매시
        Gold_Gain,                         // 골드획득시
        Gold_Use,                          // 골드사용시

        Scale_Use,                         // 비늘사용시

        Equipment_Enchant,                 // 장비강화시
        Equipment_CreateSoulstone,         // 소울스톤 생성시

        User_Info,                         // 유저 정보 찍기(캐릭터 레벨, 튜토리얼 진행도)

        Stage_Play,                        // 각 지역던전 진행 모드에서 모드 시작시
        Stage_Clear,                       // 각 지역던전 진행 모드에서 모드 완료시

        Story_Play,                        // 각 스토리던전 진행 모드에서 모드 시작시
        Story_Clear,                       // 각 스토리던전 진행 모드에서 모드 완료시

        Abyss_Play,                        // 심연 진행(각 난이도에 따른 층별 로깅)
        Abyss_Clear,                       // 심연 진행(각 난이도에 따른 층별 로깅)

        Arena_Play,                        // 아레나 진행(진행 카운트)

        Tower_Play,                        // 인피니티워(타워 진행 카운트 및 몇층인지 로깅)
        Tower_Clear,                       // 인피니티워(타워 진행 카운트 및 몇층인지 로깅)

        Achievement_Daily,                 // 업적 일일 미션 달성 후 수령시 - 카운트 증가
        Achievement_Normal,                // 업적 일반 미션 달성 후 수령시 - 카운트 증가
        Achievement_Event,                 // 업적 이벤트 미션 달성 후 수령시 - 카운트 증가

        Raid_Play,                         // 레이드의 시작 세션시 - 카운트 증가

        Character_Champ,                   // 챔필 강화, 승급, 특성, 분해, 각성 소환시 - 카운트증가
        Character_Minimon,                  // 미니몬 강화, 승급, 특성, 분해, 각성 소환시 - 카운트증가
        Character_Soulstone,               // 소울스톤 생성시 - 카운트증가

        /// <summary>
        /// Must stay last and must never be passed to TrackEvent. It is only a sentinel.
        /// </summary>
        Count
    }

    // 구매 재화
    public enum GoldGain
    {
        Stage,
        Story,
        Abyss,
        Achievement,
        Event,
        ChampSell,
        MinimonSell,
        EquipmentSell,
        Attendance,
        Maintainance,
    }
  
    // 무료 재화
    public enum GoldUse
    {
        AutoSkill,
        DamageBuff,
        DefenseBuff,
        CCTimeReduceBuff,
        AttributeBuff,
        HelperBuff,
        GuildCreate,
        EquipmentEnchant,
        ExtendInventory,
        ChampEnchant,
        MinimonEnchant,
        ChampEvolution,
        MinimonEvolution,
        ChampDisassemble,
        MinimonDisassemble,
        SoulStoneCreate
    }

    /// <summary>
    /// 앱 스타트 
    /// </summary>
    /// <returns>void</returns> 
    public void StartApplication()
    {
        // Partytrack App Start
        Partytrack.start(0, "YOUR_PARTYTRACK_APP_KEY");

        // The Adbrix plugin has to be initialised before startApplication and startSession are
        // called on it.
        IgaworksUnityAOS.IgaworksUnityPluginAOS.InitPlugin();
        // Aos 의 App Start 
        IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startApplication();

        // App Session Start  - 자동 생성
        StartSession();

        // The callback is registered before the first-time-experience call, so attribution data
        // arriving early still has a receiver.
        Kochava.AttributionCallback callback = KochavaAttributionCallback;
        Kochava.SetAttributionCallback(callback);

        // Records app start as the first step of the first-time-experience funnel. StageEvent adds
        // the later steps.
        SetFirstTimeExperience("StartApplication");
    }

    private void KochavaAttributionCallback(string data)
    {

    }

    public void StartSession()
    {
        IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.startSession();
    }

    public void EndSession()
    {
        IgaworksUnityAOS.IgaworksUnityPluginAOS.Common.endSession();
    }

    public void Connect()
    {
        TapjoyUnity.Tapjoy.Connect("YOUR_TAPJOY_SDK_KEY");
    }

    /// <summary>
    /// Every caller in this class passes the account level as parameter2, so Tapjoy reports can be
    /// split by level.
    /// </summary>
    public void TrackEvent(Category categoryType, Event eventType, string parameter1, string parameter2, long value = 0)  //로그
    {
        TapjoyUnity.Tapjoy.TrackEvent(categoryType.ToString(), eventType.ToString(), parameter1, parameter2, value);
    }

    /// <summary>
    /// 유일한 ID 를 가르킨다. ex ) seltaria_Id
    /// </summary>
    /// <param name="id">key</param>
    public void SetID(uint id)
    {
        // Tapjoy takes the user ID as a string, so the unsigned ID is sent in its decimal form.
        TapjoyUnity.Tapjoy.SetUserID(id.ToString());
    }

    /// <summary>
    /// 유저 값에 볼수있는 차트에 표시되는 값
    /// </summary>
    /// <param name="level"> 유저 레벨</param>
    public void SetLevel(uint level)
    {
        // The cast to int wraps any level above int.MaxValue to a negative number.
        TapjoyUnity.Tapjoy.SetUserLevel((int)level);
    }

    /// <summary>
    /// 튜토리얼 성향 체크하기   CreateUser -> StartGame
    /// </summary>
    /// <param name="userActivity"> Stage 이름 창 이름 등 클라이언트에 맞는 이름 String 값 </param>
    /// <param name="param"> 파라미터 값 </param>
    public void SetFirstTimeExperience(string userActivity, string param = null)
    {
        // A null or empty param selects the one-argument Adbrix overload, so an empty string is
        // never sent as a parameter.
        if (string.IsNullOrEmpty(param))
        {
            IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience(userActivity);
        }
        else
        {
            IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience(userActivity, param);
        }
    }

    /// <summary>
    /// 유료 구매 기능 InAppPurchaseSuccessed
    /// </summary>
    /// <param name="productInfo">빌링 객체</param>
    /// <returns>void</returns> 
    public void SetBuy(Seltaria.ProductInfo productInfo)
    {
        // A null product reports nothing to any service.
        if (productInfo == null)
            return;

        //ADBrix  , PartyTrack, Tapjoy 에 KRW 로 표시하기  
        // 빌링 정보 necessary  Actual money
        IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.buy(productInfo.ProductID);
        // Quantity is always 1 and currency is always KRW, so PriceInt is assumed to be a won
        // amount.
        Partytrack.sendPayment(productInfo.ProductID, 1, "KRW", productInfo.PriceInt);
        TapjoyUnity.Tapjoy.TrackPurchase(productInfo.ProductID, "KRW", productInfo.PriceInt, null);

        // Kochava
        Kochava.FireEvent("InAppPurchase", productInfo.PriceInt.ToString());
    }

    /// <summary>
    /// 리텐션 기록하기
    /// </summary>
    /// <param name="inAppActivity"> InAppActivity 인게임의 각각 영역 이름</param>
    /// <param name="param"> 스테이지 정보 </param>
    public void SetRetention(string inAppActivity, string param = null)
    {
        // Same rule as SetFirstTimeExperience: null or empty param uses the overload without a
        // parameter.
        if (string.IsNullOrEmpty(param))
        {
            IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.retention(inAppActivity);
        }
        else
        {
            IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.retention(inAppActivity, param);
        }
    }



    /// <summary>
    /// 유저 분류체계 방식
    /// </summary>
    /// <param name="cohortIndex">유저 분류 인덱스</param>
    /// <param name="cohortName">유저 정보 이름</param>
    public void SetCohort(CohortIndex cohortIndex, string cohortName)
    {

        // Any value outside the three cohorts falls through to default and sends nothing.
        switch (cohortIndex)
        {
            case CohortIndex.Cohort1:
                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.setCustomCohort(IgaworksUnityAOS.IgaworksUnityPluginAOS.CohortVariable.COHORT_1, cohortName);
                break;
            case CohortIndex.Cohort2:
                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.setCustomCohort(IgaworksUnityAOS.IgaworksUnityPluginAOS.CohortVariable.COHORT_2, cohortName);
                break;
            case CohortIndex.Cohort3:
                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.setCustomCohort(IgaworksUnityAOS.IgaworksUnityPluginAOS.CohortVariable.COHORT_3, cohortName);
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// 캐쉬 구매
    /// </summary>
    /// <param name="reason">유니크 아이템 이름</param>
    /// <param name="value">캐쉬 량</param>
    public void CashEvent(string reason, long value)
    {
        // Here reason is free text, unlike the enum overloads below.
        TrackEvent(Category.Cash, Event.Cash_Buy, reason, AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 캐쉬 모양 리워드로 사용
    /// </summary>
    /// <param name="reason">각각 CashGain 넣기</param>
    /// <param name="value">캐쉬 량</param>
    public void CashEvent(CashGain reason, long value)
    {
        TrackEvent(Category.Cash, Event.Cash_Gain, reason.ToString(), AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 캐쉬 재화 사용시 값 올리기
    /// </summary>
    /// <param name="cashUse">각각 CashUse 넣기</param>
    /// <param name="value">캐쉬 량</param>
    public void CashEvent(CashUse cashUse, long value)
    {
        TrackEvent(Category.Cash, Event.Cash_Use, cashUse.ToString(), AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 상점에서 구매시 
    /// CashUse 의 유저의 캐쉬 = enum 값,   index 상품 번호
    /// </summary>
    /// <param name="cashUse">각각 CashUse 넣기</param>
    /// <param name="index">상품 번호</param>
    /// <param name="value">캐쉬 량</param>
    public void CashEvent(CashUse cashUse,int index, long value)
    {
        // The product index is joined to the enum name with an underscore. For example,
        // PremiumItem with index 2 becomes "PremiumItem_2".
        TrackEvent(Category.Cash, Event.Cash_Use, string.Format("{0}_{1}", cashUse, index), AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 상점에서 골드 구매시 
    /// </summary>
    public void GoldEvent(int buyIndex, long value)
    {
        // The index is reported one-based, so buyIndex 0 appears as "1".
        TrackEvent(Category.Gold, Event.Gold_Buy, (buyIndex + 1).ToString(), AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 골드 얻기
    /// </summary>
    /// <param name="goldGain">GoldGain 이넘 값</param>
    /// <param name="value">골드 량</param>
    public void GoldEvent(GoldGain goldGain, long value)
    {
        TrackEvent(Category.Gold, Event.Gold_Gain, goldGain.ToString(), AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 골드 사용시
    /// </summary>
    /// <param name="goldUse">GoldUse 이넘 값</param>
    /// <param name="value">골드 량</param>
    public void GoldEvent(GoldUse goldUse, long value)
    {
        TrackEvent(Category.Gold, Event.Gold_Use, goldUse.ToString(), AccountManager.Instance.AccountLevel.ToString(), value);
    }

    /// <summary>
    /// 비늘 사용시
    /// </summary>
    /// <param name="stageInfo">스테이지 정보 </param>
    /// <param name="value">비늘 수</param>
    public void ScaleEvent(BaseStageInfo stageInfo, long value)
    {
        if (stageInfo == null)
            return;

        // Checks run in order and the first match wins. A story stage is tagged "StoryMode" before
        // its stage type is looked at.
        string modeType = string.Empty;
        if (MonoSingleton<StageManager>.Instance.IsStoryStage(stageInfo) == true)
        {
            modeType = "StoryMode";
        }
        else if (MonoSingleton<StageManager>.Instance.IsArena(stageInfo.StageType) == true)
        {
            modeType = "Arena";
        }
        else if (MonoSingleton<StageManager>.Instance.IsInfinityWar(stageInfo.StageType) == true)
        {
            modeType = "Tower";
        }
        else if (MonoSingleton<StageManager>.Instance.IsWorldBoss(stageInfo.StageType) == true)
        {
            modeType = "Raid";
        }

        // Stages matching none of the four modes are not reported at all.
        if (string.IsNullOrEmpty(modeType) == false)
        {
            TrackEvent(Category.Scale, Event.Scale_Use, modeType, AccountManager.Instance.AccountLevel.ToString(), value);
        }
    }

    /// <summary>
    /// 장비 강화시
    /// </summary>
    /// <param name="itemInfo">아이템 정보 값</param> 
    public void EquipmentEvent(ItemInfo itemInfo)
    {
        if (itemInfo == null)
            return;

        // Only weapons, armor and accessories are reported. Other item types return silently.
        if (itemInfo.Type == ItemManager.Type.Weapon || itemInfo.Type == ItemManager.Type.Armor || itemInfo.Type == ItemManager.Type.Accessory)
        {
            // Grade is sent as its number, followed by the type name. For example, grade 3 on a
            // Weapon gives "3 Weapon".
            TrackEvent(Category.Equipment, Event.Equipment_Enchant, string.Format("{0} {1}", (int)itemInfo.Grade, itemInfo.Type), AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 소울스톤 생성
    /// </summary>
    /// <param name="soulStoneInfo">소울스톤 정보 값</param> 
    public void EquipmentEvent(SoulStoneInfo soulStoneInfo)
    {
        if (soulStoneInfo == null)
            return;

        TrackEvent(Category.Equipment, Event.Equipment_CreateSoulstone, soulStoneInfo.SoulStoneGrade.ToString(), AccountManager.Instance.AccountLevel.ToString(), 0);
    }

    /// <summary>
    /// 유저 정보 - 튜토리얼 시작, 완료
    /// </summary>
    /// <param name="clear">튜토리얼 완료 여부</param> 
    public void UserEvent(bool clear)
    {
        if (clear == true)
        {
            TrackEvent(Category.User, Event.User_Info, "FinishTutorial", AccountManager.Instance.AccountLevel.ToString(), 0);
        }
        else
        {
            TrackEvent(Category.User, Event.User_Info, "StartTutorial", AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 지역 스테이지
    /// </summary>
    /// <param name="stageInfo">지역 스테이지 폼</param> 
    /// <param name="clear">진행 체크</param> 
    public void StageEvent(StageInfo stageInfo, bool clear)
    {
        if (stageInfo == null)
            return;

        // The format is difficulty, then continent-stage. For example: "Normal 1-1".
        string paramString = string.Format("{0} {1}-{2}", stageInfo.StageDifficulty, stageInfo.ContinentIndex, stageInfo.StageIndex);
        if (clear == true)
        {
            TrackEvent(Category.Stage, Event.Stage_Clear, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);

            // Normal 1-1 is left out of the first-time-experience funnel. Every other cleared
            // stage adds a step named by the same string as the Tapjoy event.
            if (!(stageInfo.StageDifficulty == global::Constants.StageDifficulty.Normal && stageInfo.ContinentIndex == 1 && stageInfo.StageIndex == 1))
            {
                SetFirstTimeExperience(paramString);
            }
        }
        else
        {
            TrackEvent(Category.Stage, Event.Stage_Play, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 스토리 던전
    /// </summary>
    /// <param name="stageInfo">스토리 던전 폼</param> 
    /// <param name="clear">진행 체크</param> 
    public void StoryEvent(StoryStageInfo stageInfo, bool clear)
    {
        if (stageInfo == null)
            return;
        string paramString = string.Format("{0} {1}-{2}", stageInfo.StageDifficulty, stageInfo.ContinentIndex, stageInfo.StageIndex);
        if (clear == true)
        {
            TrackEvent(Category.Story, Event.Story_Clear, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
        else
        {
            TrackEvent(Category.Story, Event.Story_Play, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 일일 던전
    /// </summary>
    /// <param name="weekStageInfo">일일 던전</param> 
    /// <param name="clear">진행 체크</param> 
    public void DailyStageEvent(WeekStageInfo weekStageInfo, bool clear)
    {
        if (weekStageInfo == null)
            return;
        // OpenType is shifted by one before the cast to Constants.Day. OpenType 0 maps to the Day
        // member whose value is 1.
        string paramString = string.Format("{0} {1}", weekStageInfo.StageDifficulty, (Constants.Day)(weekStageInfo.OpenType + 1));
        if (clear == true)
        {
            TrackEvent(Category.DailyStage, Event.Story_Clear, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
        else
        {
            TrackEvent(Category.DailyStage, Event.Story_Play, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 아비스
    /// </summary>
    public void AbyssEvent()
    {

    }

    /// <summary>
    /// 아레나
    /// </summary>
    public void ArenaEvent()
    {
        TrackEvent(Category.Arena, Event.Arena_Play, "PlayCount", AccountManager.Instance.AccountLevel.ToString(), 0);
    }

    /// <summary>
    /// 타워
    /// </summary>
    /// <param name="stageInfo">무한의 탑 폼</param> 
    /// <param name="clear">진행 체크</param> 
    public void TowerEvent(InfinityWarStageInfo stageInfo, bool clear)
    {
        if (stageInfo == null)
            return;

        // Only the floor number is sent, so difficulty or other stage data does not appear in the
        // tower report.
        string paramString = string.Format("{0}", stageInfo.StageNumber);    // 몇층인지 띄우기
        if (clear == true)
        {
            TrackEvent(Category.Tower, Event.Tower_Clear, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
        else
        {
            TrackEvent(Category.Tower, Event.Tower_Play, paramString, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 업적
    /// </summary>
    /// <param name="achievementInfo">업적 폼</param> 
    public void AchievementEvent(AchievementInfo achievementInfo)
    {
        if (achievementInfo == null)
            return;

        // Starts at the Count sentinel. Categories with no matching case leave it unchanged and
        // send nothing.
        Event Achiev = Event.Count;
        switch (achievementInfo.Category)
        {
            case Constants.AchievementCategory.Normal:
                Achiev = Event.Achievement_Normal;
                break;

            case Constants.AchievementCategory.Daily:
                Achiev = Event.Achievement_Daily;
                break;

            case Constants.AchievementCategory.Event:
                Achiev = Event.Achievement_Event;
                break;

            default:
                break;
        }

        if (Achiev != Event.Count)
        {
            // The achievement ID is the only per-achievement detail reported.
            TrackEvent(Category.Achievement, Achiev, achievementInfo.ID.ToString(), AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 레이드
    /// </summary>
    /// <param name="stageInfo">레이드 폼</param> 
    public void RaidEvent(WorldBossStageInfo stageInfo)
    {
        if (stageInfo == null)
            return;

        // Only the play count matters here. The stage fields are not read, and a null stage only
        // suppresses the event.
        TrackEvent(Category.Raid, Event.Raid_Play, "PlayRaid", AccountManager.Instance.AccountLevel.ToString(), 0);
    }

    /// <summary>
    /// 캐릭터
    /// </summary>
    /// <param name="actorInfo">필요 각각에 해당하는 캐릭터 정보</param>
    public void CharacterEvent(ActorInfo actorInfo)
    {
        if (actorInfo == null)
            return;

        // Only champs and minimons are reported. Other actor main types are ignored.
        if (actorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            // Rank is sent as its number, followed by the mutation and main type names.
            string paramMiddle = string.Format("{0} {1} {2}", (int)actorInfo.RankType, actorInfo.MutationType, actorInfo.ActorMainType);   // 챔피언

            TrackEvent(Category.Character, Event.Character_Champ, paramMiddle, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
        else if (actorInfo.ActorMainType == Constants.ActorMainType.Minimon)
        {
            string paramMiddle = string.Format("{0} {1} {2}", (int)actorInfo.RankType, actorInfo.MutationType, actorInfo.ActorMainType);   // 미니몬

            TrackEvent(Category.Character, Event.Character_Minimon, paramMiddle, AccountManager.Instance.AccountLevel.ToString(), 0);
        }
    }

    /// <summary>
    /// 캐릭터
    /// </summary>
    /// <param name="soulStoneInfo">소울스톤 정보</param>
    public void CharacterEvent(SoulStoneInfo soulStoneInfo)
    {
        if (soulStoneInfo == null)
            return;

        // Status, grade and attribute are all sent as enum names, separated by spaces.
        string paramMiddle = string.Format("{0} {1} {2}", soulStoneInfo.SoulStoneStatus, soulStoneInfo.SoulStoneGrade, soulStoneInfo.AttributeType);   // 소울스톤

        TrackEvent(Category.Character, Event.Character_Soulstone, paramMiddle, AccountManager.Instance.AccountLevel.ToString(), 0);
    }
}
