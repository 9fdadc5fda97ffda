using UnityEngine;

/// <summary>
/// Works out where an NGUI sprite sits on the screen, in pixels from the screen's bottom left (the
/// space of touch positions). An anchor stands at a side of the screen plus its relative offset;
/// under it, positions and scales are pixels, as NGUI lays them out, and the sprite's position is
/// the point of it that its pivot names. Rotations are not taken into account.
/// </summary>
public static class GUIConversions
{
	#region Types
	/// <summary>
	/// A sprite's area on the screen: its bottom-left corner and its size, in pixels.
	/// </summary>
	public struct SpriteInfo
	{
		public Vector2 min;
		public Vector2 size;

		public SpriteInfo(Vector2 inMin, Vector2 inSize)
		{
			min = inMin;
			size = inSize;
		}
	}
	#endregion

	#region Functions
	/// <summary>
	/// The sprite's area on the screen, placed from inAnchor (the anchor it hangs under). With no
	/// anchor, positions are taken from the centre of the screen, where NGUI's root sits.
	/// </summary>
	public static SpriteInfo GetRectFrom(UISprite inSprite, UIAnchor inAnchor)
	{
		Vector2 parent_scale;
		Vector2 pivot_point = ScreenPoint(inSprite.transform, inAnchor, out parent_scale);

		Vector3 local_scale = inSprite.transform.localScale;
		Vector2 size = new Vector2(local_scale.x * parent_scale.x, local_scale.y * parent_scale.y);

		Vector2 pivot = PlaceFraction(inSprite.pivot.ToString());
		Vector2 min = new Vector2(pivot_point.x - pivot.x * size.x, pivot_point.y - pivot.y * size.y);

		return new SpriteInfo(min, size);
	}

	/// <summary>
	/// Moves the sprite so that its position (the point its pivot names) lies on the screen at
	/// inX, inY pixels from the bottom left.
	/// </summary>
	public static void SetScreenPosition(UISprite inSprite, float inX, float inY)
	{
		Vector2 parent_scale;
		Vector2 current = ScreenPoint(inSprite.transform, inSprite.GetComponentInParent<UIAnchor>(), out parent_scale);

		Vector3 position = inSprite.transform.localPosition;
		position.x += (inX - current.x) / parent_scale.x;
		position.y += (inY - current.y) / parent_scale.y;
		inSprite.transform.localPosition = position;
	}

	/// <summary>
	/// The transform's position on the screen, in pixels from the bottom left: the anchor's point,
	/// its side moved by its relative offset (fractions of the screen), or the centre of the screen
	/// with no anchor, plus the offset from the anchor; outParentScale as OffsetFromAnchor gives it.
	/// </summary>
	private static Vector2 ScreenPoint(Transform inTransform, UIAnchor inAnchor, out Vector2 outParentScale)
	{
		float width = Screen.width;
		float height = Screen.height;

		Vector2 anchor = new Vector2(width * 0.5f, height * 0.5f);
		if (inAnchor != null)
		{
			Vector2 side = PlaceFraction(inAnchor.side.ToString());
			anchor = new Vector2(side.x * width + inAnchor.relativeOffset.x * width, side.y * height + inAnchor.relativeOffset.y * height);
		}

		return anchor + OffsetFromAnchor(inTransform, inAnchor, out outParentScale);
	}

	/// <summary>
	/// The transform's position in pixels from the anchor, adding up local positions scaled by the
	/// parents between them; outParentScale is the product of those parents' scales.
	/// </summary>
	private static Vector2 OffsetFromAnchor(Transform inTransform, UIAnchor inAnchor, out Vector2 outParentScale)
	{
		Transform stop = (inAnchor != null) ? inAnchor.transform : null;

		Vector3 local = inTransform.localPosition;
		Vector2 offset = new Vector2(local.x, local.y);
		Vector2 scale = Vector2.one;

		if (inTransform == stop)
		{
			outParentScale = scale;
			return Vector2.zero;
		}

		for (Transform parent = inTransform.parent; parent != null && parent != stop; parent = parent.parent)
		{
			Vector3 parent_scale = parent.localScale;
			Vector3 parent_position = parent.localPosition;

			offset = new Vector2(offset.x * parent_scale.x + parent_position.x, offset.y * parent_scale.y + parent_position.y);
			scale = new Vector2(scale.x * parent_scale.x, scale.y * parent_scale.y);
		}

		outParentScale = scale;
		return offset;
	}

	/// <summary>
	/// Where a place named as an anchor's side or a sprite's pivot is (TopLeft, Bottom, Center ...),
	/// as a fraction of the screen or the sprite from the bottom left.
	/// </summary>
	private static Vector2 PlaceFraction(string inPlace)
	{
		float x = inPlace.EndsWith("Left") ? 0.0f : inPlace.EndsWith("Right") ? 1.0f : 0.5f;
		float y = inPlace.StartsWith("Bottom") ? 0.0f : inPlace.StartsWith("Top") ? 1.0f : 0.5f;
		return new Vector2(x, y);
	}
	#endregion
}
