/// <summary>
/// Fulfiled while the player has not healed in a heal chamber in the mission
/// (PlayerStatus.OnHealChamberUsed).
/// </summary>
public class AG_HealChamber_NoHeal : AchievementGuardUntilFailed
{
	#region Functions

	protected virtual void
	OnEnable ()
	{
		PlayerStatus.OnHealChamberUsed += Fail;
	}

	protected virtual void
	OnDisable ()
	{
		PlayerStatus.OnHealChamberUsed -= Fail;
	}

	#endregion
}
