/// <summary>
/// A point in time on the clock that Time.time reads, set from a duration when the object is
/// made. It converts to that end time as a float, so a caller can write
/// <c>while (Time.time &lt; end_time)</c> or <c>end_time - Time.time</c> for the time left.
/// </summary>
public abstract class TimedObject
{
	#region Variables
	/// <summary>
	/// The end time, in Time.time units.
	/// </summary>
	protected float m_EndTime;
	#endregion

	#region Functions
	protected TimedObject(float inEndTime)
	{
		m_EndTime = inEndTime;
	}

	public static implicit operator float(TimedObject inTimedObject)
	{
		return inTimedObject.m_EndTime;
	}
	#endregion
}
