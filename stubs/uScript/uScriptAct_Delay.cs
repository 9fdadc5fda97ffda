// Stand-in for uScript's stock node uScriptAct_Delay: fires AfterDelay once a duration of game time has passed.
using UnityEngine;

/// <summary>
/// Counts a duration down in scaled time. The graph starts it with In and then calls DrivenDelay
/// every frame for as long as DrivenDelay returns true.
/// </summary>
public class uScriptAct_Delay : uScriptLogic
{
	private float m_TimeLeft;
	private bool m_Running;
	private bool m_AfterDelay;

	/// <summary>True only right after the DrivenDelay call in which the duration ran out.</summary>
	public bool AfterDelay
	{
		get { return m_AfterDelay; }
	}

	/// <summary>
	/// Starts (or starts again) the count of inDuration seconds of scaled time.
	/// </summary>
	public void In(float inDuration)
	{
		m_TimeLeft = inDuration;
		m_Running = true;
		m_AfterDelay = false;
	}

	/// <summary>
	/// Counts this frame's scaled time off the delay. Returns whether the delay was running in this
	/// call, which includes the call in which it ran out and AfterDelay turned true; false once it is
	/// over (or was never started), so the graph stops driving it.
	/// </summary>
	public bool DrivenDelay()
	{
		m_AfterDelay = false;
		if (!m_Running)
		{
			return false;
		}

		m_TimeLeft -= Time.deltaTime;
		if (m_TimeLeft <= 0f)
		{
			m_Running = false;
			m_AfterDelay = true;
		}
		return true;
	}
}
