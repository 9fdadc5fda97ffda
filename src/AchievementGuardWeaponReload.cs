/// <summary>
/// Fulfiled once the player has killed GetKilledCount zombies and made GetHeadShotsCount head
/// shots between two reloads (PlayerStatus.OnZombieKilled, Inventory.OnWeaponReloaded): a reload
/// starts the counts again. A count of -1 is not asked for.
/// </summary>
public abstract class AchievementGuardWeaponReload : AchievementGuardKillCount
{
	#region Functions

	/// <summary>
	/// Listens to the player's inventory from Start, once every object of the scene is awake.
	/// </summary>
	protected virtual void
	Start ()
	{
		PlayerStatus.Inventory.OnWeaponReloaded += OnWeaponReloaded;
	}

	protected override void
	OnDestroy ()
	{
		base.OnDestroy ();
		if (PlayerStatus.Inventory != null) {
			PlayerStatus.Inventory.OnWeaponReloaded -= OnWeaponReloaded;
		}
	}

	private void
	OnWeaponReloaded (WeaponDefs.WeaponID inWID)
	{
		ResetCounts ();
	}

	#endregion
}
