using UnityEngine;

/// <summary>
/// The Paralyzer's shooter: after each shot the Paralyzer recharges for m_ReuseTime seconds
/// (AvailableIn tells how far), then its clip is refilled.
/// </summary>
public class ParalyzerShooter : SingletonBehaviour<ParalyzerShooter>
{
	#region Classes

	/// <summary>
	/// A recharge running on the world's clock.
	/// </summary>
	public class Recharge
	{
		private float m_StartTime;
		private float m_Duration;

		public Recharge(float inDuration)
		{
			m_StartTime = Time.time;
			m_Duration = inDuration;
		}

		/// <summary>
		/// How far the recharge is, from 0 (just shot) to 1 (ready).
		/// </summary>
		public float Normalized01
		{
			get { return m_Duration <= 0.0f ? 1.0f : Mathf.Clamp01((Time.time - m_StartTime) / m_Duration); }
		}
	}

	#endregion

	#region Variables

	/// <summary>
	/// Seconds that the Paralyzer needs between two shots.
	/// </summary>
	public float m_ReuseTime = 10.0f;

	private Inventory m_Inventory;
	private Recharge m_AvailableIn;
	private bool m_Recharging = false;

	#endregion

	#region Accessors

	/// <summary>
	/// The running (or last) recharge; null before the first shot or with no shooter.
	/// </summary>
	public static Recharge AvailableIn
	{
		get { return (m_THIS != null) ? m_THIS.m_AvailableIn : null; }
	}

	#endregion

	#region Unity

	private void OnEnable()
	{
		m_Inventory = PlayerStatus.Inventory;
		if (m_Inventory != null) m_Inventory.OnWeaponFired += OnWeaponFired;
	}

	private void OnDisable()
	{
		if (m_Inventory != null) m_Inventory.OnWeaponFired -= OnWeaponFired;
		m_Inventory = null;
	}

	/// <summary>
	/// Refills the clip once the recharge is done.
	/// </summary>
	private void Update()
	{
		if (!m_Recharging || m_AvailableIn.Normalized01 < 1.0f) return;

		m_Recharging = false;
		if (m_Inventory == null) return;

		WeaponDefs.WeaponHolder holder = m_Inventory.GetWeapon(WeaponDefs.WeaponID.Paralyzer);
		if (holder != null) m_Inventory.SetAmmoInClip(WeaponDefs.WeaponID.Paralyzer, holder.m_ClipSize);
	}

	#endregion

	#region Functions

	private void OnWeaponFired(WeaponDefs.WeaponID inWID, WeaponDefs.WeaponSize inSize)
	{
		if (inWID != WeaponDefs.WeaponID.Paralyzer) return;

		m_AvailableIn = new Recharge(m_ReuseTime);
		m_Recharging = true;
	}

	#endregion
}
