// Stand-in for the Google Play games plugin's GoogleSubmitScoreResult, the answer to a score submission.
/// <summary>
/// What a score submission sent: the leaderboard and the score.
/// </summary>
public class GoogleSubmitScoreResult
{
	public string leaderboardId;
	public long score;
}
