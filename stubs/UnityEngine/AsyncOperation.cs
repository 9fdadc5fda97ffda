// Stand-in for the Unity engine's AsyncOperation: a load that finishes in a later frame.
namespace UnityEngine
{
	/// <summary>An asynchronous load; a coroutine can yield it to wait until isDone.</summary>
	public sealed class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; private set; }

		internal void Complete() { isDone = true; }
	}
}
