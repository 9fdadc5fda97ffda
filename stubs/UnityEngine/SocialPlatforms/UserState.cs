// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.UserState.
namespace UnityEngine.SocialPlatforms
{
	/// <summary>A player's presence (the game only names the type).</summary>
	public enum UserState
	{
	}
}
