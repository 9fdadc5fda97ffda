/// <summary>
/// Access to the game's upgrade database from the game scenes.
/// </summary>
public static class DatabaseWrapper
{
	#region Functions

	/// <summary>
	/// Reads the augmentations anew (DataManager.AugmentationList), so the levels bought in the
	/// augmentation room are the ones in force once the room closes.
	/// </summary>
	public static void
	ReadActualAugmentations()
	{
		DataManager.Initialize();
	}

	#endregion
}
