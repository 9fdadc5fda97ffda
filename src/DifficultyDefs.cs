/// <summary>
/// The game's difficulties and the difficulty that the game plays at now, with its reward
/// multipliers (DifficultyManager.UpdateDifficultyToDefs sets them).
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

	/// <summary>
	/// Multiplies the credits rewards at the difficulty played now.
	/// </summary>
	public static float MoneyMultiplier = 1.0f;

	/// <summary>
	/// Multiplies the gold bar rewards at the difficulty played now.
	/// </summary>
	public static float GoldMultiplier = 1.0f;

	#endregion
}
