/// <summary>
/// Fulfiled while the time spent in the mission (the mission statistics, menus not counted) is
/// under 3 minutes.
/// </summary>
public class AG_TimeGuard_3Minutes : AchievementGuardBase
{
	#region Variables

	private const float TIME_LIMIT = 3 * 60.0f;

	#endregion

	#region Functions

	public override bool
	IsFulfiled ()
	{
		return PlayerStatus.MissionStatistic.GetTimeInMission () < TIME_LIMIT;
	}

	#endregion
}
