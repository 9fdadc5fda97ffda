using System.Collections.Generic;

/// <summary>
/// What each difficulty means: its reward multipliers. UpdateDifficultyToDefs makes a difficulty
/// the one that the game plays at (DifficultyDefs).
/// </summary>
public static class DifficultyManager
{
	#region Classes

	/// <summary>
	/// The settings of one difficulty.
	/// </summary>
	public class DifficultyInfo
	{
		public DifficultyDefs.Difficulty m_Difficulty;

		/// <summary>
		/// Multiplies credits rewards.
		/// </summary>
		public float m_MoneyMul;

		/// <summary>
		/// Multiplies gold bar rewards.
		/// </summary>
		public float m_GoldMul;

		public DifficultyInfo(DifficultyDefs.Difficulty inDifficulty, float inMoneyMul, float inGoldMul)
		{
			m_Difficulty = inDifficulty;
			m_MoneyMul = inMoneyMul;
			m_GoldMul = inGoldMul;
		}
	}

	#endregion

	#region Variables

	/// <summary>
	/// The harder the game, the more it pays.
	/// </summary>
	private static readonly Dictionary<DifficultyDefs.Difficulty, DifficultyInfo> m_Infos =
		new Dictionary<DifficultyDefs.Difficulty, DifficultyInfo>()
	{
		{ DifficultyDefs.Difficulty.Easy, new DifficultyInfo(DifficultyDefs.Difficulty.Easy, 0.75f, 0.5f) },
		{ DifficultyDefs.Difficulty.Normal, new DifficultyInfo(DifficultyDefs.Difficulty.Normal, 1.0f, 1.0f) },
		{ DifficultyDefs.Difficulty.Hard, new DifficultyInfo(DifficultyDefs.Difficulty.Hard, 1.25f, 1.5f) },
		{ DifficultyDefs.Difficulty.Pro, new DifficultyInfo(DifficultyDefs.Difficulty.Pro, 1.5f, 2.0f) }
	};

	#endregion

	#region Functions

	public static DifficultyInfo GetDifficultyInfo(DifficultyDefs.Difficulty inDifficulty)
	{
		return m_Infos[inDifficulty];
	}

	/// <summary>
	/// Makes inDifficulty the difficulty played now: DifficultyDefs takes it and its multipliers.
	/// </summary>
	public static void UpdateDifficultyToDefs(DifficultyDefs.Difficulty inDifficulty)
	{
		DifficultyInfo info = GetDifficultyInfo(inDifficulty);
		DifficultyDefs.CurrentDifficulty = inDifficulty;
		DifficultyDefs.MoneyMultiplier = info.m_MoneyMul;
		DifficultyDefs.GoldMultiplier = info.m_GoldMul;
	}

	#endregion
}
