// Stand-in for NGUI's UISprite, a widget that shows one sprite of an atlas.

/// <summary>
/// Shown while enabled; its area is its transform's position (the point its pivot names) and
/// scale, in pixels.
/// </summary>
public class UISprite : UIWidget
{
}
