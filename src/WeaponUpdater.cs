/// <summary>
/// Shows or hides the weapon buttons of the HUD (fire, aim, reload, switch weapon, explosion) as
/// ControllerManager.ShootingEnabled asks. Each button's component is switched on or off, which
/// shows or hides its sprite and, while off, keeps it released. The fire button may hide itself
/// again when auto-shoot covers the weapon.
/// </summary>
public static class WeaponUpdater
{
	#region Variables
	private static readonly ControllerManager.ButtonType[] WEAPON_BUTTONS =
	{
		ControllerManager.ButtonType.Fire,
		ControllerManager.ButtonType.Aim,
		ControllerManager.ButtonType.Reload,
		ControllerManager.ButtonType.SwitchWeapon,
		ControllerManager.ButtonType.Explosion
	};
	#endregion

	#region Functions
	public static void SetVisibleRequest(bool inVisible)
	{
		foreach (ControllerManager.ButtonType type in WEAPON_BUTTONS)
		{
			ControllerManager.ButtonHolder holder = ControllerManager.GetButton(type);
			if (holder != null && holder.m_Button != null)
			{
				holder.m_Button.enabled = inVisible;
			}
		}
	}
	#endregion
}
