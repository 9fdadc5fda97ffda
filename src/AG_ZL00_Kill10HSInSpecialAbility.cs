/// <summary>
/// This class checks for performing 10 headshots during the special ability.
/// </summary>
public class AG_ZL00_Kill10HSInSpecialAbility : AG_SpecialAbilityKillGuard
{
	#region Functions

	/// <summary>
	/// Minus one turns the kill count off, so only the ten headshots count, and they are not reset
	/// during the ability.
	/// </summary>
	protected override int
	GetKilledCount ()
	{
		return -1;
	}

	protected override int
	GetHeadShotsCount ()
	{
		return 10;
	}

	protected override bool
	ResetCounter ()
	{
		return false;
	}

	#endregion
}
