// Stand-in for the Unity engine's Social: the active social platform.
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	/// <summary>Holds the social platform the game sets (Social.Active); Engine.Reset clears it.</summary>
	public static class Social
	{
		public static ISocialPlatform Active { get; set; }
	}
}
