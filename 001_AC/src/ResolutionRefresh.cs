/*
 * On Awake, shrinks the resolution so the pixel count stays near 1920×1080 with the aspect ratio
 * kept, then loads Intro, delayed by 0.1 s after a resize.
 */
using UnityEngine;

public class ResolutionRefresh : MonoBehaviour {

	// Methods -------------------

	void Awake( ) {
		float height = Screen.height;
		float width = Screen.width;

		float divideMagic = 2073600;//1920*1080
		float current = width * height;
		float ratio = current / divideMagic; //아래 해상도의 몇배인지...

		if (ratio > 1.0f)
		{
			// The square root turns the area ratio into a side ratio: 3840×2160 gives an area
			// ratio of 4, then 2, so the result is 1920×1080.
			ratio = Mathf.Sqrt(ratio); //넓이이므로 루트

			float newWidth = width/ratio;
			float newHeight = height/ratio;

			int nNewW = (int)newWidth;
			int nNewH = (int)newHeight;

			Debug.Log( string.Format("SetResolution {0}*{1}, {2}*{3}", Screen.width, Screen.height, nNewW, nNewH ));
			Screen.SetResolution(nNewW, nNewH, Screen.fullScreen);

			Invoke( "GoIntro", 0.1f );
		}
		else
		{
			GoIntro( );
		}
	}

	void GoIntro( ) {
		Application.LoadLevel( "Intro" );
	}
}
