// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.ILocalUser.
using System;

namespace UnityEngine.SocialPlatforms
{
	/// <summary>The player signed in on this device.</summary>
	public interface ILocalUser : IUserProfile
	{
		void Authenticate(Action<bool> inCallback);

		void LoadFriends(Action<bool> inCallback);

		IUserProfile[] friends { get; }

		bool authenticated { get; }

		bool underage { get; }
	}
}
