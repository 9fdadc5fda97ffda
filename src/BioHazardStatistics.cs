using UnityEngine;

/// <summary>
/// Keeps the bio-hazard score. Every kill scores m_KillScore times the length of the kill chain it
/// belongs to (kills less than m_ComboTime apart form a chain), every head shot adds
/// m_HeadShotScore, and each chain that reaches two kills counts as one combo. Kills and head
/// shots are read from the mission's shooting statistics.
/// </summary>
public class BioHazardStatistics : MonoBehaviour
{
	#region Variables

	/// <summary>
	/// Score of one kill, multiplied by the kill's place in its chain.
	/// </summary>
	public int m_KillScore = 100;

	/// <summary>
	/// Extra score of one head shot.
	/// </summary>
	public int m_HeadShotScore = 50;

	/// <summary>
	/// Longest time (s) between two kills of one chain.
	/// </summary>
	public float m_ComboTime = 2.0f;

	private int m_LastKills = 0;
	private int m_LastHeadShots = 0;
	private float m_LastKillTime = float.NegativeInfinity;
	private int m_Chain = 0;

	#endregion

	#region Accessors

	/// <summary>
	/// The game goes on while the player is alive.
	/// </summary>
	public bool
	CanPlay
	{
		get { return PlayerStatus.Player != null && PlayerStatus.Player.GetHP() > 0; }
	}

	/// <summary>
	/// The score so far.
	/// </summary>
	public int
	Score
	{
		get;
		private set;
	}

	/// <summary>
	/// The combos (kill chains of two or more) so far.
	/// </summary>
	public int
	Combos
	{
		get;
		private set;
	}

	#endregion

	#region Functions

	/// <summary>
	/// Counts only what happens from now on.
	/// </summary>
	private void
	Start()
	{
		Score = 0;
		Combos = 0;
		if (PlayerStatus.MissionStatistic == null) return;
		m_LastKills = PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled;
		m_LastHeadShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
	}

	private void
	Update()
	{
		if (PlayerStatus.MissionStatistic == null) return;

		int kills = PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled;
		for (int i = m_LastKills; i < kills; ++i)
		{
			if (Time.time - m_LastKillTime <= m_ComboTime)
			{
				++m_Chain;
				if (m_Chain == 2) ++Combos;
			}
			else
			{
				m_Chain = 1;
			}
			m_LastKillTime = Time.time;
			Score += m_KillScore * m_Chain;
		}
		m_LastKills = kills;

		int head_shots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
		if (head_shots > m_LastHeadShots) Score += (head_shots - m_LastHeadShots) * m_HeadShotScore;
		m_LastHeadShots = head_shots;
	}

	#endregion
}
