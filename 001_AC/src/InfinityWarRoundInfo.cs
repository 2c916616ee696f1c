/*
 * Turns one split row of the infinity war round table into a round record that holds up to three
 * monster slots. The constructor copies each slot's nine cells into the same index of a set of
 * parallel arrays, then reads the clear point. It then checks every slot for a zero regen time
 * paired with more than eight monsters and logs such rows. Integer cells go through
 * Convert.ToInt32 or ToUInt32, so malformed text throws, and a negative level or drop count throws
 * OverflowException.
 */
using System;

public class InfinityWarRoundInfo {
    /// <summary>
    /// Cell indices: ID and Round take 0 and 1, then three blocks of nine start at MonsterType1
    /// (2), MonsterType2 (11) and MonsterType3 (20), followed by ClearPoint (29). Comment (30) is
    /// never read, and ColumnCount is 31.
    /// </summary>
    public enum Column : int
    {
        ID = 0,
        Round,
        MonsterType1,           // 몬스터 종류1
        MonsterID1,             // 몬스터 ID1
        MonsterLevel1,          // 몬스터 레벨1
        MonsterCount1,          // 마리 수1
        MonsterRegenTime1,      // 리젠 시간1
        MonsterPoint1,          // 처지 점수1
        MonsterDropItemCount1,  // 드랍 아이템 개수1
        MonsterDropItemCountMin1,// 드랍 아이템 개수 최소값1
        MonsterDropItemCountMax1,// 드랍 아이템 개수 최대값1
        MonsterType2,
        MonsterID2,
        MonsterLevel2,
        MonsterCount2,
        MonsterRegenTime2,
        MonsterPoint2,
        MonsterDropItemCount2,
        MonsterDropItemCountMin2,
        MonsterDropItemCountMax2,
        MonsterType3,
        MonsterID3,
        MonsterLevel3,
        MonsterCount3,
        MonsterRegenTime3,
        MonsterPoint3,
        MonsterDropItemCount3,
        MonsterDropItemCountMin3,
        MonsterDropItemCountMax3,
        ClearPoint,
        Comment,
        ColumnCount
    }

	/// <summary>
	/// Read from the row as a plain integer and cast without a range check, so a number not listed
	/// here becomes an unnamed enum value.
	/// </summary>
	public enum MonsterType
	{
		Monster = 0,
		Boss,
		Defence,
		Offence,
	}

    public int ID;
	public int RoundIndex;
    /// <summary>
    /// Parallel arrays of length 3: indexes 0, 1 and 2 hold the columns suffixed 1, 2 and 3, so one
    /// slot is the same index across all of them.
    /// </summary>
    public MonsterType[] MonsterTypes = new MonsterType[3];
	public int[] MonsterIDs = new int[3];
	public uint[] MonsterLevels = new uint[3];
	public int[] MonsterCounts = new int[3];
	public float[] MonsterRegenTimes = new float[3];
    public int[] MonsterPoints = new int[3];
    /// <summary>
    /// Filled from the MonsterDropItemCountMin and MonsterDropItemCountMax columns.
    /// </summary>
    public int[] MonsterDropItemAmountMin = new int[3];
    public int[] MonsterDropItemAmountMax = new int[3];
    public uint[] MonsterDropItemCount = new uint[3];
    public int ClearPoint;

	public InfinityWarRoundInfo(string[] arrInfo) {
		this.ID = System.Convert.ToInt32(arrInfo[(int)Column.ID]);
		this.RoundIndex = System.Convert.ToInt32(arrInfo[(int)Column.Round]);

        // Slot 0 comes from the columns suffixed 1; the same nine conversions repeat below for
        // slots 1 and 2.
        this.MonsterTypes[0] = (MonsterType)System.Convert.ToInt32(arrInfo[(int)Column.MonsterType1]);
        this.MonsterIDs[0] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterID1]);
        this.MonsterLevels[0] = System.Convert.ToUInt32(arrInfo[(int)Column.MonsterLevel1]);
        this.MonsterCounts[0] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterCount1]);
        // ToSingle parses with the invariant culture, so a decimal such as "1.5" does not depend on
        // the device's decimal separator.
        this.MonsterRegenTimes[0] = System.Convert.ToSingle(arrInfo[(int)Column.MonsterRegenTime1], System.Globalization.CultureInfo.InvariantCulture);
        this.MonsterPoints[0] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterPoint1]);
        this.MonsterDropItemCount[0] = System.Convert.ToUInt32(arrInfo[(int)Column.MonsterDropItemCount1]);
		this.MonsterDropItemAmountMin[0] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemCountMin1]);
		this.MonsterDropItemAmountMax[0] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemCountMax1]);

		this.MonsterTypes[1] = (MonsterType)System.Convert.ToInt32(arrInfo[(int)Column.MonsterType2]);
		this.MonsterIDs[1] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterID2]);
		this.MonsterLevels[1] = System.Convert.ToUInt32(arrInfo[(int)Column.MonsterLevel2]);
		this.MonsterCounts[1] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterCount2]);
		this.MonsterRegenTimes[1] = System.Convert.ToSingle(arrInfo[(int)Column.MonsterRegenTime2], System.Globalization.CultureInfo.InvariantCulture);
		this.MonsterPoints[1] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterPoint2]);
        this.MonsterDropItemCount[1] = System.Convert.ToUInt32(arrInfo[(int)Column.MonsterDropItemCount2]);
		this.MonsterDropItemAmountMin[1] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemCountMin2]);
		this.MonsterDropItemAmountMax[1] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemCountMax2]);

		this.MonsterTypes[2] = (MonsterType)System.Convert.ToInt32(arrInfo[(int)Column.MonsterType3]);
		this.MonsterIDs[2] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterID3]);
		this.MonsterLevels[2] = System.Convert.ToUInt32(arrInfo[(int)Column.MonsterLevel3]);
		this.MonsterCounts[2] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterCount3]);
		this.MonsterRegenTimes[2] = System.Convert.ToSingle(arrInfo[(int)Column.MonsterRegenTime3], System.Globalization.CultureInfo.InvariantCulture);
		this.MonsterPoints[2] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterPoint3]);
        this.MonsterDropItemCount[2] = System.Convert.ToUInt32(arrInfo[(int)Column.MonsterDropItemCount3]);
		this.MonsterDropItemAmountMin[2] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemCountMin3]);
		this.MonsterDropItemAmountMax[2] = System.Convert.ToInt32(arrInfo[(int)Column.MonsterDropItemCountMax3]);
        this.ClearPoint = System.Convert.ToInt32(arrInfo[(int)Column.ClearPoint]);

		// Only an exact zero regen time is checked. For such a slot, a count above 8 is logged as
		// an error with the row ID, round and slot, while the stored count stays as parsed.
		for(int i = 0; i < 3; i++) {
			if(MonsterRegenTimes[i] == 0f) {
                if(MonsterCounts[i] > 8) {
                    UnityEngine.Debug.LogError("Resource/Data/InfinityWarRoundInfo.txt " + (int)Column.MonsterRegenTime1 + i 
                                       + " 컬럼의 상태가 잘못 되어 있습니다 - " + "ID = " + ID + ", RoundIndex = " + RoundIndex + ", MonsterIndex = " + i
                                       + ",MonsterRegenTimes = " + MonsterRegenTimes[i] + ", MonsterCounts = " + MonsterCounts[i]
                                       + " 로딩시 " + 8 + "으로 변경됩니다");
                }
			}
		}
    }
};
