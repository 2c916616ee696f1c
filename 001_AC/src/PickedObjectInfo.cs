/*
 * Records one picked object with the time it was picked, plus a fixed pool of MaterialInfo slots
 * sized by LogicDefine.eLC_MaxChangeMaterialNum.
 */
using UnityEngine;

public class PickedObjectInfo
{
	public GameObject			m_PickedObject				= null;
	public float				m_fLastPickedTime			= 0.0f;
	
	public MaterialInfo[]		m_arrMaterialInfo			= null;

	public PickedObjectInfo()
	{
		int maxChangeMaterialNum = (int)LogicDefine.eLC_MaxChangeMaterialNum;
		m_arrMaterialInfo = new MaterialInfo[ maxChangeMaterialNum ];
		
		for(int i = 0; i < maxChangeMaterialNum; ++i)
		{
			m_arrMaterialInfo[ i ] = new MaterialInfo();
		}
	}

	/// <summary>
	/// Returns the first slot whose IsEmpty is true, or null when every slot is in use.
	/// </summary>
	public MaterialInfo GetEmptyMaterialInfo()
	{
		for(int i = 0; i < (int)LogicDefine.eLC_MaxChangeMaterialNum; ++i)
		{
			if(m_arrMaterialInfo[ i ].IsEmpty() == true)
			{
				return m_arrMaterialInfo[ i ];
			}
		}
		
		return null;
	}

	public void SetInfo(GameObject pickedObject, float lastPickedTime)
	{
		m_PickedObject				= pickedObject;
		m_fLastPickedTime			= lastPickedTime;
	}

	/// <summary>
	/// Empties every slot and resets the object and time so IsEmpty reports true.
	/// </summary>
	public void Clear()
	{
		for(int i = 0; i < (int)LogicDefine.eLC_MaxChangeMaterialNum; ++i)
		{
			m_arrMaterialInfo[ i ].Clear();
		}
		
		m_PickedObject				= null;
		m_fLastPickedTime			= 0.0f;
	}
	
	/// <summary>
	/// True only when both the object is null and the time is exactly 0.
	/// </summary>
	public bool IsEmpty()
	{
		if(m_PickedObject == null && m_fLastPickedTime == 0.0f)
		{
			return true;
		}

		return false;
	}
}
