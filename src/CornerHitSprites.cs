/*
 * Holds four directional hit sprites and hides them on wake. While enabled it registers each
 * sprite with GUISpriteManager under its Position; disabling unregisters them all and hides any
 * that still exist.
 */
using UnityEngine;

public class CornerHitSprites : MonoBehaviour
{
	/// <summary>
	/// Equals the number of Position values and sprite fields.
	/// </summary>
	public static readonly int POSITION_COUNT = 4;

	public UISprite m_Left;
	public UISprite m_Right;
	public UISprite m_Top;
	public UISprite m_Bottom;

	public enum Position
	{
		Left,
		Right,
		Top,
		Bottom
	}

	void Awake()
	{
		m_Left.enabled = false;
		m_Right.enabled = false;
		m_Top.enabled = false;
		m_Bottom.enabled = false;
	}

	void OnEnable()
	{
		GUISpriteManager.RegisterCornerHitSprite(m_Left, Position.Left);
		GUISpriteManager.RegisterCornerHitSprite(m_Right, Position.Right);
		GUISpriteManager.RegisterCornerHitSprite(m_Top, Position.Top);
		GUISpriteManager.RegisterCornerHitSprite(m_Bottom, Position.Bottom);
	}

	void OnDisable()
	{
		GUISpriteManager.UnregisterAllCornerHitSprites();
		// The null checks matter because OnDisable also runs while the scene is torn down, when
		// the sprites may already be destroyed.
		if (m_Left != null)
		{
			m_Left.enabled = false;
		}
		if (m_Right != null)
		{
			m_Right.enabled = false;
		}
		if (m_Top != null)
		{
			m_Top.enabled = false;
		}
		if (m_Bottom != null)
		{
			m_Bottom.enabled = false;
		}
	}
}
