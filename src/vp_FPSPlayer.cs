using UnityEngine;

/// <summary>
/// The game's first-person player: its HP and death, the weapon in hand (through the camera's
/// weapon slot and the inventory), its camera and controller, and whether it holds the cursor.
/// It makes itself PlayerStatus.Player when it wakes.
/// </summary>
public class vp_FPSPlayer : MonoBehaviour
{
	#region Variables

	public float m_MaxHP = 100.0f;

	private float m_HP;
	private bool m_IsDead = false;
	private bool m_LockCursor = true;
	private vp_FPSCamera m_Camera;
	private vp_FPSController m_Controller;

	#endregion

	#region Accessors

	/// <summary>
	/// The player's camera (on this object or a child).
	/// </summary>
	public vp_FPSCamera Camera
	{
		get
		{
			if (m_Camera == null) m_Camera = GetComponentInChildren<vp_FPSCamera>();
			return m_Camera;
		}
	}

	/// <summary>
	/// The player's controller, which moves the body (on this object or a child).
	/// </summary>
	public vp_FPSController Controller
	{
		get
		{
			if (m_Controller == null) m_Controller = GetComponentInChildren<vp_FPSController>();
			return m_Controller;
		}
	}

	/// <summary>
	/// True while the game holds the cursor for looking around; menus release it.
	/// </summary>
	public bool LockCursor
	{
		get { return m_LockCursor; }
		set { m_LockCursor = value; }
	}

	/// <summary>
	/// True once the HP reached zero; a dead player stays dead.
	/// </summary>
	public bool IsDead
	{
		get { return m_IsDead; }
	}

	#endregion

	#region Unity

	private void Awake()
	{
		m_HP = m_MaxHP;
		PlayerStatus.Player = this;
	}

	private void OnDestroy()
	{
		if (PlayerStatus.Player == this) PlayerStatus.Player = null;
	}

	#endregion

	#region HP

	public float GetHP()
	{
		return m_HP;
	}

	/// <summary>
	/// Sets the HP, kept between 0 and m_MaxHP. Reaching 0 kills the player, which raises
	/// PlayerStatus.OnDeath once; a dead player's HP no longer changes.
	/// </summary>
	public void SetHP(float inHP)
	{
		if (m_IsDead) return;

		m_HP = Mathf.Clamp(inHP, 0.0f, m_MaxHP);
		if (m_HP <= 0.0f) Die();
	}

	/// <summary>
	/// The player takes damage from an attacker (null when unknown): the damage is scaled by
	/// PlayerStatus.DamageReceivedMultiplier and PlayerStatus.OnPlayerHit is raised.
	/// </summary>
	public void Damage(float inDamage, GameObject inAttacker)
	{
		if (m_IsDead) return;

		PlayerStatus.NotifyPlayerHit(inAttacker);
		SetHP(m_HP - inDamage * PlayerStatus.DamageReceivedMultiplier);
	}

	private void Die()
	{
		m_IsDead = true;
		PlayerStatus.NotifyPlayerDeath();
	}

	#endregion

	#region Weapons

	/// <summary>
	/// Takes the weapon of a camera slot in hand (the slot is the WeaponDefs.WeaponID value; 0 puts
	/// the weapon away). Without inForce, a weapon that the inventory has but keeps deactivated, or
	/// does not have, is refused, and the slot in hand is left as it is.
	/// </summary>
	public void SetWeapon(int inWeaponID, bool inForce)
	{
		Inventory inventory = PlayerStatus.Inventory;
		WeaponDefs.WeaponID weapon_id = (WeaponDefs.WeaponID)inWeaponID;

		if (!inForce && weapon_id != WeaponDefs.WeaponID.Default && inventory != null)
		{
			WeaponDefs.WeaponHolder holder = inventory.GetWeapon(weapon_id);
			if (holder == null || !holder.m_Enabled) return;
		}

		if (Camera != null) Camera.CurrentWeaponID = inWeaponID;
		if (inventory != null) inventory.SetCurrentWeapon(weapon_id);
	}

	#endregion
}
