// Stand-in for NGUI's UIScrollBar, which scrolls a panel's content.
using UnityEngine;

public class UIScrollBar : MonoBehaviour
{
	private float m_ScrollValue = 0.0f;

	/// <summary>
	/// How far the content is scrolled, from 0 (start) to 1 (end); kept within that range.
	/// </summary>
	public float scrollValue
	{
		get { return m_ScrollValue; }
		set { m_ScrollValue = Mathf.Clamp01(value); }
	}
}
