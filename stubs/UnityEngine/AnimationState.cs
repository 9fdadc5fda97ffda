// Stand-in for the Unity engine's AnimationState: one clip's play state inside an Animation.
namespace UnityEngine
{
	/// <summary>The play state of a clip in an Animation: its play position and whether it plays.</summary>
	public sealed class AnimationState
	{
		#region Fields
		internal readonly AnimationClip m_Clip;
		internal readonly string m_Name;
		internal bool m_Playing;
		#endregion

		internal AnimationState(AnimationClip inClip, string inName)
		{
			m_Clip = inClip;
			m_Name = inName;
		}

		#region Properties
		/// <summary>Play position in seconds.</summary>
		public float time { get; set; }

		/// <summary>The clip's length in seconds.</summary>
		public float length { get { return m_Clip != null ? m_Clip.length : 0f; } }
		#endregion

		/// <summary>Advances the play position by scaled game time; the state stops at the clip's end.</summary>
		internal void Advance(float inDeltaTime)
		{
			if (!m_Playing)
				return;
			time += inDeltaTime;
			if (time >= length)
			{
				m_Playing = false;
				time = 0f;
			}
		}
	}
}
