// Stand-in for the Unity engine's Screen: a screen size the host sets (Engine.SetScreenSize).
namespace UnityEngine
{
	/// <summary>The screen's size in pixels (1280 x 720 until the host sets another).</summary>
	public static class Screen
	{
		internal static int s_Width = 1280;
		internal static int s_Height = 720;

		public static int width { get { return s_Width; } }

		public static int height { get { return s_Height; } }

		internal static void Reset()
		{
			s_Width = 1280;
			s_Height = 720;
		}
	}
}
