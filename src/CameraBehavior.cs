using UnityEngine;

namespace Script
{
	/// <summary>
	/// Plays a camera animation (a cutscene) on the Animation of its object while it is enabled:
	/// enabling it plays m_AnimationClip, and it disables itself when the clip has played to its
	/// end. Each play ends with OnAnimationFinished, whether the clip ran out or was stopped. The
	/// static ForceStart and ForceStop drive the level's cutscene camera, the last one that woke up.
	/// </summary>
	public class CameraBehavior : SingletonBehaviour<CameraBehavior>
	{
		#region Events

		public delegate void OnAnimationFinishedDelegate();

		/// <summary>
		/// Raised when a camera animation stops playing.
		/// </summary>
		public static event OnAnimationFinishedDelegate OnAnimationFinished;

		#endregion

		#region Fields

		/// <summary>
		/// The clip played when the behaviour is enabled.
		/// </summary>
		public AnimationClip m_AnimationClip;

		/// <summary>
		/// The clip that Play started, null when none plays: a new m_AnimationClip given while it
		/// plays is played from its start.
		/// </summary>
		private AnimationClip m_PlayedClip;

		#endregion

		#region Public interface

		/// <summary>
		/// Plays inClip on the cutscene camera from its start. Without a cutscene camera or a clip
		/// nothing plays and OnAnimationFinished is raised at once.
		/// </summary>
		public static void ForceStart(AnimationClip inClip)
		{
			if (m_THIS == null || inClip == null)
			{
				Debug.LogWarning("CameraBehavior: no cutscene camera or clip to play");
				RaiseAnimationFinished();
				return;
			}

			m_THIS.m_AnimationClip = inClip;
			if (m_THIS.enabled)
			{
				m_THIS.Play();
			}
			else
			{
				m_THIS.enabled = true;
			}
		}

		/// <summary>
		/// Stops the cutscene camera's animation.
		/// </summary>
		public static void ForceStop()
		{
			if (m_THIS != null)
			{
				m_THIS.enabled = false;
			}
		}

		#endregion

		#region Unity

		void OnEnable()
		{
			Play();
		}

		void Update()
		{
			if (m_PlayedClip != null && m_PlayedClip != m_AnimationClip)
			{
				Play();
			}
			else if (m_PlayedClip != null && !GetComponent<Animation>().IsPlaying(m_AnimationClip.name))
			{
				enabled = false;
			}
		}

		void OnDisable()
		{
			if (m_PlayedClip == null)
			{
				return;
			}

			m_PlayedClip = null;
			Animation anim = GetComponent<Animation>();
			if (anim != null)
			{
				anim.Stop();
			}
			RaiseAnimationFinished();
		}

		#endregion

		#region Implementation

		/// <summary>
		/// Plays m_AnimationClip from its start. Without a clip there is nothing to play and the
		/// behaviour only turns off; without an Animation the play ends at once.
		/// </summary>
		private void Play()
		{
			if (m_AnimationClip == null)
			{
				enabled = false;
				return;
			}

			m_PlayedClip = m_AnimationClip;

			Animation anim = GetComponent<Animation>();
			if (anim == null)
			{
				Debug.LogWarning("CameraBehavior: " + name + " has no Animation to play " + m_AnimationClip.name);
				enabled = false;
				return;
			}

			if (anim[m_AnimationClip.name] == null)
			{
				anim.AddClip(m_AnimationClip, m_AnimationClip.name);
			}
			anim.Stop();
			anim.Play(m_AnimationClip.name);
		}

		private static void RaiseAnimationFinished()
		{
			if (OnAnimationFinished != null)
			{
				OnAnimationFinished();
			}
		}

		#endregion
	}
}
