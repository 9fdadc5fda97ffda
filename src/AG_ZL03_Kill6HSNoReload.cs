/// <summary>
/// Gives the base reload guard a kill count of -1 and a head-shot count of 6.
/// </summary>
public class AG_ZL03_Kill6HSNoReload : AchievementGuardWeaponReload
{
	#region Functions

	protected override int
	GetKilledCount()
	{
	    return -1;
	}

	protected override int
	GetHeadShotsCount ()
	{
		return 6;
	}

	#endregion
}
