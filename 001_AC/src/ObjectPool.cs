/*
 * Fixed-size pool filled once by the create callback with indexes 0 to count-1. Spawn returns the
 * first inactive object and stamps it with the TimeManager time, Despawn frees an object by
 * reference, and Reset frees all of them.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class ObjectPool<T> where T : class {

	// InnerClass
	public class ObjectInfo {
		public float 	Time;
		public bool	 	Activate	= false;
		public T		Object		= null; 

		public ObjectInfo( float time, bool activate, T obj ) {
			Time = time;
			Activate = activate;
			Object = obj;
		}
	}

	// Delegate ------------------

	public delegate T	OnCreate( int index );

	// MemberVariable ------------

	List<ObjectInfo>	m_Objects	= null;

	// Methods -------------------

	public ObjectPool( int count, OnCreate createFunction ) {
		m_Objects = new List<ObjectInfo>(count);
		for( int j = 0; j < count; j++ ) {
			m_Objects.Add(new ObjectInfo(-1.0f, false, createFunction(j)));
		}
	}

	public T Spawn( bool log = false ) {
		float fTime = float.MaxValue;
		T tObject = null;

	    for( int i = 0; i < m_Objects.Count; i++ ) {
	        ObjectInfo obj = m_Objects[i];
	        if( obj.Activate == false ) {
	            obj.Time = MonoSingleton<TimeManager>.Instance.GetTime( );
	            obj.Activate = true;
	            return obj.Object;
	        }

	        // When every entry is active, the one with the smallest Time (spawned earliest) is
	        // returned without being re-stamped. With times 3.0, 1.5 and 2.0 the second comes
	        // back, and it keeps coming back on later calls. An empty pool gives null.
	        if( fTime > obj.Time ) {
	            fTime = obj.Time;
				tObject = obj.Object;
	        }
	    }

	    return tObject;
	}

	public bool Despawn( T obj, bool log = false )
	{
	    for( int i = 0; i < m_Objects.Count; i++ ) {
			ObjectInfo ob = m_Objects[i];
			if( ob.Object == obj ) {
				ob.Activate = false;
				return true;
			}
		}

		return false;
	}

	public void Reset( )
	{
	    for( int i = 0; i < m_Objects.Count; i++ ) {
	        ObjectInfo obj = m_Objects[i];
	        if( obj.Activate ) {
	            obj.Activate = false;
	            obj.Time = -1.0f;
			}
	    }
	}
}
