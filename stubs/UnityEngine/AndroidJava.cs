// Stand-in for the Unity engine (UnityEngine 4.x API): the Android Java bridge. This player runs no Java VM,
// so the bridge does nothing: calls are ignored and every value read is the type's default (null for objects).
namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public AndroidJavaObject(string className, params object[] args)
		{
		}

		public void Call(string methodName, params object[] args)
		{
		}

		public FieldType GetStatic<FieldType>(string fieldName)
		{
			return default(FieldType);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}
