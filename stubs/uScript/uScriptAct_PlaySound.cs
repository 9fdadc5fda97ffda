// Stand-in for uScript's stock node uScriptAct_PlaySound: plays a clip on the targets' audio sources.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays a clip on the AudioSource of each target (adding one where there is none), stops it and
/// sets its volume. The graph calls Update every frame; Finished fires once none of the sources
/// it started plays any more.
/// </summary>
public class uScriptAct_PlaySound : uScriptLogic
{
	public delegate void uScriptEventHandler(object inSender, EventArgs inArgs);

	/// <summary>Fires when none of the sources started by Play plays any more.</summary>
	public event uScriptEventHandler Finished;

	private List<AudioSource> m_Playing = new List<AudioSource>();

	public void Play(AudioClip inClip, GameObject[] inTargets, float inVolume, bool inLoop)
	{
		foreach (GameObject target in inTargets)
		{
			AudioSource source = target.GetComponent<AudioSource>();
			if (source == null)
			{
				source = target.AddComponent<AudioSource>();
			}
			source.clip = inClip;
			source.volume = inVolume;
			source.loop = inLoop;
			source.Play();
			if (!m_Playing.Contains(source))
			{
				m_Playing.Add(source);
			}
		}
	}

	public void Stop(AudioClip inClip, GameObject[] inTargets, float inVolume, bool inLoop)
	{
		foreach (GameObject target in inTargets)
		{
			AudioSource source = target.GetComponent<AudioSource>();
			if (source != null)
			{
				source.Stop();
			}
		}
	}

	public void UpdateVolume(AudioClip inClip, GameObject[] inTargets, float inVolume, bool inLoop)
	{
		foreach (GameObject target in inTargets)
		{
			AudioSource source = target.GetComponent<AudioSource>();
			if (source != null)
			{
				source.volume = inVolume;
			}
		}
	}

	/// <summary>
	/// Fires Finished once every source that Play started has stopped playing.
	/// </summary>
	public void Update()
	{
		if (m_Playing.Count == 0)
		{
			return;
		}
		foreach (AudioSource source in m_Playing)
		{
			if (source != null && source.isPlaying)
			{
				return;
			}
		}
		m_Playing.Clear();
		if (Finished != null)
		{
			Finished(this, new EventArgs());
		}
	}
}
