using UnityEngine;

/// <summary>
/// Full-screen black overlay that fades out the view (FadeToBlack) and back in (FadeIn). The fade
/// runs in real time, so a slowed world (the menus' time profile) does not stretch it. The first
/// call creates the fader when the scene holds none.
/// </summary>
public class ScreenFader : SingletonBehaviour<ScreenFader>
{
	#region Variables

	/// <summary>
	/// The black widget covering the screen; its alpha is the fade (0 clear, 1 black). When not
	/// set, the widget on this object is used, or one is added.
	/// </summary>
	public UIWidget m_Widget;

	private float m_From = 0.0f;
	private float m_To = 0.0f;
	private float m_Duration = 0.0f;
	private float m_Elapsed = 0.0f;

	#endregion

	#region Functions

	/// <summary>
	/// Fades the screen to black over inDuration seconds of real time.
	/// </summary>
	public static void
	FadeToBlack(float inDuration)
	{
		GetOrCreate().StartFade(1.0f, inDuration);
	}

	/// <summary>
	/// Fades the black away over inDuration seconds of real time.
	/// </summary>
	public static void
	FadeIn(float inDuration)
	{
		GetOrCreate().StartFade(0.0f, inDuration);
	}

	protected override void
	Awake()
	{
		base.Awake();
		if (m_Widget == null) m_Widget = GetComponent<UIWidget>();
		if (m_Widget == null) m_Widget = gameObject.AddComponent<UIWidget>();
		m_Widget.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
	}

	/// <summary>
	/// Starts a fade from the current alpha to inTarget; a zero duration sets it at once.
	/// </summary>
	private void
	StartFade(float inTarget, float inDuration)
	{
		m_From = m_Widget.alpha;
		m_To = inTarget;
		m_Duration = inDuration;
		m_Elapsed = 0.0f;
		if (m_Duration <= 0.0f) m_Widget.alpha = m_To;
	}

	private void
	Update()
	{
		if (m_Widget.alpha == m_To) return;
		m_Elapsed += Time.unscaledDeltaTime;
		float t = m_Duration > 0.0f ? Mathf.Clamp01(m_Elapsed / m_Duration) : 1.0f;
		m_Widget.alpha = Mathf.Lerp(m_From, m_To, t);
	}

	#endregion
}
