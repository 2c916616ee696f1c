// Stand-in for the Unity engine (UnityEngine 4.x API): Input for a player with no keyboard, mouse or touch
// attached: no key or button is ever down and the pointer rests at the origin.
namespace UnityEngine
{
	public enum KeyCode
	{
		Return = 13,
		Escape = 27,
		Alpha8 = 56,
		B = 98,
		C = 99,
		N = 110,
		O = 111,
		P = 112,
		V = 118,
		X = 120,
		Z = 122,
		Insert = 277,
	}

	public static class Input
	{
		public static Vector3 mousePosition
		{
			get { return Vector3.zero; }
		}

		public static bool GetKeyDown(KeyCode key) { return false; }
		public static bool GetKeyUp(KeyCode key) { return false; }
		public static bool GetMouseButton(int button) { return false; }
		public static bool GetMouseButtonDown(int button) { return false; }
		public static bool GetMouseButtonUp(int button) { return false; }
		public static bool GetButtonUp(string buttonName) { return false; }
	}
}
