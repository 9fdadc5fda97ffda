using System.Collections.Generic;

/// <summary>
/// Holds the HUD's corner-hit sprites by screen edge, so that a hit from one side can find the
/// sprite that shows it. CornerHitSprites registers its four sprites when enabled and drops them
/// all when disabled.
/// </summary>
public static class GUISpriteManager
{
	#region Variables
	private static Dictionary<CornerHitSprites.Position, UISprite> m_CornerHitSprites = new Dictionary<CornerHitSprites.Position, UISprite>();
	#endregion

	#region Functions
	/// <summary>
	/// A later registration for the same position replaces the earlier one.
	/// </summary>
	public static void RegisterCornerHitSprite(UISprite inSprite, CornerHitSprites.Position inPosition)
	{
		m_CornerHitSprites[inPosition] = inSprite;
	}

	public static void UnregisterAllCornerHitSprites()
	{
		m_CornerHitSprites.Clear();
	}

	/// <summary>
	/// The sprite registered for the position, or null when none is.
	/// </summary>
	public static UISprite GetCornerHitSprite(CornerHitSprites.Position inPosition)
	{
		UISprite sprite = null;
		m_CornerHitSprites.TryGetValue(inPosition, out sprite);
		return sprite;
	}
	#endregion
}
