// Stand-in for the Unity engine's Screen: a screen of a fixed size.
namespace UnityEngine
{
	/// <summary>The screen's size in pixels: 1280 x 720.</summary>
	public static class Screen
	{
		public static int width { get { return 1280; } }

		public static int height { get { return 720; } }
	}
}
