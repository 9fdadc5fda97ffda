/// <summary>
/// Fulfiled when every augmentation on offer is set: the player has bought at least its first
/// upgrade (the save, through DataManager).
/// </summary>
public class AG_AugmentationGuard : AchievementGuardBase
{
	#region Functions

	/// <summary>
	/// Reads the augmentations anew and checks each one's flag: set when its level is above the
	/// level it starts at.
	/// </summary>
	public override bool
	IsFulfiled ()
	{
		DataManager.Initialize ();

		foreach (AugmentationXMLSerialization.Augmentation aug in DataManager.AugmentationList.Augmentations) {
			bool is_augmentation_set = aug.AugmentationLevel > 0;
			if (!is_augmentation_set) {
				return false;
			}
		}
		return true;
	}

	#endregion
}
