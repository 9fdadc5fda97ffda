using System;
using UnityEngine;

/// <summary>
/// The player's weapons: their ids, their sizes and the holder that the inventory keeps for each.
/// </summary>
public static class WeaponDefs
{
	#region Enums

	/// <summary>
	/// Every weapon of the game. The value is also the weapon's slot on the player's camera
	/// (vp_FPSCamera.CurrentWeaponID), so Default (0) is the empty slot: nothing in hand.
	/// </summary>
	public enum WeaponID
	{
		Default = 0,
		Hands,
		Paralyzer,
		Pistol,
		Shotgun,
		AssaultRifle,
		SniperRifle,
		Bow,
		ChainSaw,
		FragGrenade,
		ShockGrenade,
		TripMine
	}

	/// <summary>
	/// How big a weapon is; None (0) is no size, e.g. hands or a size not chosen yet.
	/// </summary>
	public enum WeaponSize
	{
		None = 0,
		Small,
		Medium,
		Large
	}

	#endregion

	#region Classes

	/// <summary>
	/// One weapon in the player's inventory: which weapon, its size, whether the player may use it
	/// (m_Enabled) and its ammo, in the clip and in the inventory.
	/// </summary>
	[Serializable]
	public class WeaponHolder
	{
		public WeaponID m_WeaponID;
		public WeaponSize m_WeaponSize;

		/// <summary>
		/// True while the weapon is activated: the player may select and fire it.
		/// </summary>
		public bool m_Enabled = true;

		public int m_AmmoInClip;
		public int m_ClipSize;

		/// <summary>
		/// Ammo carried for the weapon beside the clip.
		/// </summary>
		public int m_AmmoInInventory;

		public WeaponHolder(WeaponID inWeaponID, WeaponSize inWeaponSize, int inClipSize, int inAmmoInInventory)
		{
			m_WeaponID = inWeaponID;
			m_WeaponSize = inWeaponSize;
			m_ClipSize = inClipSize;
			m_AmmoInClip = inClipSize;
			m_AmmoInInventory = inAmmoInInventory;
		}
	}

	#endregion
}
