// Stand-in for the Unity engine's Rect.
namespace UnityEngine
{
	/// <summary>A rectangle in screen space: position of its corner and size.</summary>
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float inX, float inY, float inWidth, float inHeight) { x = inX; y = inY; width = inWidth; height = inHeight; }

		/// <summary>True when the point lies inside (the far edges excluded).</summary>
		public bool Contains(Vector2 inPoint) { return inPoint.x >= x && inPoint.x < x + width && inPoint.y >= y && inPoint.y < y + height; }
	}
}
