// Stand-in for the Unity engine's Application: level loads are recorded (there are no scene files).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Level loads record the level asked for (Engine.LoadedLevels) and build the scene that the host
	/// registered for it with Engine.RegisterScene, if any; nothing is unloaded.
	/// </summary>
	public static class Application
	{
		internal static readonly List<string> s_LoadedLevels = new List<string>();

		/// <summary>Records the level and builds its registered scene at once.</summary>
		public static void LoadLevel(string inName)
		{
			s_LoadedLevels.Add(inName);
			Engine.BuildScene(inName);
		}

		/// <summary>Records the level; its registered scene is built at the start of the next frame, and the operation is then done.</summary>
		public static AsyncOperation LoadLevelAdditiveAsync(string inName)
		{
			s_LoadedLevels.Add(inName);
			AsyncOperation operation = new AsyncOperation();
			Engine.QueueLoad(inName, operation);
			return operation;
		}

		internal static void Reset() { s_LoadedLevels.Clear(); }
	}
}
