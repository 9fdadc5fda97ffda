/// <summary>
/// Fulfiled while the player has not healed in a heal chamber in the mission
/// (PlayerStatus.OnHealChamberUsed).
/// </summary>
public class AG_HealChamber_NoHeal : AchievementGuardBase
{
	#region Variables

	private bool m_Healed = false;

	#endregion

	#region Functions

	protected virtual void
	OnEnable ()
	{
		PlayerStatus.OnHealChamberUsed += OnHealChamberUsed;
	}

	protected virtual void
	OnDisable ()
	{
		PlayerStatus.OnHealChamberUsed -= OnHealChamberUsed;
	}

	private void
	OnHealChamberUsed ()
	{
		m_Healed = true;
	}

	public override bool
	IsFulfiled ()
	{
		return !m_Healed;
	}

	#endregion
}
