/// <summary>
/// The game's achievements. A mission's guard component is named after its achievement:
/// the guard class AG_&lt;ID&gt; watches the achievement &lt;ID&gt; (AG_SS02_TimeLimit watches SS02_TimeLimit).
/// </summary>
public static class AchievementDefs
{
	#region Types

	public enum ID
	{
		// Global achievements, checked against the save at any time.
		GL_UpgradeAugmentation,
		GL_UpgradeWeapon,
		GL_UpgradeAll,

		// Mission achievements, each watched by its guard in the mission.
		AW02_NoHit,
		SS00_NoSpecialAbility_NoHealing,
		SS00_TurretHit,
		SS01_NoHit_KillAll,
		SS01_OneTypeWeapon,
		SS02_HealChamber,
		SS02_TimeLimit,
		ZL00_AllAugmentations,
		ZL00_Kill10HSInSpecialAbility,
		ZL01_AllAugmentations,
		ZL01_InTime_Score75,
		ZL02_NoHit_KillAll,
		ZL02_NoSpecialAbility,
		ZL03_Kill6HSNoReload,
		ZL03_Success85,
	}

	#endregion

	#region Functions

	/// <summary>
	/// The achievement that a guard class watches, read from its name (AG_&lt;ID&gt;). A guard that only
	/// serves a set (AG_NoHit inside AG_SS01_NoHit_KillAll) watches none and gives false.
	/// </summary>
	public static bool
	TryGetID (System.Type inGuardType, out ID outID)
	{
		const string prefix = "AG_";
		string name = inGuardType.Name;
		outID = default (ID);
		if (!name.StartsWith (prefix)) {
			return false;
		}
		return System.Enum.TryParse<ID> (name.Substring (prefix.Length), out outID);
	}

	#endregion
}
