// Stand-in for the Unity engine (UnityEngine 4.x API): Debug, writing log lines to the console
// (logs to standard output, warnings prefixed, errors and exceptions to standard error).
using System;

namespace UnityEngine
{
	enum LogType
	{
		Error = 0,
		Assert = 1,
		Warning = 2,
		Log = 3,
		Exception = 4,
	}

	public static class Debug
	{
		public static bool isDebugBuild
		{
			get { return true; }
		}

		public static void Log(object message)
		{
			Write(LogType.Log, message);
		}

		public static void LogWarning(object message)
		{
			Write(LogType.Warning, message);
		}

		public static void LogError(object message)
		{
			Write(LogType.Error, message);
		}

		public static void LogException(Exception exception)
		{
			Write(LogType.Exception, exception);
		}

		static void Write(LogType type, object message)
		{
			string text = message == null ? "Null" : message.ToString();
			switch (type)
			{
				case LogType.Log:
					Console.Out.WriteLine(text);
					break;
				case LogType.Warning:
					Console.Out.WriteLine("Warning: " + text);
					break;
				default:
					Console.Error.WriteLine((type == LogType.Exception ? "Exception: " : "Error: ") + text);
					break;
			}
		}
	}
}
