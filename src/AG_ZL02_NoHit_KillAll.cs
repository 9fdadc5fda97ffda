/// <summary>
/// Fills the guard list with a no-hit guard and a kill-all guard, each added as a component on this
/// GameObject.
/// </summary>
public class AG_ZL02_NoHit_KillAll : AG_SetCompleted
{
	#region Functions

	protected override void 
	FillAchievementGuardList()
	{
		AG_NoHit agNoHit = gameObject.AddComponent<AG_NoHit>();
		AG_KillAll agKillAll = gameObject.AddComponent<AG_KillAll>();
		m_AchievementGuards.Add (agNoHit);
		m_AchievementGuards.Add (agKillAll);
	}		

	#endregion
}
