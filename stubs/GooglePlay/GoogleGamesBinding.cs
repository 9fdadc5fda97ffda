// Stand-in for the Google Play games plugin's GoogleGamesBinding, the calls into the games service.
using System;
using UnityEngine;

/// <summary>
/// No games service is reached. Every call answers at once through GoogleGamesManager's events,
/// as the plugin answers later through them.
/// Settings (environment variables, read at each DoSignIn):
///   GOOGLEPLAY_PLAYER_ID    the signed-in player's id; when it is not set (or empty), sign-in fails.
///   GOOGLEPLAY_PLAYER_NAME  the signed-in player's display name (empty when not set).
/// Status codes in the answers are the service's: 0 success, 2 (client reconnect required) when no
/// player is signed in, 3001 (achievement unknown) for an empty achievement id, 1 (internal error)
/// for an empty leaderboard id.
/// </summary>
public static class GoogleGamesBinding
{
	#region Settings

	public const string PLAYER_ID_SETTING = "GOOGLEPLAY_PLAYER_ID";
	public const string PLAYER_NAME_SETTING = "GOOGLEPLAY_PLAYER_NAME";

	#endregion

	#region Status codes

	private const int STATUS_OK = 0;
	private const int STATUS_INTERNAL_ERROR = 1;
	private const int STATUS_CLIENT_RECONNECT_REQUIRED = 2;
	private const int STATUS_ACHIEVEMENT_UNKNOWN = 3001;

	#endregion

	#region State

	private static bool s_IsSignedIn;
	private static string s_PlayerId = string.Empty;
	private static string s_PlayerName = string.Empty;

	#endregion

	#region Stand-in state

	/// <summary>
	/// The service screen last shown: "achievements" or "leaderboards"; null when none was.
	/// </summary>
	public static string LastShownUI { get; private set; }

	/// <summary>
	/// Signs out and forgets the shown screen (tests call it, as they call Engine.Reset).
	/// </summary>
	public static void Reset()
	{
		s_IsSignedIn = false;
		s_PlayerId = string.Empty;
		s_PlayerName = string.Empty;
		LastShownUI = null;
	}

	#endregion

	#region Sign-in

	public static bool GetIsSignedIn()
	{
		return s_IsSignedIn;
	}

	/// <summary>
	/// Signs in the player named by the settings and raises OnSignInSucceeded, or OnSignInFailed
	/// when no player id is set.
	/// </summary>
	public static void DoSignIn()
	{
		string id = Environment.GetEnvironmentVariable(PLAYER_ID_SETTING);
		s_IsSignedIn = !string.IsNullOrEmpty(id);
		s_PlayerId = s_IsSignedIn ? id : string.Empty;
		s_PlayerName = s_IsSignedIn ? (Environment.GetEnvironmentVariable(PLAYER_NAME_SETTING) ?? string.Empty) : string.Empty;

		if (s_IsSignedIn)
		{
			GoogleGamesManager.RaiseSignInSucceeded();
		}
		else
		{
			GoogleGamesManager.RaiseSignInFailed();
		}
	}

	/// <summary>
	/// Empty when no player is signed in.
	/// </summary>
	public static string GetCurrentPlayerId()
	{
		return s_PlayerId;
	}

	/// <summary>
	/// Empty when no player is signed in.
	/// </summary>
	public static string GetCurrentPlayerDisplayName()
	{
		return s_PlayerName;
	}

	#endregion

	#region Achievements and leaderboards

	/// <summary>
	/// Unlocks the achievement for the signed-in player and raises OnAchievementUpdated with the
	/// status.
	/// </summary>
	public static void DoUnlockAchievementImmediate(string inAchievementId)
	{
		int status = STATUS_OK;
		if (!s_IsSignedIn)
		{
			status = STATUS_CLIENT_RECONNECT_REQUIRED;
		}
		else if (string.IsNullOrEmpty(inAchievementId))
		{
			status = STATUS_ACHIEVEMENT_UNKNOWN;
		}
		GoogleGamesManager.RaiseAchievementUpdated(status, inAchievementId);
	}

	/// <summary>
	/// Submits the score for the signed-in player and raises OnScoreSubmitted with the status and
	/// what was submitted.
	/// </summary>
	public static void DoSubmitScoreImmediate(string inLeaderboardId, long inScore)
	{
		int status = STATUS_OK;
		if (!s_IsSignedIn)
		{
			status = STATUS_CLIENT_RECONNECT_REQUIRED;
		}
		else if (string.IsNullOrEmpty(inLeaderboardId))
		{
			status = STATUS_INTERNAL_ERROR;
		}

		GoogleSubmitScoreResult result = new GoogleSubmitScoreResult();
		result.leaderboardId = inLeaderboardId;
		result.score = inScore;
		GoogleGamesManager.RaiseScoreSubmitted(status, result);
	}

	public static void DoShowAllAchievements()
	{
		ShowUI("achievements");
	}

	public static void DoShowAllLeaderboards()
	{
		ShowUI("leaderboards");
	}

	/// <summary>
	/// There is no service screen: the request is logged and kept in LastShownUI.
	/// </summary>
	private static void ShowUI(string inName)
	{
		LastShownUI = inName;
		Debug.Log("Google Play games: showing " + inName);
	}

	#endregion
}
