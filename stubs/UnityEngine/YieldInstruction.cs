// Stand-in for the Unity engine's YieldInstruction and the waits a coroutine can yield.
namespace UnityEngine
{
	/// <summary>The base of what a coroutine yields to wait.</summary>
	public class YieldInstruction
	{
	}

	/// <summary>Waits the given seconds of scaled game time.</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;

		public WaitForSeconds(float inSeconds) { m_Seconds = inSeconds; }
	}

	/// <summary>Waits until after the next fixed (physics) step.</summary>
	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}
}
