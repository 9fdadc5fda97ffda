// Stand-in for the Unity engine's Texture2D.
namespace UnityEngine
{
	/// <summary>A 2D image (no pixels).</summary>
	public sealed class Texture2D : Texture
	{
		public Texture2D(int inWidth, int inHeight) { }
	}
}
