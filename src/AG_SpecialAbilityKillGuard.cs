/// <summary>
/// Fulfiled once the player has killed GetKilledCount zombies and made GetHeadShotsCount head
/// shots while the special ability is on (PlayerStatus.OnSpecialAbilityChanged,
/// PlayerStatus.OnZombieKilled); a count of -1 is not asked for. When ResetCounter is true the
/// counts start again at each use of the ability, else they add up over every use.
/// </summary>
public abstract class AG_SpecialAbilityKillGuard : AchievementGuardBase
{
	#region Variables

	private bool m_AbilityActive = false;
	private int m_Killed = 0;
	private int m_HeadShots = 0;
	private bool m_Fulfiled = false;

	#endregion

	#region Functions

	protected virtual void
	OnEnable ()
	{
		PlayerStatus.OnSpecialAbilityChanged += OnSpecialAbilityChanged;
		PlayerStatus.OnZombieKilled += OnZombieKilled;
	}

	protected virtual void
	OnDisable ()
	{
		PlayerStatus.OnSpecialAbilityChanged -= OnSpecialAbilityChanged;
		PlayerStatus.OnZombieKilled -= OnZombieKilled;
	}

	/// <summary>
	/// The kills asked for during the ability, -1 for none.
	/// </summary>
	protected abstract int
	GetKilledCount ();

	/// <summary>
	/// The head shots asked for during the ability, -1 for none.
	/// </summary>
	protected abstract int
	GetHeadShotsCount ();

	/// <summary>
	/// True when each use of the ability counts on its own.
	/// </summary>
	protected abstract bool
	ResetCounter ();

	private void
	OnSpecialAbilityChanged (bool inActive)
	{
		if (inActive && !m_AbilityActive && ResetCounter ()) {
			m_Killed = 0;
			m_HeadShots = 0;
		}
		m_AbilityActive = inActive;
	}

	private void
	OnZombieKilled (bool inHeadShot)
	{
		if (!m_AbilityActive) {
			return;
		}

		m_Killed++;
		if (inHeadShot) {
			m_HeadShots++;
		}

		bool killed_enough = GetKilledCount () < 0 || m_Killed >= GetKilledCount ();
		bool head_shots_enough = GetHeadShotsCount () < 0 || m_HeadShots >= GetHeadShotsCount ();
		if (killed_enough && head_shots_enough) {
			m_Fulfiled = true;
		}
	}

	public override bool
	IsFulfiled ()
	{
		return m_Fulfiled;
	}

	#endregion
}
