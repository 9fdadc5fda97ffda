// Stand-in for the Unity engine's Time: the clock that Engine.Step advances.
namespace UnityEngine
{
	/// <summary>
	/// Game time. Engine.Step(dt) advances time by dt * timeScale and the unscaled clock
	/// (unscaledDeltaTime, realtimeSinceStartup) by dt, so runs are repeatable.
	/// </summary>
	public static class Time
	{
		#region Properties
		/// <summary>Scaled seconds since the start.</summary>
		public static float time { get; internal set; }

		/// <summary>Scaled seconds of the current frame (fixedDeltaTime during FixedUpdate).</summary>
		public static float deltaTime { get; internal set; }

		/// <summary>Unscaled seconds of the current frame.</summary>
		public static float unscaledDeltaTime { get; internal set; }

		/// <summary>Unscaled seconds since the start (the frames stepped, not the wall clock).</summary>
		public static float realtimeSinceStartup { get; internal set; }

		/// <summary>Speed of game time: 0 pauses, 1 is normal.</summary>
		public static float timeScale { get; set; } = 1f;

		/// <summary>Scaled seconds of a fixed (physics) step.</summary>
		public static float fixedDeltaTime { get; set; } = 0.02f;

		/// <summary>Frames stepped since the start.</summary>
		internal static int frameCount { get; set; }
		#endregion

		internal static void Reset()
		{
			time = 0f;
			deltaTime = 0f;
			unscaledDeltaTime = 0f;
			realtimeSinceStartup = 0f;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
			frameCount = 0;
		}
	}
}
