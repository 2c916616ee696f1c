// Stand-in for the Unity engine (UnityEngine 4.x API): Screen (a fixed 1280x720 window unless
// SetResolution is called), SleepTimeout and Handheld (a desktop player: no vibration, no activity indicator).
namespace UnityEngine
{
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static bool fullScreen { get; set; }
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		Small = 2,
	}

	public static class Handheld
	{
		public static void Vibrate()
		{
		}

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
		}

		public static void StartActivityIndicator()
		{
		}

		public static void StopActivityIndicator()
		{
		}
	}
}
