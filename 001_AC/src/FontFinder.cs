/*
 * Hands its assigned font to FontManager on Awake, but only when the manager holds none yet.
 */
using UnityEngine;

public class FontFinder : MonoBehaviour
{
	public UIFont Font;

	void Awake()
	{
		if( Font == null )
			return;

		if( MonoSingleton<FontManager>.Instance.UIFont == null )
			MonoSingleton<FontManager>.Instance.LoadFont(Font);
	}
}
