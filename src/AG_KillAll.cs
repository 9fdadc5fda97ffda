/// <summary>
/// Fulfiled when the player has killed every zombie of the mission: the mission statistics count
/// as many killed as there were.
/// </summary>
public class AG_KillAll : AchievementGuardBase
{
	#region Functions

	public override bool
	IsFulfiled ()
	{
		return PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled >=
			PlayerStatus.MissionStatistic.m_Shooting.ZombiesTotal;
	}

	#endregion
}
