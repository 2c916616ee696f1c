/*
 * Holds one row of the achievements table, parsed by column position from a string array. The
 * Column members must follow the table's field order, and ColumnCount (18) is the expected field
 * count. The Comment column is not read, and the event-related fields below the parsed ones are
 * not set by the constructor.
 */
using UnityEngine;
using System;
using WelviVik;

public class AchievementInfo 
{
    public enum Column
    {
        ID = 0,
        Google_ID,
        NameID,
        Comment,
        Category,
        Type,
        StartAchievementID,
        NextAchievementID,
        SequenceIndex,
        StartDate,
        FinishDate,
        CompleteType,
        CompleteValue,
        Reward1Type,
        Reward1Value,
        Reward2Type,
        Reward2Value,
        AchievementUIType,
        ColumnCount,
    };

    public uint ID;
    public String Google_ID;
    public int NameID;

    // 카테고리 : 업적 타입 구분
    public Constants.AchievementCategory Category;

    // 업적 타입 : 카테고리에 따른
    public Constants.AchievementType Type;

    // 캐릭터 업적에서 각각의 캐릭터별 첫번째에 해당하는 업적 ID
	public uint				StartAchievementID;

    // 다음 업적의 아이디
	public uint NextAchievementID;

    // 시작 시간
    public DateTime StartDate;

    // 끝나는 시간
    public DateTime FinishDate;

    // 같은 캐릭터가 호출되었을 때 불러낼 순서의 인덱스.
	public int SequenceIndex;

    // 업적 클리어 조건 타입
    public Constants.AchievementCompleteType CompleteType;

    // 업적 클리어 조건 수치
	public uint	CompleteValue;


    // 보상 타입
    public WelviVik.ERewardType Reward1Type;

    // 보상 ID or 수치?
	public uint	Reward1Value;

	/// <summary>
	/// Second reward, filled like the first from its own type and value columns.
	/// </summary>
	public WelviVik.ERewardType Reward2Type;

    // 보상 ID or 수치?
	public uint	Reward2Value;


    /// <summary>
    /// Parsed from the last column as an integer cast to the enum.
    /// </summary>
    public Constants.AchievementUIType AchievementUIType;
    /// <summary>
    /// Not filled by the constructor, so it keeps the enum's default value.
    /// </summary>
    public WelviVik.EEventDropId DropEventItemID;

    // 이벤트 업적 타입에서만 활용하는 변수.
    public uint AccumulatedCompleteValue;
    /// <summary>
    /// Both flags start false, since the constructor does not set them.
    /// </summary>
    public bool EventEnabled;
    public bool EventInfoReceived;
    
	/// <summary>
	/// Numeric fields use Convert, so a non-numeric field throws FormatException, and a negative
	/// value for a uint field throws OverflowException.
	/// </summary>
	public AchievementInfo(string[] arrInfo)
	{
        ID = System.Convert.ToUInt32(arrInfo[(int)Column.ID]);
        Google_ID = arrInfo[(int)Column.Google_ID];
        NameID = System.Convert.ToInt32(arrInfo[(int)Column.NameID]);

        Category = (Constants.AchievementCategory)System.Convert.ToInt32(arrInfo[(int)Column.Category]);
        Type = (Constants.AchievementType)System.Convert.ToInt32(arrInfo[(int)Column.Type]);

        StartAchievementID = System.Convert.ToUInt32(arrInfo[(int)Column.StartAchievementID]);
        NextAchievementID = System.Convert.ToUInt32(arrInfo[(int)Column.NextAchievementID]);
        StartDate = Util.StringToDateTime(arrInfo[(int)Column.StartDate]);
        FinishDate = Util.StringToDateTime(arrInfo[(int)Column.FinishDate]);
        SequenceIndex = System.Convert.ToInt32(arrInfo[(int)Column.SequenceIndex]);

        CompleteType = (Constants.AchievementCompleteType)System.Convert.ToInt32(arrInfo[(int)Column.CompleteType]);
        CompleteValue = System.Convert.ToUInt32(arrInfo[(int)Column.CompleteValue]);
        Reward1Type = (WelviVik.ERewardType)System.Convert.ToInt32(arrInfo[(int)Column.Reward1Type]);
        Reward1Value = System.Convert.ToUInt32(arrInfo[(int)Column.Reward1Value]);
        Reward2Type = (WelviVik.ERewardType)System.Convert.ToInt32(arrInfo[(int)Column.Reward2Type]);
        Reward2Value = System.Convert.ToUInt32(arrInfo[(int)Column.Reward2Value]);

        AchievementUIType = (Constants.AchievementUIType)System.Convert.ToInt32(arrInfo[(int)Column.AchievementUIType]);
    }
}
