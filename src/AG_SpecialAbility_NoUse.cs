/// <summary>
/// Fulfiled while the player has not used the special ability in the mission
/// (PlayerStatus.OnSpecialAbilityChanged).
/// </summary>
public class AG_SpecialAbility_NoUse : AchievementGuardBase
{
	#region Variables

	private bool m_Used = false;

	#endregion

	#region Functions

	protected virtual void
	OnEnable ()
	{
		PlayerStatus.OnSpecialAbilityChanged += OnSpecialAbilityChanged;
	}

	protected virtual void
	OnDisable ()
	{
		PlayerStatus.OnSpecialAbilityChanged -= OnSpecialAbilityChanged;
	}

	private void
	OnSpecialAbilityChanged (bool inActive)
	{
		if (inActive) {
			m_Used = true;
		}
	}

	public override bool
	IsFulfiled ()
	{
		return !m_Used;
	}

	#endregion
}
