/// <summary>
/// Fulfiled once the player has killed GetKilledCount zombies and made GetHeadShotsCount head
/// shots (PlayerStatus.OnZombieKilled) between two ResetCounts; a count of -1 is not asked for.
/// The subclass says when a kill counts (CountsKill) and when the counts start again.
/// </summary>
public abstract class AchievementGuardKillCount : AchievementGuardBase
{
	#region Variables

	private int m_Killed = 0;
	private int m_HeadShots = 0;
	private bool m_Fulfiled = false;

	#endregion

	#region Functions

	protected virtual void
	OnEnable ()
	{
		PlayerStatus.OnZombieKilled += OnZombieKilled;
	}

	protected virtual void
	OnDisable ()
	{
		PlayerStatus.OnZombieKilled -= OnZombieKilled;
	}

	/// <summary>
	/// The kills asked for, -1 for none.
	/// </summary>
	protected abstract int
	GetKilledCount ();

	/// <summary>
	/// The head shots asked for, -1 for none.
	/// </summary>
	protected abstract int
	GetHeadShotsCount ();

	/// <summary>
	/// True when a kill made now counts; by default every kill does.
	/// </summary>
	protected virtual bool
	CountsKill ()
	{
		return true;
	}

	/// <summary>
	/// Starts the counts again from zero.
	/// </summary>
	protected void
	ResetCounts ()
	{
		m_Killed = 0;
		m_HeadShots = 0;
	}

	private void
	OnZombieKilled (bool inHeadShot)
	{
		if (!CountsKill ()) {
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
