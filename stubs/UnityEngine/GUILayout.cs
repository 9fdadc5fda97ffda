// Stand-in for the Unity engine's GUILayout: records what OnGUI draws each frame.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Immediate-mode GUI. Label records its text in Engine.GuiLabels (cleared when a frame's OnGUI begins).</summary>
	public static class GUILayout
	{
		internal static readonly List<string> s_Labels = new List<string>();

		public static void Label(string inText) { s_Labels.Add(inText); }

		internal static void BeginFrame() { s_Labels.Clear(); }
	}
}
