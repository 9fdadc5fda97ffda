// Stand-in for the Unity engine's MonoBehaviour: scripts with coroutines.
using System.Collections;

namespace UnityEngine
{
	/// <summary>
	/// The base of scripts. The engine sends it messages by name (Awake, Start, Update ...) and runs its coroutines.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		#region Fields
		internal bool m_Started;
		#endregion

		#region Properties
		/// <summary>Whether OnGUI lays out with GUILayout (kept only).</summary>
		public bool useGUILayout { get; set; } = true;
		#endregion

		#region Coroutines
		/// <summary>Starts a coroutine: it runs at once up to its first yield.</summary>
		public Coroutine StartCoroutine(IEnumerator inRoutine) { return Engine.StartCoroutine(this, inRoutine, null); }

		/// <summary>Starts the coroutine method of that name (with at most one argument).</summary>
		public Coroutine StartCoroutine(string inMethodName, object inValue)
		{
			object result = Engine.InvokeWithResult(this, inMethodName, inValue);
			return result is IEnumerator routine ? Engine.StartCoroutine(this, routine, inMethodName) : null;
		}

		public Coroutine StartCoroutine(string inMethodName) { return StartCoroutine(inMethodName, null); }

		/// <summary>Stops the coroutines started by that method name.</summary>
		public void StopCoroutine(string inMethodName) { Engine.StopCoroutines(this, c => c.m_MethodName == inMethodName); }

		public void StopCoroutine(IEnumerator inRoutine) { Engine.StopCoroutines(this, c => c.m_Root == inRoutine); }

		public void StopCoroutine(Coroutine inRoutine) { Engine.StopCoroutines(this, c => c == inRoutine); }

		public void StopAllCoroutines() { Engine.StopCoroutines(this, c => true); }
		#endregion
	}
}
