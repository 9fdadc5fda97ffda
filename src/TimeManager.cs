using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's two clocks. The world's time scale is the engine's (Time.timeScale: Time.time,
/// Time.deltaTime and WaitForSeconds run at it); the player's time scale is the player's own and
/// may run faster than the world's (slow motion). Sounds registered in a group (World or Player)
/// play at that group's speed. Changes may go over a transition in real time.
/// The static functions work on the scene's TimeManager, made on a hidden object when there is none.
/// </summary>
public class TimeManager : SingletonBehaviour<TimeManager>
{
	#region Constants

	/// <summary>
	/// The lowest world scale that compensation divides by, so that a stopped world does not divide
	/// by zero.
	/// </summary>
	private const float MIN_TIME_SCALE = 0.0001f;

	#endregion

	#region Classes

	/// <summary>
	/// A sound in a time group; with m_UnregisterWhenStopped it leaves the group once it stops.
	/// </summary>
	private class TimedSource
	{
		public AudioSource m_Source;
		public bool m_UnregisterWhenStopped;
	}

	#endregion

	#region Variables

	private float m_PlayerTimeScale = 1.0f;

	private bool m_InTransition = false;
	private float m_FromWorld;
	private float m_FromPlayer;
	private float m_ToWorld;
	private float m_ToPlayer;
	private float m_TransitionDuration;
	private float m_TransitionElapsed;

	private List<TimedSource> m_WorldObjects = new List<TimedSource>();
	private List<TimedSource> m_PlayerObjects = new List<TimedSource>();

	#endregion

	#region Accessors

	/// <summary>
	/// How fast the world runs: 1 is normal, below 1 is slow motion.
	/// </summary>
	public static float WorldTimeScale
	{
		get { return Time.timeScale; }
	}

	/// <summary>
	/// How fast the player runs: 1 is normal.
	/// </summary>
	public static float PlayerTimeScale
	{
		get { return (m_THIS != null) ? m_THIS.m_PlayerTimeScale : 1.0f; }
	}

	/// <summary>
	/// What world-scaled time is multiplied by to give real time (1 / WorldTimeScale): e.g.
	/// Time.deltaTime * WorldTimeCompensation runs at real speed however slow the world is.
	/// </summary>
	public static float WorldTimeCompensation
	{
		get { return 1.0f / Mathf.Max(WorldTimeScale, MIN_TIME_SCALE); }
	}

	#endregion

	#region Unity

	/// <summary>
	/// Moves a running transition on by the frame's real time, then keeps the registered sounds
	/// at their group's speed.
	/// </summary>
	private void Update()
	{
		if (m_InTransition)
		{
			m_TransitionElapsed += Time.unscaledDeltaTime;
			float t = Mathf.Clamp01(m_TransitionElapsed / m_TransitionDuration);
			Apply(Mathf.Lerp(m_FromWorld, m_ToWorld, t), Mathf.Lerp(m_FromPlayer, m_ToPlayer, t));
			if (t >= 1.0f) m_InTransition = false;
		}
		UpdateSources();
	}

	#endregion

	#region Functions

	/// <summary>
	/// Sets the world's and the player's time scales, at once when inTransition is 0 or less, else
	/// moving to them over inTransition real seconds. A newer call replaces a running transition.
	/// </summary>
	public static void SetTimeSpeed(float inWorldTimeScale, float inPlayerTimeScale, float inTransition)
	{
		TimeManager manager = GetOrCreate();
		if (inTransition <= 0.0f)
		{
			manager.m_InTransition = false;
			manager.Apply(inWorldTimeScale, inPlayerTimeScale);
			return;
		}

		manager.m_FromWorld = WorldTimeScale;
		manager.m_FromPlayer = manager.m_PlayerTimeScale;
		manager.m_ToWorld = inWorldTimeScale;
		manager.m_ToPlayer = inPlayerTimeScale;
		manager.m_TransitionDuration = inTransition;
		manager.m_TransitionElapsed = 0.0f;
		manager.m_InTransition = true;
	}

	/// <summary>
	/// Waits inSeconds of real time, however the world's time scale changes meanwhile
	/// (run it with StartCoroutine).
	/// </summary>
	public static IEnumerator WaitForSecondsWorldCompensated(float inSeconds)
	{
		float elapsed = 0.0f;
		while (elapsed < inSeconds)
		{
			yield return null;
			elapsed += Time.unscaledDeltaTime;
		}
	}

	/// <summary>
	/// Puts a sound in the World group: it plays at the world's speed.
	/// </summary>
	public static void RegisterWorldObject(AudioSource inSource, bool inUnregisterWhenStopped)
	{
		TimeManager manager = GetOrCreate();
		manager.Register(manager.m_WorldObjects, inSource, inUnregisterWhenStopped, WorldTimeScale);
	}

	/// <summary>
	/// Puts a sound in the Player group: it plays at the player's speed.
	/// </summary>
	public static void RegisterPlayerObject(AudioSource inSource, bool inUnregisterWhenStopped)
	{
		TimeManager manager = GetOrCreate();
		manager.Register(manager.m_PlayerObjects, inSource, inUnregisterWhenStopped, PlayerTimeScale);
	}

	/// <summary>
	/// Takes a sound out of the World group; it plays at normal speed again.
	/// </summary>
	public static void UnregisterWorldObject(AudioSource inSource)
	{
		if (m_THIS != null) m_THIS.Unregister(m_THIS.m_WorldObjects, inSource);
	}

	/// <summary>
	/// Takes a sound out of the Player group; it plays at normal speed again.
	/// </summary>
	public static void UnregisterPlayerObject(AudioSource inSource)
	{
		if (m_THIS != null) m_THIS.Unregister(m_THIS.m_PlayerObjects, inSource);
	}

	private void Apply(float inWorldTimeScale, float inPlayerTimeScale)
	{
		Time.timeScale = inWorldTimeScale;
		m_PlayerTimeScale = inPlayerTimeScale;
		UpdateSources();
	}

	private void Register(List<TimedSource> inGroup, AudioSource inSource, bool inUnregisterWhenStopped, float inScale)
	{
		if (inSource == null) return;
		if (inGroup.Exists(ts => ts.m_Source == inSource)) return;

		TimedSource timed = new TimedSource();
		timed.m_Source = inSource;
		timed.m_UnregisterWhenStopped = inUnregisterWhenStopped;
		inGroup.Add(timed);
		inSource.pitch = inScale;
	}

	private void Unregister(List<TimedSource> inGroup, AudioSource inSource)
	{
		int index = inGroup.FindIndex(ts => ts.m_Source == inSource);
		if (index < 0) return;

		inGroup.RemoveAt(index);
		if (inSource != null) inSource.pitch = 1.0f;
	}

	private void UpdateSources()
	{
		UpdateGroup(m_WorldObjects, WorldTimeScale);
		UpdateGroup(m_PlayerObjects, m_PlayerTimeScale);
	}

	/// <summary>
	/// Sets every sound of a group to the group's speed; destroyed sounds, and stopped ones that
	/// asked for it, leave the group.
	/// </summary>
	private static void UpdateGroup(List<TimedSource> inGroup, float inScale)
	{
		for (int i = inGroup.Count - 1; i >= 0; --i)
		{
			TimedSource timed = inGroup[i];
			if (timed.m_Source == null || (timed.m_UnregisterWhenStopped && !timed.m_Source.isPlaying))
			{
				inGroup.RemoveAt(i);
				continue;
			}
			timed.m_Source.pitch = inScale;
		}
	}

	#endregion
}
