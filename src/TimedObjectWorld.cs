using UnityEngine;

/// <summary>
/// A duration of real seconds measured out on the world clock. TimeManager runs Time.time at the
/// world time scale, so the end is placed inDuration times TimeManager.WorldTimeScale ahead of
/// Time.time: with the world slowed to 0.5, a 2 s duration ends 1 world second from now, which is
/// still 2 s of real time.
/// </summary>
public class TimedObjectWorld : TimedObject
{
	#region Functions
	public TimedObjectWorld(float inDuration)
		: base(Time.time + inDuration * TimeManager.WorldTimeScale)
	{
	}
	#endregion
}
