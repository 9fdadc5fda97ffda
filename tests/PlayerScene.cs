using UnityEngine;

/// <summary>
/// Builds the player as a mission scene holds it.
/// </summary>
public static class PlayerScene
{
	/// <summary>
	/// The player under inParent (none: at the root): an Inventory with hands, a pistol (12 in the
	/// clip, 36 carried) and a shotgun (6, 12), then vp_FPSPlayer and PlayerStatus.
	/// </summary>
	public static GameObject AddPlayer(Transform inParent = null)
	{
		GameObject player = new GameObject("Player");
		player.transform.parent = inParent;
		Inventory inventory = player.AddComponent<Inventory>();
		inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Hands, WeaponDefs.WeaponSize.None, 0, 0));
		inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Pistol, WeaponDefs.WeaponSize.Small, 12, 36));
		inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Shotgun, WeaponDefs.WeaponSize.Large, 6, 12));
		player.AddComponent<vp_FPSPlayer>();
		player.AddComponent<PlayerStatus>();
		return player;
	}
}
