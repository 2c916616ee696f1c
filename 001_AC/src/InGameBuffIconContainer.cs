/*
 * Manages a fixed row of buff slots backed by a list of active buff records drawn from an object
 * pool. Init must run first, because it creates the slots and the pool. AddIcon and RemoveIcon
 * spawn or despawn a record keyed by skill factor set, icon ID and buff type. RefreshBuffIcons
 * then rebinds the records to slots in list order, so removing one record shifts the later ones
 * left. Records past the last slot are still ticked by Update, and they show only after removals
 * move them into slot range.
 */
using UnityEngine;
using System.Collections.Generic;


public class InGameBuffIconContainer : MonoBehaviour
{
	InGameBuffIcon[] m_BuffIcons = new InGameBuffIcon[ Constants.InGameBuffCount ];
	List<InGameBuffIconInfo> m_listActiveInGameBuffIconInfo = new List<InGameBuffIconInfo>();
	ObjectPool<InGameBuffIconInfo> m_plBuffIconInfo;
	bool m_IsBuff;


	public void Init( bool isBuff, string childName )
	{
		m_IsBuff = isBuff;
		gameObject.SetActive( true );

		for( int i = 0; i < Constants.InGameBuffCount; ++i )
		{
			// Child names are childName plus a two-digit 1-based index: with childName "Buff", i =
			// 0 gives "Buff01" and i = 9 gives "Buff10".
			m_BuffIcons[i] = transform.FindChild( string.Format( "{0}{1:00}", childName, i + 1 ) ).gameObject.AddComponent<InGameBuffIcon>();
			m_BuffIcons[i].Init();
		}

		// The record pool is sized by its own constant, separate from the slot count.
		m_plBuffIconInfo = new ObjectPool<InGameBuffIconInfo>( Constants.InGameBuffInfoCount, InGameBuffIconInfo.CreateInGameBuffIconInfo );
	}


	/// <summary>
	/// Returns the first hidden slot in index order, or null when every slot is active.
	/// </summary>
	InGameBuffIcon FindEmptyBuffIcon()
	{
		for( int i = 0; i < Constants.InGameBuffCount; ++i )
		{
			if( m_BuffIcons[i].gameObject.activeSelf == false )
			{
				return m_BuffIcons[i];
			}
		}

		return null;
	}

	public void AddIcon( SkillFactorSet skillFactorSet, int iconID, float duration, Constants.BuffType buffType )
	{
		// inGameBuffIcon is null when every slot is in use; the record then has no slot until a
		// refresh binds one.
		InGameBuffIcon inGameBuffIcon = FindEmptyBuffIcon();

		AddBuffIconInfo( skillFactorSet, iconID, duration, buffType, inGameBuffIcon );
	}


	public void RemoveIcon( SkillFactorSet skillFactorSet, int iconID, Constants.BuffType buffType )
	{
		RemoveBuffIconInfo( skillFactorSet, iconID, buffType );
	}


	void AddBuffIconInfo( SkillFactorSet skillFactorSet, int iconID, float duration, Constants.BuffType buffType, InGameBuffIcon buffIcon )
	{
		InGameBuffIconInfo inGameBuffIconInfo = m_plBuffIconInfo.Spawn();
		inGameBuffIconInfo.SetInfo( skillFactorSet, iconID, duration, buffType, buffIcon );
		m_listActiveInGameBuffIconInfo.Add( inGameBuffIconInfo );

		// Refreshes only while every record fits in a slot. Once the list outgrows the slots, the
		// new record sits past the visible range and the shown slots are left as they are.
		if( m_listActiveInGameBuffIconInfo.Count <= Constants.InGameBuffCount )
		{
			RefreshBuffIcons();
		}
	}


	void RemoveBuffIconInfo( SkillFactorSet skillFactorSet, int iconID, Constants.BuffType buffType )
	{
		InGameBuffIconInfo inGameBuffIconInfo = GetBuffIconInfo( skillFactorSet, iconID, buffType );

		if( inGameBuffIconInfo == null ){ return; }

		m_plBuffIconInfo.Despawn( inGameBuffIconInfo );

		// Removal shifts the later records down, and the refresh below rebinds each one to its new
		// slot index.
		m_listActiveInGameBuffIconInfo.Remove( inGameBuffIconInfo );

		RefreshBuffIcons();
	}


	/// <summary>
	/// Linear search that returns the first record matching all three keys.
	/// </summary>
	public InGameBuffIconInfo GetBuffIconInfo( SkillFactorSet skillFactorSet, int iconID, Constants.BuffType buffType )
	{
		for( int i = 0; i < m_listActiveInGameBuffIconInfo.Count; ++i )
		{
			InGameBuffIconInfo inGameBuffIconInfo = m_listActiveInGameBuffIconInfo[i];

			if( inGameBuffIconInfo.IsSame( skillFactorSet, iconID, buffType ) )
			{
				return inGameBuffIconInfo;
			}
		}

		return null;
	}


	public void Clear()
	{
		m_listActiveInGameBuffIconInfo.Clear();

		RefreshBuffIcons();
	}


	public void RefreshBuffIcons()
	{
		int scrollListCount = m_listActiveInGameBuffIconInfo.Count;

		for( int i = 0; i < Constants.InGameBuffCount; ++i )
		{
			if( i < scrollListCount )
			{
				InGameBuffIconInfo inGameBuffIconInfo = m_listActiveInGameBuffIconInfo[i];
				inGameBuffIconInfo.SetInGameBuffIcon( m_BuffIcons[i] );
			}
			else
			{
				// Past the list end, active slots are hidden. The loop stops at the first inactive
				// slot, because it treats the active slots as contiguous from index 0.
				if( m_BuffIcons[i].IsActive() )
				{
					m_BuffIcons[i].Remove();
				}
				else
				{
					break;
				}
			}
		}
	}


	void Update()
	{
		// Ticks every active record, including any beyond the visible slots, so their remaining
		// time keeps falling.
		for( int i = 0; i < m_listActiveInGameBuffIconInfo.Count; ++i )
		{
			m_listActiveInGameBuffIconInfo[i].Update();
		}
	}
}
