// Stand-in for the Unity engine's Debug: writes to the console.
using System;

namespace UnityEngine
{
	/// <summary>Logging to the console. Errors are also kept in Engine.LoggedErrors for tests.</summary>
	public static class Debug
	{
		public static void Log(object inMessage) { Console.WriteLine(inMessage); }

		public static void LogWarning(object inMessage) { Console.WriteLine("Warning: " + inMessage); }

		public static void LogError(object inMessage)
		{
			Engine.s_LoggedErrors.Add(Convert.ToString(inMessage));
			Console.WriteLine("Error: " + inMessage);
		}

		/// <summary>Pauses the editor in Unity; there is no editor here, so it only says so.</summary>
		public static void Break() { Console.WriteLine("Debug.Break"); }
	}
}
