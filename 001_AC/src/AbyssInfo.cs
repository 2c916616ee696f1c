using System;

/// <summary>
/// 심연 던전 정보 쿼리 관련 클래스.
/// </summary>
public class AbyssInfo
{
	public enum Column
	{
		/// <summary>
		/// Index of each field in a table row; ColumnCount is the expected row length.
		/// </summary>
		Column_ID = 0,
		Column_NameString = 1,
		Column_DescriptionString = 2,
		/// <summary>
		/// Comment column is never read.
		/// </summary>
		Column_Comment = 3,
		Column_Attribute = 4,
		Column_CompleteTime = 5,
		Column_Difficulty = 6,
		Column_Cost = 7,
		Column_SkipCost = 8,
		ColumnCount = 9,
	}
	
	/// <summary>
	/// 생성자.
	/// </summary>
	public AbyssInfo()
	{
	}

	/// <summary>
	/// 심연 던전 쿼리정보 생성자.
	/// </summary>
	/// <param name="arrInfo">심연 던전 정보</param>
	public AbyssInfo(string[] arrInfo)
	{
		// 컬럼 정보.
		ID = Convert.ToInt32( arrInfo[(int)Column.Column_ID] );
		NameString = Convert.ToInt32( arrInfo[(int)Column.Column_NameString] );
		DescriptionString = Convert.ToInt32( arrInfo[(int)Column.Column_DescriptionString] );

		Attribute = (Constants.AttributeType)Convert.ToInt32( arrInfo[(int)Column.Column_Attribute] );
		CompleteTime = Convert.ToInt32( arrInfo[(int)Column.Column_CompleteTime] );
		Difficulty = (Constants.StageDifficulty)Convert.ToInt32( arrInfo[(int)Column.Column_Difficulty] );
		Cost = Convert.ToInt32( arrInfo[(int)Column.Column_Cost] );
		SkipCost = Convert.ToInt32( arrInfo[(int)Column.Column_SkipCost] );
	}

	public int	ID;						// ID.
	public int	NameString;				// 이름 스트링.
	public int	DescriptionString;		// 설명 스트링.

	public Constants.AttributeType	Attribute;			// 속성.
	public int						CompleteTime;		// 제한 시간.
	public Constants.StageDifficulty	Difficulty;			// 난이도.
	public int						Cost;				// 진행 비용.
	public int						SkipCost;			// 스킵 비용.
}
