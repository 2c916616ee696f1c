/*
 * Calls to both methods are dropped at compile time unless ENABLE_PROFILER is defined; at run
 * time, Enable gates them.
 */
using System.Diagnostics;

using UnityEngine;

public class ProfileManager : MonoSingleton<ProfileManager> {

	// MemberVariable ------------

	public	bool	Enable	= false;

	// Methods -------------------

	[Conditional("ENABLE_PROFILER")]
	public void BeginProfile( string name ) {
		if( Enable == false ) {
			return;
		}
	}

	[Conditional("ENABLE_PROFILER")]
	public void EndSample( ) {
		if( Enable == false ) {
			return;
		}
	}

}
