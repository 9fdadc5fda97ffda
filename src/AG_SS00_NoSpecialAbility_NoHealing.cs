/// <summary>
/// Builds its guard list by adding a healing-chamber guard and then a special-ability guard as
/// components on this GameObject.
/// </summary>
public class AG_SS00_NoSpecialAbility_NoHealing : AG_SetCompleted
{
	#region Functions

	protected override void 
	FillAchievementGuardList()
	{
		AG_HealChamber_NoHeal agHealChamber = gameObject.AddComponent<AG_HealChamber_NoHeal>();
		AG_SpecialAbility_NoUse agSpecialAbility = gameObject.AddComponent<AG_SpecialAbility_NoUse> ();
		m_AchievementGuards.Add (agHealChamber);
		m_AchievementGuards.Add (agSpecialAbility);
	}		

	#endregion
}
