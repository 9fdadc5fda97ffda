// Stand-in for the Unity engine's Coroutine: a running IEnumerator owned by a MonoBehaviour.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// A running coroutine. It keeps a stack of enumerators (nested IEnumerators run inside it) and what
	/// it is waiting for. Yielding it from another coroutine waits until it is done.
	/// </summary>
	public sealed class Coroutine : YieldInstruction
	{
		#region Fields
		internal MonoBehaviour m_Owner;
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal bool m_Done;
		/// <summary>What the coroutine waits for: null (next frame), a WaitForSeconds, a Coroutine, ...</summary>
		internal object m_Wait;
		internal double m_WaitUntil;
		internal int m_ResumeFrame;
		#endregion
	}
}
