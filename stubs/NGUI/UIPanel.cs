// Stand-in for NGUI's UIPanel, which draws the widgets beneath it.
using UnityEngine;

/// <summary>
/// Keeps the alpha its widgets are drawn with; the panel's widgets show while it is enabled and
/// active.
/// </summary>
public class UIPanel : MonoBehaviour
{
	private float m_Alpha = 1.0f;

	/// <summary>
	/// From 0 (the panel's widgets are invisible) to 1 (drawn with their own alpha); kept within
	/// that range.
	/// </summary>
	public float alpha
	{
		get { return m_Alpha; }
		set { m_Alpha = Mathf.Clamp01(value); }
	}
}
