using UnityEngine;

/// <summary>
/// Slow motion: the world slows down more than the player, through TimeManager, for a while.
/// IsEnabled tells whether the player may start it; ForceStart and ForceStop work whatever it says.
/// The static functions work on the scene's BulletTime, made on a hidden object when there is none.
/// </summary>
public class BulletTime : SingletonBehaviour<BulletTime>
{
	#region Variables

	/// <summary>
	/// How long (real seconds) a bullet time lasts when no duration is given.
	/// </summary>
	public float m_DefaultDuration = 5.0f;

	/// <summary>
	/// The world's time scale in bullet time when none is given.
	/// </summary>
	public float m_DefaultWorldTimeScale = 0.25f;

	/// <summary>
	/// The player's time scale in bullet time when none is given.
	/// </summary>
	public float m_DefaultPlayerTimeScale = 0.5f;

	/// <summary>
	/// How long (real seconds) the slowing down and the speeding up take.
	/// </summary>
	public float m_TransitionTime = 0.3f;

	private bool m_Running = false;
	private float m_TimeLeft;

	#endregion

	#region Accessors

	/// <summary>
	/// Whether the player may start bullet time; setting it neither starts nor stops a running one.
	/// </summary>
	public static bool IsEnabled { get; set; } = true;

	/// <summary>
	/// True while a bullet time runs.
	/// </summary>
	public static bool IsRunning
	{
		get { return m_THIS != null && m_THIS.m_Running; }
	}

	#endregion

	#region Unity

	/// <summary>
	/// Counts the bullet time down in real time and ends it.
	/// </summary>
	private void Update()
	{
		if (!m_Running) return;

		m_TimeLeft -= Time.unscaledDeltaTime;
		if (m_TimeLeft <= 0.0f) Stop();
	}

	#endregion

	#region Functions

	/// <summary>
	/// Starts bullet time, or restarts a running one with the new values. A negative value takes
	/// the default: inDuration in real seconds, then the world's and the player's time scales.
	/// </summary>
	public static void ForceStart(float inDuration, float inWorldTimeScale, float inPlayerTimeScale)
	{
		BulletTime bullet_time = GetOrCreate();
		float duration = inDuration < 0.0f ? bullet_time.m_DefaultDuration : inDuration;
		float world = inWorldTimeScale < 0.0f ? bullet_time.m_DefaultWorldTimeScale : inWorldTimeScale;
		float player = inPlayerTimeScale < 0.0f ? bullet_time.m_DefaultPlayerTimeScale : inPlayerTimeScale;

		bullet_time.m_Running = true;
		bullet_time.m_TimeLeft = duration;
		TimeManager.SetTimeSpeed(world, player, bullet_time.m_TransitionTime);
	}

	/// <summary>
	/// Ends a running bullet time: both clocks go back to normal speed.
	/// </summary>
	public static void ForceStop()
	{
		if (m_THIS != null) m_THIS.Stop();
	}

	private void Stop()
	{
		if (!m_Running) return;

		m_Running = false;
		TimeManager.SetTimeSpeed(1.0f, 1.0f, m_TransitionTime);
	}

	#endregion
}
