using UnityEngine;

/// <summary>
/// Fulfiled while the player has taken no hit in the mission (PlayerStatus.OnPlayerHit).
/// </summary>
public class AG_NoHit : AchievementGuardBase
{
	#region Variables

	private bool m_Hit = false;

	#endregion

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

	private void
	OnPlayerHit (GameObject inAttacker)
	{
		m_Hit = true;
	}

	public override bool
	IsFulfiled ()
	{
		return !m_Hit;
	}

	#endregion
}
