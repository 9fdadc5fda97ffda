// Stand-in for NGUI's UIAnchor, which places its object at a side of the screen.
using UnityEngine;

/// <summary>
/// Keeps the side of the screen it is attached to and its offset from that side. Nothing is laid
/// out: a reader works out the screen position from these values.
/// </summary>
public class UIAnchor : MonoBehaviour
{
	/// <summary>
	/// The point of the screen the anchor sits on.
	/// </summary>
	public enum Side
	{
		BottomLeft,
		Left,
		TopLeft,
		Top,
		TopRight,
		Right,
		BottomRight,
		Bottom,
		Center
	}

	public Side side = Side.Center;

	/// <summary>
	/// The offset from the side, in fractions of the screen's width (x) and height (y).
	/// </summary>
	public Vector2 relativeOffset = Vector2.zero;
}
