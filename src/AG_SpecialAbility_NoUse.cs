/// <summary>
/// Fulfiled while the player has not used the special ability in the mission
/// (PlayerStatus.OnSpecialAbilityChanged).
/// </summary>
public class AG_SpecialAbility_NoUse : AchievementGuardUntilFailed
{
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
			Fail ();
		}
	}

	#endregion
}
