/// <summary>
/// The result callbacks of a mini-game: a success hands over the money won, a failure nothing.
/// </summary>
public interface IMiniGameDelegates
{
	/// <summary>
	/// Called when the mini-game is won, with the money it rewards.
	/// </summary>
	delegate void OnSuccessDelegate(int inMoneyReward);

	/// <summary>
	/// Called when the mini-game is lost.
	/// </summary>
	delegate void OnFailedDelegate();

	/// <summary>
	/// Raised when the mini-game is won.
	/// </summary>
	event OnSuccessDelegate OnSuccess;

	/// <summary>
	/// Raised when the mini-game is lost.
	/// </summary>
	event OnFailedDelegate OnFailed;
}
