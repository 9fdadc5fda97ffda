using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's inventory: the weapons the player owns (by WeaponDefs.WeaponID), which of them are
/// activated, the weapon in hand, every weapon's ammo and the player's money. Each change is told
/// through the events below (the HUD and the mission graphs' event nodes listen to them).
/// It sits on the player's object and makes itself PlayerStatus.Inventory.
/// </summary>
public class Inventory : MonoBehaviour
{
	#region Delegates

	public delegate void OnWeaponChangedDelegate(WeaponDefs.WeaponID inWID);
	public delegate void OnAmmoChangedDelegate(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll);
	public delegate void OnInventoryLoadedDelegate();
	public delegate void OnWeaponStateChangedDelegate(WeaponDefs.WeaponID inWID, bool inState);
	public delegate void OnWeaponFiredDelegate(WeaponDefs.WeaponID inWID, WeaponDefs.WeaponSize inSize);

	#endregion

	#region Events

	/// <summary>
	/// The weapon in hand changed (Default when the player holds nothing).
	/// </summary>
	public event OnWeaponChangedDelegate OnCurrentWeaponChanged;

	/// <summary>
	/// A weapon was activated: the player may use it.
	/// </summary>
	public event OnWeaponChangedDelegate OnWeaponAvailable;

	/// <summary>
	/// A weapon was deactivated: the player may not use it.
	/// </summary>
	public event OnWeaponChangedDelegate OnWeaponUnavailable;

	/// <summary>
	/// The clip of the weapon in hand changed (a shot, a reload, a refill).
	/// </summary>
	public event OnAmmoChangedDelegate OnCurrentAmmoChanged;

	/// <summary>
	/// The ammo carried for the weapon in hand changed.
	/// </summary>
	public event OnAmmoChangedDelegate OnCurrentInventoryAmmoChanged;

	/// <summary>
	/// The ammo carried for any weapon changed.
	/// </summary>
	public event OnAmmoChangedDelegate OnInventoryAmmoChanged;

	/// <summary>
	/// The inventory is set up and the first weapon is in hand.
	/// </summary>
	public event OnInventoryLoadedDelegate OnInventoryLoaded;

	/// <summary>
	/// Whether the weapon in hand can hit now (it has a round in its clip) changed.
	/// </summary>
	public event OnWeaponStateChangedDelegate OnCurrentWeaponCanHit;

	/// <summary>
	/// The weapon in hand was zoomed in or out.
	/// </summary>
	public event OnWeaponStateChangedDelegate OnCurrentWeaponZoomChanged;

	/// <summary>
	/// The weapon in hand fired a shot.
	/// </summary>
	public event OnWeaponFiredDelegate OnWeaponFired;

	/// <summary>
	/// The weapon in hand was reloaded from the carried ammo.
	/// </summary>
	public event OnWeaponChangedDelegate OnWeaponReloaded;

	#endregion

	#region Variables

	/// <summary>
	/// Every weapon the player owns, enabled or not.
	/// </summary>
	public List<WeaponDefs.WeaponHolder> m_Weapons = new List<WeaponDefs.WeaponHolder>();

	/// <summary>
	/// The weapon taken in hand when the inventory is loaded, if the player owns it activated.
	/// </summary>
	public WeaponDefs.WeaponID m_StartWeapon = WeaponDefs.WeaponID.Hands;

	/// <summary>
	/// The player's credits.
	/// </summary>
	public int m_Money = 0;

	private WeaponDefs.WeaponID m_CurrentWeapon = WeaponDefs.WeaponID.Default;
	private bool m_CurrentWeaponCanHit = false;
	private bool m_CurrentWeaponZoomed = false;

	#endregion

	#region Accessors

	/// <summary>
	/// The weapon in hand; Default when the player holds nothing.
	/// </summary>
	public WeaponDefs.WeaponID CurrentWeapon
	{
		get { return m_CurrentWeapon; }
	}

	/// <summary>
	/// True while the weapon in hand can hit: it has a round in its clip, or it needs none.
	/// </summary>
	public bool CurrentWeaponCanHit
	{
		get { return m_CurrentWeaponCanHit; }
		set { SetState(ref m_CurrentWeaponCanHit, value, OnCurrentWeaponCanHit); }
	}

	/// <summary>
	/// True while the weapon in hand is zoomed in; taking another weapon zooms out.
	/// </summary>
	public bool CurrentWeaponZoomed
	{
		get { return m_CurrentWeaponZoomed; }
		set { SetState(ref m_CurrentWeaponZoomed, value, OnCurrentWeaponZoomChanged); }
	}

	/// <summary>
	/// The player's credits.
	/// </summary>
	public int Money
	{
		get { return m_Money; }
	}

	#endregion

	#region Unity

	private void Awake()
	{
		PlayerStatus.Inventory = this;
	}

	/// <summary>
	/// Loading: the start weapon is taken in hand, then OnInventoryLoaded is raised.
	/// </summary>
	private void Start()
	{
		WeaponDefs.WeaponHolder start = GetWeapon(m_StartWeapon);
		if (start != null && start.m_Enabled) SelectWeapon(m_StartWeapon);
		if (OnInventoryLoaded != null) OnInventoryLoaded();
	}

	private void OnDestroy()
	{
		if (PlayerStatus.Inventory == this) PlayerStatus.Inventory = null;
	}

	#endregion

	#region Weapons

	/// <summary>
	/// The holder of a weapon that the player owns, enabled or not; null when not owned.
	/// </summary>
	public WeaponDefs.WeaponHolder GetWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		return m_Weapons.Find(wh => wh.m_WeaponID == inWeaponID);
	}

	/// <summary>
	/// Activates an owned weapon (OnWeaponAvailable when it was not) and, with inSelect, takes it
	/// in hand. A weapon that the player does not own is left alone.
	/// </summary>
	public void ActivateWeapon(WeaponDefs.WeaponID inWeaponID, bool inSelect)
	{
		WeaponDefs.WeaponHolder holder = GetWeapon(inWeaponID);
		if (holder == null) return;

		if (!holder.m_Enabled)
		{
			holder.m_Enabled = true;
			if (OnWeaponAvailable != null) OnWeaponAvailable(inWeaponID);
		}

		if (inSelect) SelectWeapon(inWeaponID);
	}

	/// <summary>
	/// Deactivates a weapon (OnWeaponUnavailable); when it is in hand, the player puts it away and
	/// holds nothing.
	/// </summary>
	public void DeactivateWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		WeaponDefs.WeaponHolder holder = GetWeapon(inWeaponID);
		if (holder == null || !holder.m_Enabled) return;

		holder.m_Enabled = false;
		if (OnWeaponUnavailable != null) OnWeaponUnavailable(inWeaponID);

		if (m_CurrentWeapon == inWeaponID) SelectWeapon(WeaponDefs.WeaponID.Default);
	}

	/// <summary>
	/// Deactivates every weapon; the player ends holding nothing.
	/// </summary>
	public void DeactivateAllWeapons()
	{
		foreach (WeaponDefs.WeaponHolder holder in m_Weapons.ToArray())
		{
			DeactivateWeapon(holder.m_WeaponID);
		}
		SelectWeapon(WeaponDefs.WeaponID.Default);
	}

	/// <summary>
	/// Takes a weapon in hand through the player (who moves the camera's weapon slot too), or
	/// directly when this inventory has no player.
	/// </summary>
	private void SelectWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		vp_FPSPlayer player = PlayerStatus.Player;
		if (player != null && PlayerStatus.Inventory == this)
			player.SetWeapon((int)inWeaponID, false);
		else
			SetCurrentWeapon(inWeaponID);
	}

	/// <summary>
	/// Makes a weapon the one in hand (vp_FPSPlayer.SetWeapon calls this). A change zooms out,
	/// raises OnCurrentWeaponChanged, then tells whether the new weapon can hit.
	/// </summary>
	public void SetCurrentWeapon(WeaponDefs.WeaponID inWeaponID)
	{
		if (m_CurrentWeapon == inWeaponID) return;

		CurrentWeaponZoomed = false;
		m_CurrentWeapon = inWeaponID;
		// A new weapon counts as unable to hit until checked below, as the HUD expects.
		m_CurrentWeaponCanHit = false;
		if (OnCurrentWeaponChanged != null) OnCurrentWeaponChanged(inWeaponID);
		CurrentWeaponCanHit = CanHit(GetWeapon(inWeaponID));
	}

	/// <summary>
	/// Sets a state of the weapon in hand and, when it changed, raises inEvent with it.
	/// </summary>
	private void SetState(ref bool ioState, bool inValue, OnWeaponStateChangedDelegate inEvent)
	{
		if (ioState == inValue) return;
		ioState = inValue;
		if (inEvent != null) inEvent(m_CurrentWeapon, inValue);
	}

	private static bool CanHit(WeaponDefs.WeaponHolder inHolder)
	{
		if (inHolder == null || inHolder.m_WeaponID == WeaponDefs.WeaponID.Default) return false;
		return inHolder.m_ClipSize <= 0 || inHolder.m_AmmoInClip > 0;
	}

	#endregion

	#region Ammo

	/// <summary>
	/// Fires one shot of the weapon in hand: one round leaves the clip (weapons without a clip,
	/// like hands, need none). Counts the shot in the mission statistics. False when the player
	/// holds nothing or the clip is empty.
	/// </summary>
	public bool Fire()
	{
		WeaponDefs.WeaponHolder holder = GetWeapon(m_CurrentWeapon);
		if (holder == null || !holder.m_Enabled || !CanHit(holder)) return false;

		bool uses_clip = holder.m_ClipSize > 0;
		if (uses_clip) holder.m_AmmoInClip--;

		if (PlayerStatus.MissionStatistic != null) PlayerStatus.MissionStatistic.m_Shooting.ShotsFired++;
		if (OnWeaponFired != null) OnWeaponFired(holder.m_WeaponID, holder.m_WeaponSize);

		if (uses_clip) ClipChanged(holder);
		return true;
	}

	/// <summary>
	/// Fills the clip of the weapon in hand from the ammo carried for it. False when nothing moved.
	/// </summary>
	public bool Reload()
	{
		WeaponDefs.WeaponHolder holder = GetWeapon(m_CurrentWeapon);
		if (holder == null || holder.m_ClipSize <= 0) return false;

		int moved = Mathf.Min(holder.m_ClipSize - holder.m_AmmoInClip, holder.m_AmmoInInventory);
		if (moved <= 0) return false;

		holder.m_AmmoInClip += moved;
		holder.m_AmmoInInventory -= moved;

		RaiseAmmoChanged(OnCurrentAmmoChanged, holder);
		RaiseInventoryAmmoChanged(holder);
		if (OnWeaponReloaded != null) OnWeaponReloaded(holder.m_WeaponID);
		CurrentWeaponCanHit = CanHit(holder);
		return true;
	}

	/// <summary>
	/// Adds carried ammo for an owned weapon (a pickup). False when the weapon is not owned.
	/// </summary>
	public bool AddAmmo(WeaponDefs.WeaponID inWeaponID, int inAmount)
	{
		WeaponDefs.WeaponHolder holder = GetWeapon(inWeaponID);
		if (holder == null) return false;

		holder.m_AmmoInInventory += inAmount;
		RaiseInventoryAmmoChanged(holder);
		return true;
	}

	/// <summary>
	/// Sets the clip of an owned weapon (e.g. the Paralyzer's recharge), clamped to its clip size.
	/// </summary>
	public void SetAmmoInClip(WeaponDefs.WeaponID inWeaponID, int inAmmoInClip)
	{
		WeaponDefs.WeaponHolder holder = GetWeapon(inWeaponID);
		if (holder == null) return;

		holder.m_AmmoInClip = Mathf.Clamp(inAmmoInClip, 0, holder.m_ClipSize);
		if (inWeaponID == m_CurrentWeapon) ClipChanged(holder);
	}

	/// <summary>
	/// The clip of the weapon in hand changed: tells its ammo, then whether it can hit.
	/// </summary>
	private void ClipChanged(WeaponDefs.WeaponHolder inHolder)
	{
		RaiseAmmoChanged(OnCurrentAmmoChanged, inHolder);
		CurrentWeaponCanHit = CanHit(inHolder);
	}

	private void RaiseInventoryAmmoChanged(WeaponDefs.WeaponHolder inHolder)
	{
		if (inHolder.m_WeaponID == m_CurrentWeapon) RaiseAmmoChanged(OnCurrentInventoryAmmoChanged, inHolder);
		RaiseAmmoChanged(OnInventoryAmmoChanged, inHolder);
	}

	private static void RaiseAmmoChanged(OnAmmoChangedDelegate inEvent, WeaponDefs.WeaponHolder inHolder)
	{
		if (inEvent != null) inEvent(inHolder.m_WeaponID, inHolder.m_AmmoInClip, inHolder.m_ClipSize, inHolder.m_AmmoInInventory);
	}

	#endregion

	#region Money

	/// <summary>
	/// Gives the player credits (a reward: not counted as collected in the mission statistics).
	/// </summary>
	public void AddMoney(int inAmount)
	{
		m_Money += inAmount;
	}

	#endregion
}
