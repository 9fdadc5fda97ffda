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
		public Coroutine StartCoroutine(IEnumerator inRoutine) { return Engine.StartCoroutine(this, inRoutine); }
		#endregion
	}
}
