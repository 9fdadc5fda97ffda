// Stand-in for the Unity engine's script attributes (editor hints; the stand-in only carries them).
using System;

namespace UnityEngine
{
	/// <summary>Places the script in the editor's Add Component menu.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string inMenuName) { }
	}

	/// <summary>Hides a field in the editor's inspector.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}
