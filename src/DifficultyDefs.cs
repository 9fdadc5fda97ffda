/// <summary>
/// The game's difficulties and the difficulty that the game plays at now
/// (DifficultyManager.UpdateDifficultyToDefs sets it).
/// </summary>
public static class DifficultyDefs
{
	#region Enums

	public enum Difficulty
	{
		Easy,
		Normal,
		Hard,
		Pro
	}

	#endregion

	#region Variables

	/// <summary>
	/// The difficulty played now.
	/// </summary>
	public static Difficulty CurrentDifficulty = Difficulty.Normal;

	#endregion
}
