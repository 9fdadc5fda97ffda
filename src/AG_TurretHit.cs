using UnityEngine;

/// <summary>
/// Fulfiled while no turret has hit the player in the mission (PlayerStatus.OnPlayerHit, with an
/// attacker tagged "Turret"); hits from anything else do not count.
/// </summary>
public class AG_TurretHit : AG_NoHit
{
	#region Variables

	public const string TURRET_TAG = "Turret";

	#endregion

	#region Functions

	protected override bool
	CountsHit (GameObject inAttacker)
	{
		return inAttacker != null && inAttacker.CompareTag (TURRET_TAG);
	}

	#endregion
}
