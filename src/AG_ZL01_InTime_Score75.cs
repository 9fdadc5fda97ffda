/// <summary>
/// Fills the guard list with a score guard and a three-minute time guard, each added as a component
/// on this GameObject.
/// </summary>
public class AG_ZL01_InTime_Score75 : AG_SetCompleted
{
	#region Functions

	protected override void 
	FillAchievementGuardList()
	{
		AG_Score75 agScore = gameObject.AddComponent<AG_Score75>();
		AG_TimeGuard_3Minutes agTime = gameObject.AddComponent<AG_TimeGuard_3Minutes>();
		m_AchievementGuards.Add (agScore);
		m_AchievementGuards.Add (agTime);

	}		

	#endregion
}
