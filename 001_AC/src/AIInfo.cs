/*
 * Turns one table row, given as an array of strings, into the typed AI settings of a character.
 * The settings are a check interval, five action blocks, and a berserk block. Each action block
 * holds two conditions and chance-weighted attack choices. The berserk block has its own
 * conditions and stat increases. The Column enum fixes where each field sits in the row, and the
 * constructor reads every field by that index. AIManager builds one AIInfo per table row and later
 * passes the action and berserk fields to its condition checks and attack selection.
 */
using System;
using System.Globalization;

/// <summary>
/// AI 정보 쿼리 관련 클래스.
/// </summary>
public class AIInfo
{
	/// <summary>
	/// Zero-based field positions within a row. After the three header columns, each action takes a
	/// block of 12 columns, so action n begins at 3 + 12 × (n − 1). For example, action 3 starts at
	/// 27 and the berserk block starts at 63. Inserting or reordering a column shifts every later
	/// index, so the enum must match the table's layout.
	/// </summary>
	public enum Column
	{
		ID = 0,
		Description = 1,
		AICheckTime = 2,
		Action1Condition1 = 3,			// 액션1 조건1.
		Action1ConditionValue1 = 4,		// 액션1 조건1 값.
		Action1Condition2 = 5,			// 액션1 조건2.
		Action1ConditionValue2 = 6,		// 액션1 조건2 값.
		Action1ConditionCheckType = 7,	// 액션1 조건 체크 방식.
		Action1FirstAttackType = 8,		// 액션1 최초 공격 방식.
		Action1AttackType1 = 9,			// 액션1 공격 방식1.
		Action1AttackChance1 = 10,		// 액션1 공격 방식1 발동 확률.
		Action1AttackType2 = 11,		// 액션1 공격 방식2.
		Action1AttackChance2 = 12,		// 액션1 공격 방식2 발동 확률.
		Action1AttackType3 = 13,		// 액션1 공격 방식3.
		Action1AttackChance3 = 14,		// 액션1 공격 방식3 발동 확률.
		Action2Condition1 = 15,
		Action2ConditionValue1 = 16,
		Action2Condition2 = 17,
		Action2ConditionValue2 = 18,
		Action2ConditionCheckType = 19,
		Action2FirstAttackType = 20,
		Action2AttackType1 = 21,
		Action2AttackChance1 = 22,
		Action2AttackType2 = 23,
		Action2AttackChance2 = 24,
		Action2AttackType3 = 25,
		Action2AttackChance3 = 26,
		Action3Condition1 = 27,
		Action3ConditionValue1 = 28,
		Action3Condition2 = 29,
		Action3ConditionValue2 = 30,
		Action3ConditionCheckType = 31,
		Action3FirstAttackType = 32,
		Action3AttackType1 = 33,
		Action3AttackChance1 = 34,
		Action3AttackType2 = 35,
		Action3AttackChance2 = 36,
		Action3AttackType3 = 37,
		Action3AttackChance3 = 38,
		Action4Condition1 = 39,
		Action4ConditionValue1 = 40,
		Action4Condition2 = 41,
		Action4ConditionValue2 = 42,
		Action4ConditionCheckType = 43,
		Action4FirstAttackType = 44,
		Action4AttackType1 = 45,
		Action4AttackChance1 = 46,
		Action4AttackType2 = 47,
		Action4AttackChance2 = 48,
		Action4AttackType3 = 49,
		Action4AttackChance3 = 50,
		Action5Condition1 = 51,
		Action5ConditionValue1 = 52,
		Action5Condition2 = 53,
		Action5ConditionValue2 = 54,
		Action5ConditionCheckType = 55,
		Action5FirstAttackType = 56,
		Action5AttackType1 = 57,
		Action5AttackChance1 = 58,
		Action5AttackType2 = 59,
		Action5AttackChance2 = 60,
		Action5AttackType3 = 61,
		Action5AttackChance3 = 62,
		BerserkCondition1 = 63,
		BerserkConditionValue1 = 64,
		BerserkCondition2 = 65,
		BerserkConditionValue2 = 66,
		BerserkConditionCheckType = 67,
		BerserkIncreaseDamage = 68,
		BerserkIncreaseDefense = 69,
		BerserkIncreaseCritical = 70,
		BerserkIncreaseEvade = 71,
		BerserkCCImmune	= 72,
		BerserkScale = 73,
		BerserkAICheckTime = 74,
		BerserkStringID = 75,
		/// <summary>
		/// Total field count, not a field. AIManager skips any row whose length differs from this
		/// value, so it must stay one past the last real column (BerserkStringID = 75).
		/// </summary>
		ColumnCount = 76,
	}

	// 액션 정보 클래스.
    public class AIActionInfo
    {
		/// <summary>
		/// Condition1 and Condition2 are each tested against their matching ConditionValue by
		/// AIManager.InCondition. TimeCheck is true once game time passes the attacker's battle
		/// start time plus value, and only after the battle start time has been set above zero.
		/// AllyHPCheck and EnemyHPCheck are true when the attacker's or target's HP ratio,
		/// truncated to int, is at or below value. Any other type yields false.
		/// </summary>
		public Constants.AIConditionType Condition1;
		public int ConditionValue1;
		public Constants.AIConditionType Condition2;
		public int ConditionValue2;
		/// <summary>
		/// Combines the two condition results: FirstCondition looks only at Condition1, And needs
		/// both, and Or needs either. Any other value means the action never fires.
		/// </summary>
		public Constants.AIConditionCheckType ConditionCheckType;
		/// <summary>
		/// Returned instead of a rolled attack the first time this action's conditions hold for a
		/// given attacker. AIManager then marks the action as used on that attacker, so later
		/// passes roll AttackChance1 to 3 instead.
		/// </summary>
		public Constants.AttackType FirstAttackType;
		public Constants.AttackType AttackType1;
		/// <summary>
		/// Percent chances out of 100, rolled in order 1, 2, 3 with independent dice, so a later
		/// type only gets a chance after the earlier rolls fail. With 50, 50, 50 the odds are 50%,
		/// 25% and 12.5%. The remaining 12.5% of the time this action picks nothing and AIManager
		/// moves on to the next action.
		/// </summary>
		public int AttackChance1;
		public Constants.AttackType AttackType2;
		public int AttackChance2;
		public Constants.AttackType AttackType3;
		public int AttackChance3;
	}

	public int ID;
	public string Description;
	public float AICheckTime;		// AI 체크 시간.

	/// <summary>
	/// Slots start out null and the constructor fills each one. Index ii corresponds to the
	/// Action(ii+1) columns. AIManager scans the slots in index order, so a lower index wins when
	/// several actions' conditions hold.
	/// </summary>
	public AIActionInfo[] AIActionInfos = new AIActionInfo[Constants.AIActionCount];	// 액션 정보.

	// 광폭화 정보.
	public Constants.AIConditionType	BerserkCondition1;		// 광폭화 조건1.
	public int							BerserkConditionValue1;		// 광폭화 조건1 값.
	public Constants.AIConditionType	BerserkCondition2;		// 광폭화 조건2.
	public int							BerserkConditionValue2;		// 광폭화 조건2 값.
	/// <summary>
	/// Evaluated by AIManager.CheckBerserkCondition with the same FirstCondition/And/Or rules as an
	/// action's ConditionCheckType.
	/// </summary>
	public Constants.AIConditionCheckType BerserkConditionCheckType;	// 광폭화 조건 체크 방식.
	public int BerserkIncreaseDamage;	// 광폭화 공격력 증가.
	public int BerserkIncreaseDefense;	// 광폭화 방어력 증가.
	public int BerserkIncreaseCritical;	// 광폭화 치명타 증가.
	public int BerserkIncreaseEvade;	// 광폭화 회피 증가.
	/// <summary>
	/// Parsed from an integer column. Only exactly 1 gives true, so 0, 2 or -1 all leave CC
	/// immunity off.
	/// </summary>
	public bool BerserkImmuneCC;		// 광폭화 CC면역.
	/// <summary>
	/// Stored as a factor: the table holds a percentage that the constructor multiplies by 0.01, so
	/// 150 becomes 1.5f and 100 becomes 1.0f.
	/// </summary>
	public float BerserkScale;			// 광폭화 캐릭터 크기.
	public float BerserkAICheckTime;	// 광폭화 AI 체크 시간.
	public int BerserkStringID;			// 광폭화 String ID.

	/// <summary>
	/// Expects arrInfo to hold at least ColumnCount entries; a shorter array throws
	/// IndexOutOfRangeException. Integer fields go through Convert.ToInt32, which throws
	/// FormatException on non-numeric text and returns 0 for a null entry. The enum casts do not
	/// check that the number is a defined member.
	/// </summary>
	public AIInfo(string[] arrInfo)
	{
		// Creates every slot up front because the assignments below write into the objects
		// directly and would throw NullReferenceException on a null slot. The five hard-coded
		// blocks that follow need Constants.AIActionCount to be at least 5. Any slots past index 4
		// keep default zero fields.
		for( int ii = 0; ii < Constants.AIActionCount; ++ii )
		{
			AIActionInfos[ii] = new AIActionInfo();
		}

		// AIManager uses ID as its dictionary key with Add, so two rows with the same ID make the
		// table load throw.
		ID = Convert.ToInt32( arrInfo[(int)Column.ID] );
		Description = arrInfo[(int)Column.Description];
		// Float columns use the invariant culture so a value like 1.5 parses the same way whatever
		// the device locale; a comma-decimal culture would otherwise misread it.
		AICheckTime = Convert.ToSingle( arrInfo[(int)Column.AICheckTime], CultureInfo.InvariantCulture );

		// Each of the five blocks reads the same twelve fields and differs only in the Column
		// names. A new per-action field must be added to all five blocks, to AIActionInfo and to
		// the Column enum.
		AIActionInfos[0].Condition1 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action1Condition1] );
		AIActionInfos[0].ConditionValue1 = Convert.ToInt32( arrInfo[(int)Column.Action1ConditionValue1] );
		AIActionInfos[0].Condition2 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action1Condition2] );
		AIActionInfos[0].ConditionValue2 = Convert.ToInt32( arrInfo[(int)Column.Action1ConditionValue2] );
		AIActionInfos[0].ConditionCheckType = (Constants.AIConditionCheckType)Convert.ToInt32( arrInfo[(int)Column.Action1ConditionCheckType] );
		AIActionInfos[0].FirstAttackType = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action1FirstAttackType] );
		AIActionInfos[0].AttackType1 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action1AttackType1] );
		AIActionInfos[0].AttackChance1 = Convert.ToInt32( arrInfo[(int)Column.Action1AttackChance1] );
		AIActionInfos[0].AttackType2 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action1AttackType2] );
		AIActionInfos[0].AttackChance2 = Convert.ToInt32( arrInfo[(int)Column.Action1AttackChance2] );
		AIActionInfos[0].AttackType3 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action1AttackType3] );
		AIActionInfos[0].AttackChance3 = Convert.ToInt32( arrInfo[(int)Column.Action1AttackChance3] );

		AIActionInfos[1].Condition1 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action2Condition1] );
		AIActionInfos[1].ConditionValue1 = Convert.ToInt32( arrInfo[(int)Column.Action2ConditionValue1] );
		AIActionInfos[1].Condition2 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action2Condition2] );
		AIActionInfos[1].ConditionValue2 = Convert.ToInt32( arrInfo[(int)Column.Action2ConditionValue2] );
		AIActionInfos[1].ConditionCheckType = (Constants.AIConditionCheckType)Convert.ToInt32( arrInfo[(int)Column.Action2ConditionCheckType] );
		AIActionInfos[1].FirstAttackType = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action2FirstAttackType] );
		AIActionInfos[1].AttackType1 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action2AttackType1] );
		AIActionInfos[1].AttackChance1 = Convert.ToInt32( arrInfo[(int)Column.Action2AttackChance1] );
		AIActionInfos[1].AttackType2 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action2AttackType2] );
		AIActionInfos[1].AttackChance2 = Convert.ToInt32( arrInfo[(int)Column.Action2AttackChance2] );
		AIActionInfos[1].AttackType3 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action2AttackType3] );
		AIActionInfos[1].AttackChance3 = Convert.ToInt32( arrInfo[(int)Column.Action2AttackChance3] );

		AIActionInfos[2].Condition1 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action3Condition1] );
		AIActionInfos[2].ConditionValue1 = Convert.ToInt32( arrInfo[(int)Column.Action3ConditionValue1] );
		AIActionInfos[2].Condition2 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action3Condition2] );
		AIActionInfos[2].ConditionValue2 = Convert.ToInt32( arrInfo[(int)Column.Action3ConditionValue2] );
		AIActionInfos[2].ConditionCheckType = (Constants.AIConditionCheckType)Convert.ToInt32( arrInfo[(int)Column.Action3ConditionCheckType] );
		AIActionInfos[2].FirstAttackType = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action3FirstAttackType] );
		AIActionInfos[2].AttackType1 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action3AttackType1] );
		AIActionInfos[2].AttackChance1 = Convert.ToInt32( arrInfo[(int)Column.Action3AttackChance1] );
		AIActionInfos[2].AttackType2 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action3AttackType2] );
		AIActionInfos[2].AttackChance2 = Convert.ToInt32( arrInfo[(int)Column.Action3AttackChance2] );
		AIActionInfos[2].AttackType3 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action3AttackType3] );
		AIActionInfos[2].AttackChance3 = Convert.ToInt32( arrInfo[(int)Column.Action3AttackChance3] );

		AIActionInfos[3].Condition1 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action4Condition1] );
		AIActionInfos[3].ConditionValue1 = Convert.ToInt32( arrInfo[(int)Column.Action4ConditionValue1] );
		AIActionInfos[3].Condition2 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action4Condition2] );
		AIActionInfos[3].ConditionValue2 = Convert.ToInt32( arrInfo[(int)Column.Action4ConditionValue2] );
		AIActionInfos[3].ConditionCheckType = (Constants.AIConditionCheckType)Convert.ToInt32( arrInfo[(int)Column.Action4ConditionCheckType] );
		AIActionInfos[3].FirstAttackType = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action4FirstAttackType] );
		AIActionInfos[3].AttackType1 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action4AttackType1] );
		AIActionInfos[3].AttackChance1 = Convert.ToInt32( arrInfo[(int)Column.Action4AttackChance1] );
		AIActionInfos[3].AttackType2 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action4AttackType2] );
		AIActionInfos[3].AttackChance2 = Convert.ToInt32( arrInfo[(int)Column.Action4AttackChance2] );
		AIActionInfos[3].AttackType3 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action4AttackType3] );
		AIActionInfos[3].AttackChance3 = Convert.ToInt32( arrInfo[(int)Column.Action4AttackChance3] );

		AIActionInfos[4].Condition1 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action5Condition1] );
		AIActionInfos[4].ConditionValue1 = Convert.ToInt32( arrInfo[(int)Column.Action5ConditionValue1] );
		AIActionInfos[4].Condition2 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.Action5Condition2] );
		AIActionInfos[4].ConditionValue2 = Convert.ToInt32( arrInfo[(int)Column.Action5ConditionValue2] );
		AIActionInfos[4].ConditionCheckType = (Constants.AIConditionCheckType)Convert.ToInt32( arrInfo[(int)Column.Action5ConditionCheckType] );
		AIActionInfos[4].FirstAttackType = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action5FirstAttackType] );
		AIActionInfos[4].AttackType1 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action5AttackType1] );
		AIActionInfos[4].AttackChance1 = Convert.ToInt32( arrInfo[(int)Column.Action5AttackChance1] );
		AIActionInfos[4].AttackType2 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action5AttackType2] );
		AIActionInfos[4].AttackChance2 = Convert.ToInt32( arrInfo[(int)Column.Action5AttackChance2] );
		AIActionInfos[4].AttackType3 = (Constants.AttackType)Convert.ToInt32( arrInfo[(int)Column.Action5AttackType3] );
		AIActionInfos[4].AttackChance3 = Convert.ToInt32( arrInfo[(int)Column.Action5AttackChance3] );

		// 광폭화 정보.
		BerserkCondition1 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.BerserkCondition1] );
		BerserkConditionValue1 = Convert.ToInt32( arrInfo[(int)Column.BerserkConditionValue1] );
		BerserkCondition2 = (Constants.AIConditionType)Convert.ToInt32( arrInfo[(int)Column.BerserkCondition2] );
		BerserkConditionValue2 = Convert.ToInt32( arrInfo[(int)Column.BerserkConditionValue2] );
		BerserkConditionCheckType = (Constants.AIConditionCheckType)Convert.ToInt32( arrInfo[(int)Column.BerserkConditionCheckType] );
		BerserkIncreaseDamage = Convert.ToInt32( arrInfo[(int)Column.BerserkIncreaseDamage] );
		BerserkIncreaseDefense = Convert.ToInt32( arrInfo[(int)Column.BerserkIncreaseDefense] );
		BerserkIncreaseCritical = Convert.ToInt32( arrInfo[(int)Column.BerserkIncreaseCritical] );
		BerserkIncreaseEvade = Convert.ToInt32( arrInfo[(int)Column.BerserkIncreaseEvade] );
		BerserkImmuneCC = Convert.ToInt32( arrInfo[(int)Column.BerserkCCImmune] ) == 1 ? true : false;
		// Read before BerserkScale although its column comes later. The order of reads does not
		// matter here because every field is fetched by its explicit index.
		BerserkAICheckTime = Convert.ToSingle( arrInfo[(int)Column.BerserkAICheckTime], CultureInfo.InvariantCulture );
		BerserkScale = Convert.ToSingle( arrInfo[(int)Column.BerserkScale], CultureInfo.InvariantCulture ) * 0.01f;
		BerserkStringID = Convert.ToInt32( arrInfo[(int)Column.BerserkStringID] );
	}
}
