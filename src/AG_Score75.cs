/// <summary>
/// Fulfiled when the mission's shooting score, the share of shots fired that hit (the mission
/// statistics), is at least GetMinScore percent: 75. A mission without a shot has no score.
/// </summary>
public class AG_Score75 : AchievementGuardBase
{
	#region Functions

	/// <summary>
	/// The lowest score, in percent, that fulfils the guard.
	/// </summary>
	protected virtual float
	GetMinScore ()
	{
		return 75.0f;
	}

	public override bool
	IsFulfiled ()
	{
		int shots_fired = PlayerStatus.MissionStatistic.m_Shooting.ShotsFired;
		int shots_hit = PlayerStatus.MissionStatistic.m_Shooting.ShotsHit;
		if (shots_fired <= 0) {
			return false;
		}
		return 100.0f * shots_hit / shots_fired >= GetMinScore ();
	}

	#endregion
}
