// Stand-in for NGUI's UIFilledSprite, a sprite drawn only up to a fill fraction (bars, timers).
using UnityEngine;

public class UIFilledSprite : UISprite
{
	private float m_FillAmount = 1.0f;

	/// <summary>
	/// The part of the sprite that is drawn, from 0 (none) to 1 (all); kept within that range.
	/// </summary>
	public float fillAmount
	{
		get { return m_FillAmount; }
		set { m_FillAmount = Mathf.Clamp01(value); }
	}
}
