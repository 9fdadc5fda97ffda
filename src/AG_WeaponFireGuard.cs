/// <summary>
/// Fulfiled while every shot of the mission is fired with a weapon of one size
/// (Inventory.OnWeaponFired): GetWeaponSize gives the size allowed, kept in m_WeaponSize.
/// </summary>
public abstract class AG_WeaponFireGuard : AchievementGuardUntilFailed
{
	#region Variables

	protected WeaponDefs.WeaponSize m_WeaponSize;

	#endregion

	#region Functions

	protected override void
	Awake ()
	{
		base.Awake ();
		m_WeaponSize = GetWeaponSize ();
	}

	/// <summary>
	/// Listens to the player's inventory from Start, once every object of the scene is awake.
	/// </summary>
	protected virtual void
	Start ()
	{
		PlayerStatus.Inventory.OnWeaponFired += OnWeaponFired;
	}

	protected override void
	OnDestroy ()
	{
		base.OnDestroy ();
		if (PlayerStatus.Inventory != null) {
			PlayerStatus.Inventory.OnWeaponFired -= OnWeaponFired;
		}
	}

	/// <summary>
	/// The size of weapon allowed.
	/// </summary>
	protected abstract WeaponDefs.WeaponSize
	GetWeaponSize ();

	/// <summary>
	/// A shot of a weapon of another size than m_WeaponSize fails the guard.
	/// </summary>
	protected virtual void
	OnWeaponFired (WeaponDefs.WeaponID inID, WeaponDefs.WeaponSize inSize)
	{
		if (inSize != m_WeaponSize) {
			Fail ();
		}
	}

	#endregion
}
