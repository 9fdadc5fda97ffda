// Stand-in for the Google Play games plugin's GoogleSubmitScoreResult, the answer to a score submission.
/// <summary>
/// What a score submission sent: the leaderboard, the player and the score.
/// </summary>
public class GoogleSubmitScoreResult
{
	public string leaderboardId;
	public string playerId;
	public long score;
}
