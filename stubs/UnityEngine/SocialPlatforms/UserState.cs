// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.UserState.
namespace UnityEngine.SocialPlatforms
{
	/// <summary>A player's presence.</summary>
	public enum UserState
	{
		Online = 0,
		OnlineAndAway = 1,
		OnlineAndBusy = 2,
		Offline = 3,
		Playing = 4
	}
}
