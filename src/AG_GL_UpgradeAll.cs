/// <summary>
/// Reports fulfilled only when every augmentation and every counted weapon upgrade has reached its
/// top level.
/// </summary>
public class AG_GL_UpgradeAll : AchievementGuardBaseGlobal
{
	public
	AG_GL_UpgradeAll (AchievementDefs.ID inID) : base (inID)
	{
	}

	public override bool
	IsFulfiled ()
	{
		return AllBought ();
	}

	public static bool
	AllBought ()
	{
		return AG_GL_UpgradeAugmentation.CheckAllAugmentationBought () &&
			AG_GL_UpgradeWeapon.CheckAllUpgradesBought ();
	}
}
