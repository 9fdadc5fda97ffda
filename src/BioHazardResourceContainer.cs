using System;
using UnityEngine;

/// <summary>
/// The waves of a bio-hazard level and their rewards. The selector runs the waves in order and
/// moves the current wave on; the statistics screen reads the waves done and the rewards earned.
/// </summary>
public class BioHazardResourceContainer : MonoBehaviour
{
	#region Types

	/// <summary>
	/// One wave: the enemies it spawns and the base rewards for finishing it.
	/// </summary>
	[Serializable]
	public class Wave
	{
		/// <summary>
		/// The enemy prefabs spawned when the wave begins, one instance each.
		/// </summary>
		public GameObject[] m_Enemies = new GameObject[0];

		/// <summary>
		/// Base credits for finishing the wave, before length and difficulty.
		/// </summary>
		public int m_MoneyReward;

		/// <summary>
		/// Base gold bars for finishing the wave, before length and difficulty.
		/// </summary>
		public int m_GoldBarReward;
	}

	#endregion

	#region Variables

	/// <summary>
	/// The waves in the order they are played.
	/// </summary>
	public Wave[] m_Waves = new Wave[0];

	/// <summary>
	/// Where the enemies appear; a wave's enemies take the spots in turn.
	/// </summary>
	public Transform[] m_SpawnPoints = new Transform[0];

	private int m_CurrentWaveIndex = 0;

	#endregion

	#region Functions

	/// <summary>
	/// The index of the wave being played, or the next to play once the previous one is finished;
	/// after the last wave it stays on the last.
	/// </summary>
	public int
	GetCurrentWaveIndex()
	{
		return m_CurrentWaveIndex;
	}

	/// <summary>
	/// Moves the current wave (the selector does, once a wave is finished).
	/// </summary>
	public void
	SetCurrentWaveIndex(int inIndex)
	{
		m_CurrentWaveIndex = inIndex;
	}

	public int
	GetWaveCount()
	{
		return m_Waves.Length;
	}

	public Wave
	GetWave(int inIndex)
	{
		return m_Waves[inIndex];
	}

	/// <summary>
	/// Credits for finishing a wave, for the current length and difficulty (BioHazardDefs).
	/// </summary>
	public int
	GetMoneyReward(int inIndex)
	{
		return BioHazardDefs.GetMoneyReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty, m_Waves[inIndex].m_MoneyReward);
	}

	/// <summary>
	/// Gold bars for finishing a wave, for the current length and difficulty (BioHazardDefs).
	/// </summary>
	public int
	GetGoldReward(int inIndex)
	{
		return BioHazardDefs.GetGoldReward(BioHazardDefs.CurrentBiohazardLength, BioHazardDefs.CurrentBiohazardDifficulty, m_Waves[inIndex].m_GoldBarReward);
	}

	/// <summary>
	/// Credits of every finished wave: the waves before the current one, and the current one too
	/// when inCurrentWaveCompleted.
	/// </summary>
	public int
	GetAllMoneyRewards(bool inCurrentWaveCompleted)
	{
		return SumFinishedWaves(inCurrentWaveCompleted, GetMoneyReward);
	}

	/// <summary>
	/// Gold bars of every finished wave, as GetAllMoneyRewards counts them.
	/// </summary>
	public int
	GetAllGoldRewards(bool inCurrentWaveCompleted)
	{
		return SumFinishedWaves(inCurrentWaveCompleted, GetGoldReward);
	}

	private int
	SumFinishedWaves(bool inCurrentWaveCompleted, Func<int, int> inWaveReward)
	{
		int sum = 0;
		int finished = Mathf.Min(m_CurrentWaveIndex + (inCurrentWaveCompleted ? 1 : 0), m_Waves.Length);
		for (int i = 0; i < finished; ++i) sum += inWaveReward(i);
		return sum;
	}

	#endregion
}
