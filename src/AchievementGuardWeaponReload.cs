/// <summary>
/// Fulfiled once the player has killed GetKilledCount zombies and made GetHeadShotsCount head
/// shots between two reloads (PlayerStatus.OnZombieKilled, Inventory.OnWeaponReloaded): a reload
/// starts the counts again. A count of -1 is not asked for.
/// </summary>
public abstract class AchievementGuardWeaponReload : AchievementGuardBase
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
	/// Listens to the player's inventory from Start, once every object of the scene is awake.
	/// </summary>
	protected virtual void
	Start ()
	{
		PlayerStatus.Inventory.OnWeaponReloaded += OnWeaponReloaded;
	}

	protected override void
	OnDestroy ()
	{
		base.OnDestroy ();
		if (PlayerStatus.Inventory != null) {
			PlayerStatus.Inventory.OnWeaponReloaded -= OnWeaponReloaded;
		}
	}

	/// <summary>
	/// The kills asked for without a reload, -1 for none.
	/// </summary>
	protected abstract int
	GetKilledCount ();

	/// <summary>
	/// The head shots asked for without a reload, -1 for none.
	/// </summary>
	protected abstract int
	GetHeadShotsCount ();

	private void
	OnWeaponReloaded (WeaponDefs.WeaponID inWID)
	{
		m_Killed = 0;
		m_HeadShots = 0;
	}

	private void
	OnZombieKilled (bool inHeadShot)
	{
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
