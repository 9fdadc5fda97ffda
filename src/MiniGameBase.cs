using UnityEngine;

/// <summary>
/// Base of the mini-games that the in-game menu shows (the shooting range ...). The menu sets the
/// parameter, starts the game and listens to OnSuccess / OnFailed; a concrete game reports its
/// result through ReportSuccess / ReportFailed.
/// </summary>
public abstract class MiniGameBase : MonoBehaviour, IMiniGameDelegates
{
	#region Variables

	/// <summary>
	/// The kinds of mini-game; the menu picks its holder by this type.
	/// </summary>
	public enum MiniGameType
	{
		ShootingRange
	}

	#endregion

	#region Events

	/// <summary>
	/// Raised once when the game is won, with the money reward.
	/// </summary>
	public event IMiniGameDelegates.OnSuccessDelegate OnSuccess;

	/// <summary>
	/// Raised once when the game is lost.
	/// </summary>
	public event IMiniGameDelegates.OnFailedDelegate OnFailed;

	#endregion

	#region Functions

	/// <summary>
	/// Takes the parameter (what the caller of InGameMenu.StartMiniGame passed) before the start; a
	/// game that has a use for it overrides this.
	/// </summary>
	public virtual void
	SetParameter(string inParameter)
	{
	}

	/// <summary>
	/// Starts a new round of the game.
	/// </summary>
	public abstract void
	StartMiniGame();

	/// <summary>
	/// Reports a won game to the listeners.
	/// </summary>
	protected void
	ReportSuccess(int inMoneyReward)
	{
		if (OnSuccess != null) OnSuccess(inMoneyReward);
	}

	/// <summary>
	/// Reports a lost game to the listeners.
	/// </summary>
	protected void
	ReportFailed()
	{
		if (OnFailed != null) OnFailed();
	}

	#endregion
}
