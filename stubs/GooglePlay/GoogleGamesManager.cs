// Stand-in for the Google Play games plugin's GoogleGamesManager, which raises the plugin's result events.
using System;

/// <summary>
/// The plugin's result events. The stand-in's GoogleGamesBinding raises them in answer to each of
/// its calls, before the call returns.
/// </summary>
public static class GoogleGamesManager
{
	public static event Action OnSignInSucceeded;

	public static event Action OnSignInFailed;

	/// <summary>
	/// A status code (0 is success, a positive code an error) and what was submitted.
	/// </summary>
	public static event Action<int, GoogleSubmitScoreResult> OnScoreSubmitted;

	/// <summary>
	/// A status code (0 is success, a positive code an error) and the achievement's id.
	/// </summary>
	public static event Action<int, string> OnAchievementUpdated;

	internal static void RaiseSignInSucceeded()
	{
		if (OnSignInSucceeded != null)
		{
			OnSignInSucceeded();
		}
	}

	internal static void RaiseSignInFailed()
	{
		if (OnSignInFailed != null)
		{
			OnSignInFailed();
		}
	}

	internal static void RaiseScoreSubmitted(int inStatusCode, GoogleSubmitScoreResult inResult)
	{
		if (OnScoreSubmitted != null)
		{
			OnScoreSubmitted(inStatusCode, inResult);
		}
	}

	internal static void RaiseAchievementUpdated(int inStatusCode, string inAchievementId)
	{
		if (OnAchievementUpdated != null)
		{
			OnAchievementUpdated(inStatusCode, inAchievementId);
		}
	}
}
