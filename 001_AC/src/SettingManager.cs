/*
 * Keeps the player's local settings in AvoEx.EncryptPrefs, each under the name of a Key member,
 * and exposes them as typed properties with built-in defaults. Every setter writes its value and
 * calls Save at once, so no separate flush step is needed. Enums are stored as their int values
 * and cast back on read, so changing an enum's numbering changes what saved data means. A few
 * values use composite keys built from a prefix and an id, such as the per-day dismissal flags and
 * the guild raid party slots. GetAuto picks among the per-stage auto-battle settings.
 */
using UnityEngine;
using System.Collections.Generic;

public class SettingManager : MonoSingleton<SettingManager>
{
    #region PlayerPrefs_Keys && Function
    /// <summary>
    /// Members are used only through ToString as storage key names, and Reset walks them from 0 up
    /// to Count. The explicit values 14 and 21 equal the positions those members would get anyway,
    /// so the range has no gaps. Renaming a member leaves its saved value under the old name.
    /// </summary>
    private enum Key
    {
        ProvisionAccept,        // 선언문 동의 여부

        Nickname,               // 닉네임
        BGMVolume,              // BGM 크기
        SFXVolume,              // SFX 크기
        BGM,                    // BGM 사용 여부
        SFX,                    // SFX 사용 여부

        LowSpecMode,            // 기기 최적화 모드 여부
        InGameCamera_DistanceType,  // 카메라 줌인 여부
        Auto,                   // 자동전투 버프 i 자동전투 진행 여부
        Auto_Story,             // 자동전투 버프 / 자동전투 진행 여부 스토리 스테이지만
        Auto_Arena,             // 자동전투 버프 / 자동전투 진행 여부 아레나 스테이지만
        Auto_Tower,             // 자동전투 버프 / 자동전투 진행 여부 무한의 대전 스테이지만
        Auto_WorldBoss,         // 자동전투 버프 / 자동전투 진행 여부 월드 보스 스테이지만
        Auto_Week,         // 자동전투 버프 / 자동전투 진행 여부 요일 스테이지만
        WeekStageDifficulty = 14, // 극한모드 난이도 초급 2 엑스트라 3 FTW 4

        VibrateAtStageFinish,   // 스테이지 클리어 시 진동 여부
        SpeechBalloon,          // 대화 표시 보기
        StageShopInfo,          // 상점 정보
        RapidPlay,              // 2단계 배속 보기 여부 없을 시 1 배속 
        SelectedRapidPlay,      // 1단계, 2단계 배속 중 선택한 배속

        LastPlayedStageID,      // 마지막으로 플레이했던 스테이지
        Language = 21,               // 언어

        AttendanceCount,        // 출첵 수
        UserID,                 // 유저 고유 아이디

        PushService,            // 푸시서비스 여부
        Country,                // 이용 국가
        FacebookFeed,           // 페이스북 자동 게시 차단 여부

        SortType,                   // 장착장비 정렬 타입
        SortAscend,                 // 장착장비 정렬 상승하강 타입

        HousingItemSortType,        // 하우징 아이템 정렬 타입

        InGameZoomInOut,        // 인게임 줌인 줌아웃 사용여부

        AbyssDifficulty,               // 어비스 난이도

        GuildRaidParty,                 // 길드 레이드 파티정보

        Auto_GuildRaid,            // 자동전투 버프 / 자동전투 진행 여부 길드레이드
        Count,
    }
    /// <summary>
    /// Thin pass-throughs to AvoEx.EncryptPrefs, with the caller's key and defaultValue handed on
    /// unchanged.
    /// </summary>
    private bool GetBool(string key, bool defaultValue) { return AvoEx.EncryptPrefs.GetBool(key, defaultValue); }
    private void SetBool(string key, bool value) { AvoEx.EncryptPrefs.SetBool(key, value); }

    private int GetInt(string key, int defaultValue) { return AvoEx.EncryptPrefs.GetInt(key, defaultValue); }
    private void SetInt(string key, int value) { AvoEx.EncryptPrefs.SetInt(key, value); }

    private float GetFloat(string key, float defaultValue) { return AvoEx.EncryptPrefs.GetFloat(key, defaultValue); }
    private void SetFloat(string key, float value) { AvoEx.EncryptPrefs.SetFloat(key, value); }

    private long GetLong(string key, long defaultValue) { return AvoEx.EncryptPrefs.GetLong(key, defaultValue); }
    private void SetLong(string key, long value) { AvoEx.EncryptPrefs.SetLong(key, value); }

    private string GetString(string key, string defaultValue) { return AvoEx.EncryptPrefs.GetString(key, defaultValue); }
    private void SetString(string key, string value) { AvoEx.EncryptPrefs.SetString(key, value); }
    #endregion



    /// <summary>
    /// Captures the provision agreement first because the loop deletes its key too. Writing it back
    /// through the property also calls Save, which persists the deletions. Only keys named exactly
    /// after Key members are removed, so prefixed keys such as GuildRaidParty0, NoticePassDayVal1
    /// or PackagePopPassADayTime1 are left in place.
    /// </summary>
    public void Reset()
    {
        bool acceptProvision = AcceptProvision;
        for (Key i = 0; i < Key.Count; i++)                        // 데이터 삭제
        {
            AvoEx.EncryptPrefs.DeleteKey(i.ToString());
        }

        AcceptProvision = acceptProvision;
    }

    public void Save()
    {
        AvoEx.EncryptPrefs.Save();
    }


    public bool AcceptProvision                                  // 선언문 동의 여부
    {
        get { return GetBool(Key.ProvisionAccept.ToString(), false); }
        set
        {
            SetBool(Key.ProvisionAccept.ToString(), value);
            Save();
        }
    }
    public string Nickname                                       // 닉네임
    {
        get { return GetString(Key.Nickname.ToString(), string.Empty); }
        set
        {
            SetString(Key.Nickname.ToString(), value);
            Save();
        }
    }
    public float BGMVolume                                       // BGM 크기
    {
        // Defaults to full volume, 1.0; the setter applies no range check.
        get { return GetFloat(Key.BGMVolume.ToString(), 1.0f); }
        set
        {
            SetFloat(Key.BGMVolume.ToString(), value);
            Save();
        }
    }
    public float SFXVolume                                       // SFX 크기
    {
        get { return GetFloat(Key.SFXVolume.ToString(), 1.0f); }
        set
        {
            SetFloat(Key.SFXVolume.ToString(), value);
            Save();
        }
    }
    public bool BGM                                              // BGM 사용 여부
    {
        get { return GetBool(Key.BGM.ToString(), true); }
        set
        {
            SetBool(Key.BGM.ToString(), value);
            Save();
        }
    }
    public bool SFX                                              // SFX 사용 여부
    {
        get { return GetBool(Key.SFX.ToString(), true); }
        set
        {
            SetBool(Key.SFX.ToString(), value);
            Save();
        }
    }

    public bool LowSpecMode                                     // 기기 최적화 모드 여부
    {
        get { return GetBool(Key.LowSpecMode.ToString(), false); }
        set
        {
            SetBool(Key.LowSpecMode.ToString(), value);
            Save();
        }
    }
    public InGameCamera.InGameCamera_DistanceType InGameCamera_DistanceType // 카메라 줌인 여부
    {
        // Stored as the enum's int, so an absent key reads as whichever member has the value 0.
        get { return (InGameCamera.InGameCamera_DistanceType)GetInt(Key.InGameCamera_DistanceType.ToString(), 0); }
        set
        {
            SetInt(Key.InGameCamera_DistanceType.ToString(), (int)value);
            Save();
        }
    }
   
    /// <summary>
    /// 스테이지 타입별로 저장된 Auto 버프 값을 반환합니다.
    /// </summary>
    /// <param name="baseStageInfo">스테이지의 정보입니다.</param>
    public Constants.AutoType GetAuto(BaseStageInfo baseStageInfo)
    {
        // Battle-type stages read Auto_Story when StageManager reports a story stage, and the
        // general Auto otherwise. The other listed types each have their own key, and unlisted
        // types fall back to Auto. Example: a Boss stage outside the story returns Auto, which
        // defaults to SemiAuto, while a WorldBoss stage returns Auto_WorldBoss, which defaults to
        // Auto.
        switch (baseStageInfo.StageType)
        {
            case Constants.StageType.Battle:
            case Constants.StageType.TimeAttack:
            case Constants.StageType.Defense:                                        // 수비
            case Constants.StageType.Offense:                                        // 공격
            case Constants.StageType.Boss:
            case Constants.StageType.MidBoss:
            case Constants.StageType.Goblin:
                return (MonoSingleton<StageManager>.Instance.IsStoryStage(baseStageInfo) ? Auto_Story : Auto);
            case Constants.StageType.WorldBoss:
                return Auto_WorldBoss;
            case Constants.StageType.InfinityWar:
                return Auto_Tower;
            case Constants.StageType.Arena:
                return Auto_Arena;
            case Constants.StageType.Week:
                return Auto_Week;

            case Constants.StageType.GuildRaid:
                return Auto_GuildRaid;
            default:
                return Auto;
        }
    }

    public Constants.AutoType Auto                               // 자동전투 버프 (끄기, 보스전, 항상)
    {
        // Stored as the enum's int value, so reordering AutoType changes the meaning of saved
        // values. The general default differs from the per-type defaults, which use Auto.
        get { return (Constants.AutoType)GetInt(Key.Auto.ToString(), (int)Constants.AutoType.SemiAuto); }
        set
        {
            SetInt(Key.Auto.ToString(), (int)value);
            Save();
        }
    }
    public Constants.AutoType Auto_Story                         // 자동전투 버프 / 자동전투 진행 여부 스토리 스테이지만
    {
        get { return (Constants.AutoType)GetInt(Key.Auto_Story.ToString(), (int)Constants.AutoType.Auto); }        
        set
        {
            SetInt(Key.Auto_Story.ToString(), (int)value);
            Save();
        }
    }
    public Constants.AutoType Auto_Arena                         // 자동전투 버프 / 자동전투 진행 여부 아레나 스테이지만
    {
        get { return (Constants.AutoType)GetInt(Key.Auto_Arena.ToString(), (int)Constants.AutoType.Auto); }     
        set
        {
            SetInt(Key.Auto_Arena.ToString(), (int)value);
            Save();
        }
    }
    public Constants.AutoType Auto_Tower                         // 자동전투 버프 / 자동전투 진행 여부 무한의 대전 스테이지만
    {
        get { return (Constants.AutoType)GetInt(Key.Auto_Tower.ToString(), (int)Constants.AutoType.Auto); }
        set
        {
            SetInt(Key.Auto_Tower.ToString(), (int)value);
            Save();
        }
    }
    public Constants.AutoType Auto_WorldBoss                     // 자동전투 버프 / 자동전투 진행 여부 월드 보스 스테이지만
    {
        get { return (Constants.AutoType)GetInt(Key.Auto_WorldBoss.ToString(), (int)Constants.AutoType.Auto); }
        set
        {
            SetInt(Key.Auto_WorldBoss.ToString(), (int)value);
            Save();
        }
    }

    public Constants.AutoType Auto_GuildRaid                     // 자동전투 버프 / 자동전투 진행 여부 길드 레이드 스테이지만
    {
        get { return (Constants.AutoType)GetInt(Key.Auto_GuildRaid.ToString(), (int)Constants.AutoType.Auto); }
        set
        {
            SetInt(Key.Auto_GuildRaid.ToString(), (int)value);
            Save();
        }
    }

    public Constants.AutoType Auto_Week                     // 자동전투 버프 / 자동전투 진행 여부 요일 스테이지만
    {
        get { return (Constants.AutoType)GetInt(Key.Auto_Week.ToString(), (int)Constants.AutoType.Auto); }
        set
        {
            SetInt(Key.Auto_Week.ToString(), (int)value);
            Save();
        }
    }

    public Constants.StageDifficulty AbyssDifficulty                // 어비스 난이도
    {
        // Reads as Normal until a difficulty has been stored.
        get { return (Constants.StageDifficulty)GetInt(Key.AbyssDifficulty.ToString(), (int)Constants.StageDifficulty.Normal); }
        set
        {
            SetInt(Key.AbyssDifficulty.ToString(), (int)value);
            Save();
        }
    }

    /// <summary>
    /// Stored as a raw int rather than the enum. It uses the StageDifficulty.Normal value as its
    /// default.
    /// </summary>
    public int WeekStageDifficulty                  // MatchingResult_18_BuffStageExtremeMode
    {
        get { return (GetInt(Key.WeekStageDifficulty.ToString(), (int)Constants.StageDifficulty.Normal)); }
        set
        {
            SetInt(Key.WeekStageDifficulty.ToString(), value);
            Save();
        }
    }

    public bool VibrateAtStageFinish                             // 스테이지 클리어 시 진동 여부
    {
        get { return GetBool(Key.VibrateAtStageFinish.ToString(), true); }
        set
        {
            SetBool(Key.VibrateAtStageFinish.ToString(), value);
            Save();
        }
    }
    public bool SpeechBalloon                                    // 대화 표시 보기
    {
        get { return GetBool(Key.SpeechBalloon.ToString(), true); }
        set
        {
            SetBool(Key.SpeechBalloon.ToString(), value);
            Save();
        }
    }
    /// <summary>
    /// Serializes as seven comma-separated fields, and string.Format writes the bool as True or
    /// False. Example: (true, 5, 0, 0, 0, 0, 0) is stored as True,5,0,0,0,0,0.
    /// </summary>
    public void SetStageShopInfo(bool autoBuy, uint item1, uint item2, uint item3, uint item4, uint item5, uint item6)  // 상점 정보
    {
        StageShopInfo = string.Format("{0},{1},{2},{3},{4},{5},{6}", autoBuy, item1, item2, item3, item4, item5, item6);
    }
    /// <summary>
    /// Fills the ref arguments from the stored string. When it does not split into exactly seven
    /// parts, the arguments keep whatever the caller passed in. Convert.ToBoolean ignores case, so
    /// both the lowercase default and the True or False written by SetStageShopInfo parse. A
    /// non-numeric item part makes ToUInt32 throw.
    /// </summary>
    public void GetStageShopInfo(ref bool autoBuy, ref uint item1, ref uint item2, ref uint item3, ref uint item4, ref uint item5, ref uint item6)
    {
        string[] value = StageShopInfo.Split(',');

        if (value.Length != 7)
            return;

        autoBuy = System.Convert.ToBoolean(value[0]);
        item1 = System.Convert.ToUInt32(value[1]);
        item2 = System.Convert.ToUInt32(value[2]);
        item3 = System.Convert.ToUInt32(value[3]);
        item4 = System.Convert.ToUInt32(value[4]);
        item5 = System.Convert.ToUInt32(value[5]);
        item6 = System.Convert.ToUInt32(value[6]);
    }
    public string StageShopInfo
    {
        // This default parses to autoBuy false and six zero items.
        get { return GetString(Key.StageShopInfo.ToString(), "false,0,0,0,0,0,0"); }
        set
        {
            SetString(Key.StageShopInfo.ToString(), value);
            Save();
        }
        
    }

    public bool RapidPlay                                        // 2단계 배속 보기 여부 없을 시 1배속 
    {
        get { return GetBool(Key.RapidPlay.ToString(), false); }
        set
        {
            SetBool(Key.RapidPlay.ToString(), value);
            Save();
        }
    }
    public Constants.RapidPlayStep SelectedRapidPlay             // 1단계, 2단계 배속 중 선택한 배속
    {
        get 
        {
            // The stored step is clamped on every read: values of zero or less, or above the
            // game-speed option value from VipManager, read as Step_1. Example: a stored 2 with a
            // VIP value of 1 returns Step_1, yet the stored 2 is kept and comes back once the VIP
            // value reaches 2. Each read therefore needs UIManager and its VipManager to be
            // available.
            int itemindex = GetInt(Key.SelectedRapidPlay.ToString(), (int)Constants.RapidPlayStep.Step_1);

            if (itemindex <= 0 || itemindex > MonoSingleton<UIManager>.Instance.VipManager.GetVipInfoValue(Constants.VipOption.Open_GameSpeedOption))
                return Constants.RapidPlayStep.Step_1;

            return (Constants.RapidPlayStep)itemindex;
        }
        set
        {
            // Stored as given; the VIP limit is applied only when reading.
            SetInt(Key.SelectedRapidPlay.ToString(), (int)value);
            Save();
        }
    }

    public int LastPlayedStageID                               // 마지막으로 플레이 했던 스테이지 정보
    {
        // Defaults to stage id 1 when no stage has been recorded.
        get { return GetInt(Key.LastPlayedStageID.ToString(), 1); }
        set
        {
            SetInt(Key.LastPlayedStageID.ToString(), value);
            Save();
        }
    }
   
    /// <summary>
    /// Marks the notice id as dismissed for today. It stores a flag of 1 and the current day of
    /// month from KST server time, under two keys suffixed with the id.
    /// </summary>
    public void SetNoticePassDay(int id)
    {
        string playerString = string.Format("NoticePassDayVal{0}", id);
        string playerTimeStamp = string.Format("NoticePassDayTime{0}", id);

        SetInt(playerString, 1);
        SetInt(playerTimeStamp, MonoSingleton<TimeManager>.Instance.GetKSTServerTime().Day);
        Save();
    }

    public bool IsNoticePassDay(int id)
    {
        bool isNoticePassDay = false;

        string playerString = string.Format("NoticePassDayVal{0}", id);
        string playerTimeStamp = string.Format("NoticePassDayTime{0}", id);

        // True only when the flag is 1 and the stored day equals the current server day of month.
        // Only the day number is compared, not the month or year.
        isNoticePassDay = GetInt(playerString, 0) == 1 ? MonoSingleton<TimeManager>.Instance.GetKSTServerTime().Day == GetInt(playerTimeStamp, 0) : false;

        // A check on any other day clears the flag and saves, so a dismissal lasts until the first
        // check after the day number changes.
        if (MonoSingleton<TimeManager>.Instance.GetKSTServerTime().Day != GetInt(playerTimeStamp, 0))
        {
            SetInt(playerString, 0);
            Save();
        }

        return isNoticePassDay;
    }

    public Constants.Language Language                // 언어
    {
        get 
        {
            // Without a stored value, the default follows the device language: Korean and Japanese
            // map directly, Chinese maps to Chinese_TC, and anything else to English. Once a value
            // is set, it wins regardless of the device language.
            int defaultLanguage = -1;
            switch (Application.systemLanguage)
            {
                case SystemLanguage.Korean:
                    defaultLanguage = (int)Constants.Language.Korean;
                    break;
                case SystemLanguage.Japanese:
                    defaultLanguage = (int)Constants.Language.Japanese;
                    break;
                case SystemLanguage.Chinese:
                    defaultLanguage = (int)Constants.Language.Chinese_TC;
                    break;
                default:
                    defaultLanguage = (int)Constants.Language.English;
                    break;
            }

            return (Constants.Language)GetInt(Key.Language.ToString(), defaultLanguage); 
        }
        set 
        {
            SetInt(Key.Language.ToString(), (int)value);
            Save();
            // Every assignment, even of the current language, calls FontManager.ChangeLanguage
            // after the value has been saved.
            MonoSingleton<FontManager>.Instance.ChangeLanguage();
        }
    }
    public int AttendanceCount                                   // 출첵 수
    {
        get { return GetInt(Key.AttendanceCount.ToString(), 0); }
        set
        {
            SetInt(Key.AttendanceCount.ToString(), value);
            Save();
        }
    }
    public int UserID                                            // 유저 고유 아이디
    {
        get { return GetInt(Key.UserID.ToString(), 0); }
        set
        {
            SetInt(Key.UserID.ToString(), value);
            Save();
        }
    }

    public bool PushService                                     // 푸시서비스 여부
    {
        get { return GetBool(Key.PushService.ToString(), true); }
        set
        {
            SetBool(Key.PushService.ToString(), value);
            Save();
        }
    }

    public string Country                                       // 이용 국가
    {
        get { return GetString(Key.Country.ToString(), string.Empty); }
        set
        {
            SetString(Key.Country.ToString(), value);
            Save();
        }
    }

    public bool FacebookDontFeed                                // 페이스북 자동 게시 차단 여부
    {
        // Stored under the FacebookFeed key and read as true until set.
        get { return GetBool(Key.FacebookFeed.ToString(), true); }
        set
        {
            SetBool(Key.FacebookFeed.ToString(), value);
            Save();
        }
    }

    /// <summary>
    /// Uses the same day-stamp scheme as SetNoticePassDay, with its own key prefix.
    /// </summary>
    public void SetPackagePopPassADay(int id)
    {
        string playerString = string.Format("PackagePopPassADayVal{0}", id);
        string playerTimeStamp = string.Format("PackagePopPassADayTime{0}", id);

        SetInt(playerString, 1);
        SetInt(playerTimeStamp, MonoSingleton<TimeManager>.Instance.GetKSTServerTime().Day);
        Save();
    }

    public bool IsPackagePopPassADay(int id)
    {
        bool isPackagePopPassADay = false;

        string playerString = string.Format("PackagePopPassADayVal{0}", id);
        string playerTimeStamp = string.Format("PackagePopPassADayTime{0}", id);
        // The stored day is read once into date and used for both the result and the clearing
        // check. The flag is cleared and saved whenever date differs from the current server day.
        int date = GetInt(playerTimeStamp, 0);

        isPackagePopPassADay = GetInt(playerString, 0) == 1 ? MonoSingleton<TimeManager>.Instance.GetKSTServerTime().Day == date : false;

        if (MonoSingleton<TimeManager>.Instance.GetKSTServerTime().Day != date)
        {
            SetInt(playerString, 0);
            Save();
        }

        return isPackagePopPassADay;
    }

    public int SortType                                       // 장착장비 정렬 타입
    {
        get { return GetInt(Key.SortType.ToString(), 0); }
        set
        {
            SetInt(Key.SortType.ToString(), value);
            Save();
        }
    }

    public string SortAscend                                // 장착장비 정렬 상승하강 타입
    {
        get { return GetString(Key.SortAscend.ToString(), string.Empty); }
        set
        {
            SetString(Key.SortAscend.ToString(), value);
            Save();
        }
    }

    /// <summary>
    /// Encodes the grid row by row: each cell becomes 1 or 0 followed by a comma, and each row is
    /// followed by an underscore. Example: the 2x2 grid {{true,false},{false,true}} becomes
    /// 1,0,_0,1,_. GetSortAscend relies on skipping the empty parts that these trailing separators
    /// leave.
    /// </summary>
    public void SetSortAscend(bool[,] sortType)
    {
        string _strSortType = string.Empty;
        for (int i = 0; i < sortType.GetLength(0); i++)
        {
            for (int j = 0; j < sortType.GetLength(1); j++)
            {
                _strSortType += sortType[i, j] ? 1 : 0;
                if (j < sortType.GetLength(1))
                    _strSortType += ",";
            }
            if (i < sortType.GetLength(0))
                _strSortType += "_";
        }

        SortAscend = _strSortType;
    }

    /// <summary>
    /// Rebuilds a fixed 10 by 6 grid, so stored data must fit within 10 rows and 6 columns. Cells
    /// not present in the string stay false, and an empty stored string returns an all-false grid.
    /// Example: 1,0,_0,1,_ splits into 1,0, then 0,1, then an empty part that is skipped, giving
    /// [0,0] = true and [1,1] = true.
    /// </summary>
    public bool[,] GetSortAscend()
    {
        string[] strSortAscendT = SortAscend.Split('_');
        string[] strSortAscend = strSortAscendT[0].Split(',');

        bool[,] sortAscend = new bool[10/*char_type*/, 6/*filterEtc*/];

        if (string.IsNullOrEmpty(strSortAscendT[0]))
            return sortAscend;

        for (int i = 0; i < strSortAscendT.Length; i++)
        {
            if (string.IsNullOrEmpty(strSortAscendT[i]))
                continue;

            strSortAscend = strSortAscendT[i].Split(',');
            for (int j = 0; j < strSortAscend.Length; j++)
            {
                if (string.IsNullOrEmpty(strSortAscend[j]))
                    continue;
                // Any nonzero number reads as true, and a non-numeric entry makes int.Parse throw.
                sortAscend[i, j] = int.Parse(strSortAscend[j]) == 0 ? false : true;
            }
        }

        return sortAscend;
    }

    public int HousingItemSortType                                       // 하우징 아이템 정렬 타입
    {
        get { return GetInt(Key.HousingItemSortType.ToString(), 0); }
        set
        {
            SetInt(Key.HousingItemSortType.ToString(), value);
            Save();
        }
    }

    public bool InGameZoomInOut                               // 인게임 줌인 줌아웃 사용여부
    {
        get { return GetBool(Key.InGameZoomInOut.ToString(), true); }
        set
        {
            SetBool(Key.InGameZoomInOut.ToString(), value);
            Save();
        }
    }

    public ulong GetGuildRaidParty(int index)                   // 길드레이드 파티 정보
    {
        // Slot keys are GuildRaidParty followed by the index, such as GuildRaidParty3. The ulong
        // serial is stored through a long cast and cast back on read, and an absent slot reads as
        // 0.
        var key = string.Format("{0}{1}", Key.GuildRaidParty.ToString(), index.ToString());
        return (ulong)GetLong(key, 0);
    }
    public void SetGuildRaidParty(int index, ulong serial)
    {
        var key = string.Format("{0}{1}", Key.GuildRaidParty.ToString(), index.ToString());
        SetLong(key, (long)serial);
        Save();
    }

    public List<ulong> GetGuildRaidPartyList()
    {
        var list = new List<ulong>();

        // Scans slots 0 to 11 and keeps only nonzero serials, so 0 means an empty slot. When there
        // are gaps, list positions do not match slot indices.
        for(int i=0; i<12; ++i)
        {
            var serial = GetGuildRaidParty(i);
            if (serial != 0)
                list.Add(serial);
        }
        return list;
    }
}
