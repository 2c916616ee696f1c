/*
 * Relays Start, OnEnable, OnDisable and OnDestroy to public delegates, letting other code react to
 * this object's lifecycle. OnDestroy runs its delegate and then clears all four.
 */
using System;

using UnityEngine;

public class ObjectEventHandler : MonoBehaviour {
	
	// Delegate ------------------

	public delegate void	ObjectEventHandlerEvent( );

	// MemberVariable ------------



	public ObjectEventHandlerEvent OnStartEvent = null;
	public ObjectEventHandlerEvent OnEnableEvent = null;			
	public ObjectEventHandlerEvent OnDisableEvent = null;
	public ObjectEventHandlerEvent OnDestroyEvent = null;

	// Methods -------------------

	  void Start( ) {
		if( OnStartEvent != null ) {
			OnStartEvent( );
		}
	}

	  /// <summary>
	  /// OnEnable already runs inside AddComponent on an active object, so a delegate assigned
	  /// afterwards misses that first call.
	  /// </summary>
	  void   OnEnable( ) {
		if( OnEnableEvent != null ) {
			OnEnableEvent( );
		}
	}

    void   OnDisable( ) {
		if( OnDisableEvent != null ) {
			OnDisableEvent( );
		}
	}

    void   OnDestroy( ) {
		if( OnDestroyEvent != null ) {
			OnDestroyEvent( );
		}

		OnStartEvent = null;
		OnDisableEvent = null;
		OnEnableEvent = null;
		OnDestroyEvent = null;
	}

}
