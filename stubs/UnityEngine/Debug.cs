using System;

// Stand-in for the Unity engine: the log, written to standard error.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Write("Log", message);
		}

		public static void LogWarning(object message)
		{
			Write("Warning", message);
		}

		public static void LogError(object message)
		{
			Write("Error", message);
		}

		private static void Write(string type, object message)
		{
			Console.Error.WriteLine(type + ": " + message);
		}
	}
}
