// Stand-in for the Unity engine's SendMessageOptions.
namespace UnityEngine
{
	/// <summary>Whether SendMessage logs an error when no component has the method.</summary>
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}
}
