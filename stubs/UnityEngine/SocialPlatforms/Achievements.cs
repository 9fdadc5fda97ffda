// Stand-in for the Unity engine's UnityEngine.SocialPlatforms IAchievement, IAchievementDescription, ILeaderboard and IScore.
namespace UnityEngine.SocialPlatforms
{
	/// <summary>An achievement's progress (the game only names the type).</summary>
	public interface IAchievement
	{
	}

	/// <summary>An achievement's description (the game only names the type).</summary>
	public interface IAchievementDescription
	{
	}

	/// <summary>A leaderboard (the game only names the type).</summary>
	public interface ILeaderboard
	{
	}

	/// <summary>A score on a leaderboard (the game only names the type).</summary>
	public interface IScore
	{
	}
}
