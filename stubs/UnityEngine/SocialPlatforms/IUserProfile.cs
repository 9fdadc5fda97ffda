// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.IUserProfile.
namespace UnityEngine.SocialPlatforms
{
	/// <summary>A player known to the social service.</summary>
	public interface IUserProfile
	{
		string userName { get; }

		string id { get; }

		bool isFriend { get; }

		UserState state { get; }

		Texture2D image { get; }
	}
}
