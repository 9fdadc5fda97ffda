// Stand-in for the Unity engine's AudioListener: the ears of the scene.
namespace UnityEngine
{
	/// <summary>The listener; the game only turns it on and off.</summary>
	public sealed class AudioListener : Behaviour
	{
	}
}
