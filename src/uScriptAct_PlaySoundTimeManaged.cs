/*
 * Plays a clip by adding a fresh AudioSource to each target, registers it with TimeManager as a
 * world or player object, and tracks it in m_AudioSources. UpdateVolume and Stop act on every
 * tracked source, including sources from earlier Play calls. Stop leaves the sources in the list.
 * Update then destroys any source that is no longer playing, drops it from the list, and raises
 * Finished when the list becomes empty.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>Plays the specified AudioClip on the target GameObject.</summary>
/// <note>Plays AudioClip on the specified AudioSource component.</note>
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Play_Sound")]
[FriendlyName("Play Sound Time Managed", "Plays the specified AudioClip on the target GameObject.\n\nNote: This node will create a new instance of an AudioSource component when playing. If you wish to play a soud using a GameObjects existing AudioSource component, please use the Play AudioSource or Play AudioSource (OneShot) nodes instead.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Plays the specified AudioClip on the target GameObject.")]
[NodePath("!Project-Z/Actions/Audio")]

public class uScriptAct_PlaySoundTimeManaged : uScriptLogic
{
    public bool Out { get { return true; } }

    public enum TimeMode
    {
        World,
        Player
    }

    #region function members
		
		/// <summary>
		/// Shared by all methods: it holds every source created by Play until Update destroys it.
		/// </summary>
		private List<AudioSource> m_AudioSources = new List<AudioSource>();

		
        /// <summary>
        /// Plays the specified sound effect at the specified volume with the option of looping.
        /// </summary>
        /// <param name="audioClip">The AudioClip to play.</param>
        /// <param name="target">The GameObject to emit the sound from.</param>
        /// <param name="volume">The volume level (0.0-1.0) to play the audio clip at.</param>
        /// <param name="loop">Whether or not to loop the sound.</param>
        public void Play(AudioClip audioClip,
			GameObject[] target,
			float volume,
			bool loop,
			TimeMode mode)
        {
            // An empty target array or a null clip makes Play do nothing, and no source is added.
            if (target.Length > 0 && null != audioClip)
            {
				for(int i=0; i<target.Length; ++i)
				{
		            // A new component is added on every call, even if the object already has an
		            // AudioSource.
		            AudioSource audioSource = target[i].AddComponent<AudioSource>();
		            audioSource.clip = audioClip;
		            audioSource.volume = volume;
		            audioSource.loop = loop;
					
					if(mode == TimeMode.World)
						TimeManager.RegisterWorldObject(audioSource, false);
					else
						TimeManager.RegisterPlayerObject(audioSource, false);
					
		            audioSource.Play();
					
					m_AudioSources.Add(audioSource);
				}
            }
        }

		/// <summary>
		/// Only volume is used; the other parameters mirror Play's signature and are ignored.
		/// </summary>
		[FriendlyName("Update Volume")]
        public void UpdateVolume(AudioClip audioClip,
			GameObject[] target,
			float volume,
			bool loop,
			TimeMode mode)
        {
			foreach(AudioSource aSource in m_AudioSources)
			{
				aSource.volume = volume;
			}
        }

        public void Stop(
			[RequiresLink]
			[FriendlyName("Audio Clip", "The AudioClip to play.")]
			AudioClip audioClip,
			[FriendlyName("Target", "The GameObject to emit the sound from.")]
			GameObject[] target,
			[FriendlyName("Volume", "The volume level (0.0-1.0) to play the audio clip at.")]
			[SocketState(false, false)]
			[DefaultValue(1f)]
			float volume,
			[FriendlyName("Loop", "Whether or not to loop the sound.")]
			[SocketState(false, false)]
			bool loop,
			[FriendlyName("TimeMode", "")]
			[SocketState(false, false)]
			TimeMode mode)
        {
			if(m_AudioSources != null)
			{
				foreach(AudioSource aSource in m_AudioSources)
		    	{
					// Stopped sources stay tracked. Their isPlaying turns false, so the next
					// Update destroys and removes them.
					aSource.Stop();
						
					// Unregistering uses the mode passed to Stop, not the one used in Play, so
					// callers must pass the same mode.
					if(mode == TimeMode.World)
						TimeManager.UnregisterWorldObject(aSource);
					else
						TimeManager.UnregisterPlayerObject(aSource);
		    	}
			}
        }

        #region eventhandlers
        public event EventHandler Finished;

        public void Update()
        {
			// Returning early on an empty list means Finished fires only on the call that empties
			// the list, not on every later call.
			if(m_AudioSources.Count == 0)
			{ return; }
			
			for(int i=0; i<m_AudioSources.Count; ++i)
			{
				if(!m_AudioSources[i].isPlaying)
				{
					AudioSource aSource = m_AudioSources[i];
					GameObject.Destroy(aSource);
					
					m_AudioSources.RemoveAt(i);
					// Stepping back re-checks the element shifted into slot i. For example, with
					// [A, B] and A done, B moves to index 0, i goes to -1 and then 0, so B is not
					// skipped.
					i--;
				}
			}
		
			if((m_AudioSources.Count == 0) && Finished != null)
			{ Finished(this, new System.EventArgs()); }
		}
		
        #endregion
		
    #endregion
}
