/// <summary>
/// Fulfiled while the time spent in the mission (the mission statistics, menus not counted) is
/// under GetTimeLimit seconds: 3 minutes.
/// </summary>
public class AG_TimeGuard_3Minutes : AchievementGuardBase
{
	#region Functions

	/// <summary>
	/// The time limit, in seconds.
	/// </summary>
	protected virtual float
	GetTimeLimit ()
	{
		return 3 * 60.0f;
	}

	public override bool
	IsFulfiled ()
	{
		return PlayerStatus.MissionStatistic.GetTimeInMission () < GetTimeLimit ();
	}

	#endregion
}
