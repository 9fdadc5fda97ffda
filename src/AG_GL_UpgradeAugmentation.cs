/// <summary>
/// Checks the loaded augmentation list and is fulfilled once at least one augmentation reaches its
/// top level; CheckAllAugmentationBought is the stricter test that every augmentation has.
/// </summary>
public class AG_GL_UpgradeAugmentation : AchievementGuardBaseGlobal
{
	public
	AG_GL_UpgradeAugmentation (AchievementDefs.ID inID) : base (inID)
	{
	}

	public override bool
	IsFulfiled ()
	{
		return CheckOneAugmentationBought ();
	}

	public static bool
	CheckOneAugmentationBought ()
	{
		DataManager.Initialize ();

		foreach (AugmentationXMLSerialization.Augmentation aug in DataManager.AugmentationList.Augmentations) {
			// A level counts as top once it reaches the last index of Properties; with 4 entries,
			// level 3 or higher qualifies.
			bool is_augmentation_max = aug.AugmentationLevel >= aug.Properties.Length - 1;
			if (is_augmentation_max) {
				return true;
			}
		}

		return false;
	}

	public static bool
	CheckAllAugmentationBought ()
	{
		DataManager.Initialize ();

		foreach (AugmentationXMLSerialization.Augmentation aug in DataManager.AugmentationList.Augmentations) {
			bool is_augmentation_max = aug.AugmentationLevel >= aug.Properties.Length - 1;
			if (!is_augmentation_max) {
				return false;
			}
		}

		// Also reached when the list is empty.
		return true;
	}
}
