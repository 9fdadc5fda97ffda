using UnityEngine;

/// <summary>
/// Fulfiled while the player has taken no hit in the mission (PlayerStatus.OnPlayerHit) that
/// CountsHit counts: by default every hit.
/// </summary>
public class AG_NoHit : AchievementGuardUntilFailed
{
	#region Functions

	protected virtual void
	OnEnable ()
	{
		PlayerStatus.OnPlayerHit += OnPlayerHit;
	}

	protected virtual void
	OnDisable ()
	{
		PlayerStatus.OnPlayerHit -= OnPlayerHit;
	}

	/// <summary>
	/// True when a hit from inAttacker (null when unknown) fails the guard.
	/// </summary>
	protected virtual bool
	CountsHit (GameObject inAttacker)
	{
		return true;
	}

	private void
	OnPlayerHit (GameObject inAttacker)
	{
		if (CountsHit (inAttacker)) {
			Fail ();
		}
	}

	#endregion
}
