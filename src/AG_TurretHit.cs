using UnityEngine;

/// <summary>
/// Fulfiled while no turret has hit the player in the mission (PlayerStatus.OnPlayerHit, with an
/// attacker tagged "Turret"); hits from anything else do not count.
/// </summary>
public class AG_TurretHit : AchievementGuardBase
{
	#region Variables

	public const string TURRET_TAG = "Turret";

	private bool m_HitByTurret = false;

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
		if (inAttacker != null && inAttacker.CompareTag (TURRET_TAG)) {
			m_HitByTurret = true;
		}
	}

	public override bool
	IsFulfiled ()
	{
		return !m_HitByTurret;
	}

	#endregion
}
