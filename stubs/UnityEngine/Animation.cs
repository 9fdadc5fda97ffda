// Stand-in for the Unity engine's (legacy) Animation component: plays clips by name over game time.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Holds named clips (AnimationStates) and plays one at a time: its play position advances with
	/// scaled game time each frame and it stops at the clip's end. Nothing is animated.
	/// </summary>
	public sealed class Animation : Behaviour
	{
		#region Fields
		private readonly List<AnimationState> m_States = new List<AnimationState>();
		#endregion

		/// <summary>The state of the clip of that name, or null.</summary>
		public AnimationState this[string inName] { get { return m_States.Find(s => s.m_Name == inName); } }

		#region Methods
		/// <summary>Adds the clip under a name (replacing a clip of that name).</summary>
		public void AddClip(AnimationClip inClip, string inNewName)
		{
			m_States.RemoveAll(s => s.m_Name == inNewName);
			m_States.Add(new AnimationState(inClip, inNewName));
		}

		/// <summary>Plays the clip of that name from where it is (from its start when stopped), stopping the others; false when there is none.</summary>
		public bool Play(string inName)
		{
			AnimationState state = this[inName];
			if (state == null)
				return false;
			foreach (AnimationState other in m_States)
				if (other != state)
					other.m_Playing = false;
			state.m_Playing = true;
			return true;
		}

		public bool IsPlaying(string inName)
		{
			AnimationState state = this[inName];
			return state != null && state.m_Playing;
		}

		/// <summary>Stops every clip and rewinds it.</summary>
		public void Stop()
		{
			foreach (AnimationState state in m_States)
			{
				state.m_Playing = false;
				state.time = 0f;
			}
		}

		internal override void Tick()
		{
			if (!enabled)
				return;
			foreach (AnimationState state in m_States.ToArray())
				state.Advance(Time.deltaTime);
		}
		#endregion
	}
}
