// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.ISocialPlatform.
using System;

namespace UnityEngine.SocialPlatforms
{
	/// <summary>A social service (sign-in, achievements, leaderboards) that Social.Active forwards to.</summary>
	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }

		void ReportProgress(string inAchievementID, double inProgress, Action<bool> inCallback);

		void LoadAchievementDescriptions(Action<IAchievementDescription[]> inCallback);

		void LoadAchievements(Action<IAchievement[]> inCallback);

		IAchievement CreateAchievement();

		void ReportScore(long inScore, string inBoard, Action<bool> inCallback);

		void LoadScores(string inLeaderboardID, Action<IScore[]> inCallback);

		ILeaderboard CreateLeaderboard();

		void ShowAchievementsUI();

		void ShowLeaderboardUI();

		void LoadUsers(string[] inUserIDs, Action<IUserProfile[]> inCallback);

		void Authenticate(ILocalUser inUser, Action<bool> inCallback);

		void LoadFriends(ILocalUser inUser, Action<bool> inCallback);

		void LoadScores(ILeaderboard inBoard, Action<bool> inCallback);

		bool GetLoading(ILeaderboard inBoard);
	}
}
