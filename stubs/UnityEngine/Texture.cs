// Stand-in for the Unity engine's Texture (an image asset; no pixels).
namespace UnityEngine
{
	/// <summary>An image asset.</summary>
	public class Texture : Object
	{
	}
}
