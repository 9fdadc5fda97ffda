/// <summary>
/// Fulfiled once the player has killed GetKilledCount zombies and made GetHeadShotsCount head
/// shots while the special ability is on (PlayerStatus.OnSpecialAbilityChanged,
/// PlayerStatus.OnZombieKilled); a count of -1 is not asked for. When ResetCounter is true the
/// counts start again at each use of the ability, else they add up over every use.
/// </summary>
public abstract class AG_SpecialAbilityKillGuard : AchievementGuardKillCount
{
	#region Variables

	private bool m_AbilityActive = false;

	#endregion

	#region Functions

	protected override void
	OnEnable ()
	{
		base.OnEnable ();
		PlayerStatus.OnSpecialAbilityChanged += OnSpecialAbilityChanged;
	}

	protected override void
	OnDisable ()
	{
		base.OnDisable ();
		PlayerStatus.OnSpecialAbilityChanged -= OnSpecialAbilityChanged;
	}

	/// <summary>
	/// True when each use of the ability counts on its own.
	/// </summary>
	protected abstract bool
	ResetCounter ();

	protected override bool
	CountsKill ()
	{
		return m_AbilityActive;
	}

	private void
	OnSpecialAbilityChanged (bool inActive)
	{
		if (inActive && !m_AbilityActive && ResetCounter ()) {
			ResetCounts ();
		}
		m_AbilityActive = inActive;
	}

	#endregion
}
