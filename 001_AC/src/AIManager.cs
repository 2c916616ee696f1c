using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// AI 매니저 클래스.
/// </summary>
public class AIManager : MonoSingleton<AIManager>
{
	public override void Init()
	{
		// 기초 정보 초기화.
		base.Init();

		// AI.
		LoadAITable( "AITable.bytes" );
	}

	/// <summary>
	/// AI 테이블 로드.
	/// </summary>
	void LoadAITable( string path )
	{
		//////////////////////////////////////////////////////////////////////////
		// AI 정보 테이블 로드.
		m_mapAIInfo = new Dictionary<int, AIInfo>();

		// Each entry is one table row split into column strings.
		List<string[]> item = SQLiteManager.Instance.ReadSQLiteFile( path, false );
		
		int iRowCount = item.Count;
		for( int ii = 0; ii < iRowCount; ++ii )
		{
			// 컬럼 개수 체크.
			if( item[ii].Length != (int)AIInfo.Column.ColumnCount )
			{
				// ERROR : 컬럼 개수가 맞지 않습니다.
				continue;
			}

			// 리스트 추가.
			AIInfo aiInfo = new AIInfo( item[ii] );

			// Dictionary.Add throws ArgumentException on a duplicate ID, which stops loading the
			// rows after it.
			m_mapAIInfo.Add( aiInfo.ID, aiInfo );
		}
	}

	/// <summary>
	/// AI 정보 획득.
	/// </summary>
	/// <param name="id">AIInfoTable ID.</param>
	/// <returns>AIInfo 구조체.</returns>
	public AIInfo GetAIInfo( int id )
	{
		// Stays null when the id is missing, so callers must check for null before use.
		AIInfo rstInfo = null;

		if( m_mapAIInfo.TryGetValue( id, out rstInfo ) == false )
		{
			// ERROR : AI 정보를 찾을 수 없습니다.
			// ERROR : id
		}

		return rstInfo;
	}

	/// <summary>
	/// 광폭화 조건 체크.
	/// </summary>
	/// <param name="aiInfo">AIInfo.</param>
	/// <param name="attacker">공격자.</param>
	/// <param name="target">대상.</param>
	/// <returns>광폭화 여부.</returns>
	public bool CheckBerserkCondition( AIInfo aiInfo, Actor attacker, Actor target )
	{
		// 광폭화 체크.
		if( InConditionAIAction( aiInfo.BerserkCondition1, aiInfo.BerserkConditionValue1,
		                    	aiInfo.BerserkCondition2, aiInfo.BerserkConditionValue2,
		                    	aiInfo.BerserkConditionCheckType, attacker, target ) )
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// 공격 방식 획득.
	/// </summary>
	/// <param name="aiInfo">AIInfo.</param>
	/// <param name="attacker">공격자.</param>
	/// <param name="target">대상.</param>
	/// <returns>공격 방식.</returns>
	public Constants.AttackType GetAttackType( AIInfo aiInfo, Actor attacker, Actor target )
	{
		// 액션 정보 체크.
		for( int ii = 0; ii < Constants.AIActionCount; ++ii )
		{
			// Actions are checked in array order and the first one that yields an attack wins.
			AIInfo.AIActionInfo actionInfo = aiInfo.AIActionInfos[ii];

			if( InConditionAIAction( aiInfo.AIActionInfos[ii].Condition1, aiInfo.AIActionInfos[ii].ConditionValue1,
			                    	aiInfo.AIActionInfos[ii].Condition2, aiInfo.AIActionInfos[ii].ConditionValue2,
			                    	aiInfo.AIActionInfos[ii].ConditionCheckType, attacker, target ) )
			{
				// 처음 시작하는 액션인가.
				// 1. 시작 조건 업데이트.
				// 2. 반환 시작 공격 방식.
				if( attacker.IsAIActionUse(ii) == false )
				{
					// Marks the action as used so the next matching check goes to the weighted
					// attacks.
					attacker.AIActionUse(ii);
					
					return actionInfo.FirstAttackType;
				}
				// 액션 시작이 아닌 경우.
				else
				{
					// 1. 액션 1 공격 체크.
					if( RandomManager.Instance.Dice( actionInfo.AttackChance1, 100 ) == true )
					{
						return actionInfo.AttackType1;
					}
					// 2. 액션 2 공격 체크.
					else if( RandomManager.Instance.Dice( actionInfo.AttackChance2, 100 ) == true )
					{
						return actionInfo.AttackType2;
					}
					// 3. 액션 3 공격 체크.
					else if( RandomManager.Instance.Dice( actionInfo.AttackChance3, 100 ) == true )
					{
						// When all three rolls fail, the loop goes on to the next action rather
						// than returning.
						return actionInfo.AttackType3;
					}
				}
			}
		}

		// INFO : 해당 액션 없음.
		return Constants.AttackType.Count;
	}

	/// <summary>
	/// 조건 체크
	/// </summary>
	/// <param name="condition1">조건 1.</param>
	/// <param name="conditionValue1">조건 값 1.</param>
	/// <param name="condition2">조건 2.</param>
	/// <param name="conditionValue2">조건 값 2.</param>
	/// <param name="conditionCheckType">조건 체크 타입.</param>
	/// <returns>조건 참/거짓.</returns>
	private bool InConditionAIAction( Constants.AIConditionType condition1, int conditionValue1,
	                                 Constants.AIConditionType condition2, int conditionValue2,
	                                 Constants.AIConditionCheckType conditionCheckType, Actor attacker, Actor target )
	{
		// 조건.
		bool bCondition1 = InCondition( condition1, conditionValue1, attacker, target );
		bool bCondition2 = InCondition( condition2, conditionValue2, attacker, target );
		
		// 조건 체크 타입에 따른 조건값.
		switch( conditionCheckType )
		{
		// Only Condition1 counts here; Condition2 is evaluated but ignored.
		case Constants.AIConditionCheckType.FirstCondition:
			if( bCondition1 == true )
			{
				return true;
			}
			break;
		case Constants.AIConditionCheckType.And:
			if( bCondition1 == true && bCondition2 == true )
			{
				return true;
			}
			break;
		case Constants.AIConditionCheckType.Or:
			if( bCondition1 == true || bCondition2 == true )
			{
				return true;
			}
			break;
		}

		// An unrecognised check type never matches.
		return false;
	}

	/// <summary>
	/// 조건 체크.
	/// </summary>
	/// <param name="type">타입.</param>
	/// <param name="value">값.</param>
	/// <returns>조건 참/거짓.</returns>
	private bool InCondition( Constants.AIConditionType type, int value, Actor attacker, Actor target )
	{
		switch( type )
		{
		case Constants.AIConditionType.TimeCheck:
		{
			// A BattleStartTime of 0 or less means battle has not started, so time conditions stay
			// false; otherwise true once more than value seconds of game time have passed.
			if( attacker.BattleStartTime > 0.0f &&
			   attacker.BattleStartTime + (float)value < TimeManager.Instance.GetGameTime() )
			{
				return true;
			}
		}
			break;
		case Constants.AIConditionType.AllyHPCheck:
		{
			// HP ratio is truncated to int before comparing, so 30.9 counts as 30 and passes a
			// value of 30.
			if( (int)attacker.BattleInfo.HPRatio <= value )
			{
				return true;
			}
		}
			break;
		case Constants.AIConditionType.EnemyHPCheck:
		{
			if( (int)target.BattleInfo.HPRatio <= value )
			{
				return true;
			}
		}
			break;
		}

		// Unlisted condition types count as false, so an empty condition slot under And makes that
		// action never match.
		return false;
	}

    #region abstraction

    #region MEMBER_VALUES

	/// <summary>
	/// AI 테이블.
	/// ID, Info
	/// </summary>
	private Dictionary<int, AIInfo> m_mapAIInfo;
	
    #endregion // MEMBER_VALUES
    #endregion // abstraction
}
