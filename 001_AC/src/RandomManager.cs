/*
 * Seeds UnityEngine.Random from the UTC clock in Init and wraps its integer Range.
 */
using System;

using UnityEngine;

public class RandomManager : MonoSingleton<RandomManager> {

	// Methods -------------------

	public override void Init( ) {
		base.Init( );

		UnityEngine.Random.seed = (int)DateTime.UtcNow.Ticks;
	}

	public bool Dice( int probability, int max = 100 ) {
		int rand = Range( 0, max );
		// Range excludes max, so Dice(30) is true for rolls 0 to 29: 30 chances in 100.
		return (probability > rand);
	}

	public int Range( int min, int max ) {
		return UnityEngine.Random.Range( min, max );
	}

}
