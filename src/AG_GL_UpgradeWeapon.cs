/// <summary>
/// Checks the upgrade levels of the loaded weapon list, skipping the weapons IgnoreWeapon excludes.
/// The achievement is fulfilled once any one counted weapon has all five stats at their top level.
/// CheckAllUpgradesBought, which AG_GL_UpgradeAll uses, instead requires every counted weapon to be
/// fully upgraded.
/// </summary>
public class AG_GL_UpgradeWeapon : AchievementGuardBaseGlobal
{
	public
	AG_GL_UpgradeWeapon (AchievementDefs.ID inID) : base (inID)
	{
	}

	public override bool
	IsFulfiled ()
	{
		return CheckAllUpgradesBoughtOnOneWeapon ();
	}

	/// <summary>
	/// Seven weapon IDs are left out of both checks, so their levels never affect either result.
	/// </summary>
	private static bool
	IgnoreWeapon (WeaponPrefsSerialization.Weapon inWeapon)
	{
		return inWeapon.WeaponID == WeaponDefs.WeaponID.Default ||
			inWeapon.WeaponID == WeaponDefs.WeaponID.Hands ||
			inWeapon.WeaponID == WeaponDefs.WeaponID.Paralyzer ||
			inWeapon.WeaponID == WeaponDefs.WeaponID.FragGrenade ||
			inWeapon.WeaponID == WeaponDefs.WeaponID.ShockGrenade ||
			inWeapon.WeaponID == WeaponDefs.WeaponID.TripMine ||
			inWeapon.WeaponID == WeaponDefs.WeaponID.ChainSaw;
	}

	public static bool
	CheckAllUpgradesBoughtOnOneWeapon ()
	{
		DataManager.Initialize ();

		foreach (WeaponPrefsSerialization.Weapon weapon in DataManager.WeaponList.Weapons) {

			if (IgnoreWeapon (weapon)) {
				continue;
			}

			// A stat is maxed when its level reaches the last index of its array; with a Damages
			// array of 5 entries, a DamageLevel of 4 or more counts.
			bool is_damage_level_max = weapon.DamageLevel >= weapon.Damages.Length - 1;
			bool is_reload_level_max = weapon.ReloadLevel >= weapon.Reloads.Length - 1;
			bool is_magazine_level_max = weapon.MagazineLevel >= weapon.Magazines.Length - 1;
			bool is_accuracy_level_max = weapon.AccuracyLevel >= weapon.Accuracies.Length - 1;
			bool is_piercing_level_max = weapon.PiercingLevel >= weapon.Piercinges.Length - 1;

			bool all_stats_level_max = is_damage_level_max && is_reload_level_max &&
				is_accuracy_level_max && is_piercing_level_max && is_magazine_level_max;
			// The first fully upgraded counted weapon ends the scan; with no counted weapons the
			// result is false.
			if (all_stats_level_max) {
				return true;
			}
		}

		return false;
	}

	public static bool
	CheckAllUpgradesBought ()
	{
		DataManager.Initialize ();

		foreach (WeaponPrefsSerialization.Weapon weapon in DataManager.WeaponList.Weapons)
		{
			if (IgnoreWeapon (weapon)) {
				continue;
			}

			bool is_damage_level_max = weapon.DamageLevel >= weapon.Damages.Length - 1;
			bool is_reload_level_max = weapon.ReloadLevel >= weapon.Reloads.Length - 1;
			bool is_magazine_level_max = weapon.MagazineLevel >= weapon.Magazines.Length - 1;
			bool is_accuracy_level_max = weapon.AccuracyLevel >= weapon.Accuracies.Length - 1;
			bool is_piercing_level_max = weapon.PiercingLevel >= weapon.Piercinges.Length - 1;

			bool all_stats_level_max = is_damage_level_max && is_reload_level_max &&
				is_accuracy_level_max && is_piercing_level_max && is_magazine_level_max;

			if (!all_stats_level_max) {
				return false;
			}
		}				
		// Also reached when the list is empty or holds only ignored weapons.
		return true;
	}
}
