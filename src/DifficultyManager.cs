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
		/// <summary>
		/// Multiplies credits rewards.
		/// </summary>
		public float m_MoneyMul;

		/// <summary>
		/// Multiplies gold bar rewards.
		/// </summary>
		public float m_GoldMul;

		public DifficultyInfo(float inMoneyMul, float inGoldMul)
		{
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
		{ DifficultyDefs.Difficulty.Easy, new DifficultyInfo(0.75f, 0.5f) },
		{ DifficultyDefs.Difficulty.Normal, new DifficultyInfo(1.0f, 1.0f) },
		{ DifficultyDefs.Difficulty.Hard, new DifficultyInfo(1.25f, 1.5f) },
		{ DifficultyDefs.Difficulty.Pro, new DifficultyInfo(1.5f, 2.0f) }
	};

	#endregion

	#region Functions

	public static DifficultyInfo GetDifficultyInfo(DifficultyDefs.Difficulty inDifficulty)
	{
		return m_Infos[inDifficulty];
	}

	/// <summary>
	/// Makes inDifficulty the difficulty played now (DifficultyDefs.CurrentDifficulty).
	/// </summary>
	public static void UpdateDifficultyToDefs(DifficultyDefs.Difficulty inDifficulty)
	{
		DifficultyDefs.CurrentDifficulty = inDifficulty;
	}

	#endregion
}
