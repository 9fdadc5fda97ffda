/// <summary>
/// The game's levels. A level's name is the name of its scene, so a level is loaded by
/// Levels.ToString().
/// </summary>
public static class LevelLoaderData
{
	#region Levels

	public enum Levels
	{
		/// <summary>
		/// The loading level in front of the story missions and cutscenes.
		/// </summary>
		Loader_StoryAndCut,

		/// <summary>
		/// The room of the augmentation menu, loaded on top of the level.
		/// </summary>
		AugmentationRoom,

		AW02_02,

		/// <summary>
		/// The level after the congratulations screen at the end of the story.
		/// </summary>
		Desert_Congratulations,
	}

	#endregion
}
