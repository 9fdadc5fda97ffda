using System.Collections;
using UnityEngine;

/// <summary>
/// The fire button hides when auto-shoot covers the current weapon, and for the Paralyzer it shows
/// two fill sprites for the recharge.
/// </summary>
public class FireButton : Button
{
	public UIFilledSprite m_Paralyzer1;

	public UIFilledSprite m_Paralyzer2;

	private int m_OldAmmo;

	/// <summary>
	/// Generation counter: each new timer takes the next id, and older timers exit once the id
	/// changes.
	/// </summary>
	private int m_CoroutineID;

	private void OnEnable()
	{
		// The base turns the sprite on; it is hidden again until ShowCorrectButton picks which
		// sprite fits the weapon.
		base.OnEnable();
		this.m_Paralyzer1.enabled = false;
		this.m_Paralyzer2.enabled = false;
		this.m_UISprite.enabled = false;
		// Kept while disabled (see WeaponChanged), so it is taken off before it is added again.
		PlayerStatus.Inventory.OnCurrentWeaponChanged -= new Inventory.OnWeaponChangedDelegate(this.WeaponChanged);
		PlayerStatus.Inventory.OnCurrentWeaponChanged += new Inventory.OnWeaponChangedDelegate(this.WeaponChanged);
		PlayerStatus.Inventory.OnCurrentAmmoChanged += new Inventory.OnAmmoChangedDelegate(this.AmmoChanged);
		if (this.m_IsInitialized)
		{
			this.ShowCorrectButton(PlayerStatus.Inventory.CurrentWeapon);
		}
		base.StartCoroutine(this.HandleReuseTimer(++this.m_CoroutineID));
	}

	private void OnDisable()
	{
		// Incrementing stops any running reuse timer on its next step.
		this.m_CoroutineID++;
		if (this.m_Paralyzer1 != null)
		{
			this.m_Paralyzer1.enabled = false;
		}
		if (this.m_Paralyzer2 != null)
		{
			this.m_Paralyzer2.enabled = false;
		}
		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnCurrentAmmoChanged -= new Inventory.OnAmmoChangedDelegate(this.AmmoChanged);
		}
		base.OnDisable();
	}

	private void OnDestroy()
	{
		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnCurrentWeaponChanged -= new Inventory.OnWeaponChangedDelegate(this.WeaponChanged);
		}
	}

	protected override void OnInitialize()
	{
		base.OnInitialize();
		WeaponDefs.WeaponHolder weapon = PlayerStatus.Inventory.GetWeapon(WeaponDefs.WeaponID.Paralyzer);
		if (weapon != null)
		{
			this.m_OldAmmo = weapon.m_AmmoInClip;
		}
		if (base.enabled)
		{
			this.ShowCorrectButton(PlayerStatus.Inventory.CurrentWeapon);
		}
		this.m_Paralyzer1.fillAmount = 1f;
		this.m_Paralyzer2.fillAmount = 0f;
	}

	private void WeaponChanged(WeaponDefs.WeaponID inWID)
	{
		// Hidden for auto-shoot, the button still hears a change to a weapon that needs it; hidden
		// because shooting is off, it waits for shooting to come back.
		if (base.enabled || ControllerManager.ShootingEnabled)
		{
			this.ShowCorrectButton(inWID);
		}
	}

	private void ShowCorrectButton(WeaponDefs.WeaponID inWeaponID)
	{
		bool autoShoot = this.CheckAutoShoot(inWeaponID);
		// With auto-shoot, disabling this component runs OnDisable, which unsubscribes from the
		// ammo events until the button is enabled again; weapon changes are still heard.
		base.enabled = !autoShoot;
		if (autoShoot)
		{
			return;
		}
		if (inWeaponID == WeaponDefs.WeaponID.Hands)
		{
			this.m_Paralyzer1.enabled = false;
			this.m_Paralyzer2.enabled = false;
			this.m_UISprite.enabled = false;
		}
		else
		{
			bool isParalyzer = inWeaponID == WeaponDefs.WeaponID.Paralyzer;
			this.m_Paralyzer1.enabled = isParalyzer;
			// The second fill sprite shows only while the Paralyzer is still recharging
			// (Normalized01 below 1).
			this.m_Paralyzer2.enabled = (isParalyzer && ParalyzerShooter.AvailableIn != null && ParalyzerShooter.AvailableIn.Normalized01 < 1f);
			this.m_UISprite.enabled = !isParalyzer;
		}
	}

	private bool CheckAutoShoot(WeaponDefs.WeaponID inWeaponID)
	{
		// Bow and TripMine always keep the manual fire button, whatever the auto-shoot setting.
		return inWeaponID != WeaponDefs.WeaponID.Bow && inWeaponID != WeaponDefs.WeaponID.TripMine && GameSettings.IsValid && GameSettings.Defaults != null && GameSettings.Defaults.m_AutoShoot;
	}

	private void AmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
	{
		if (inWID != WeaponDefs.WeaponID.Paralyzer)
		{
			return;
		}
		// A drop in Paralyzer ammo in the clip means a shot was fired and the recharge started,
		// so the fill animation is run.
		if (inAmmoClip < this.m_OldAmmo)
		{
			base.StartCoroutine(this.HandleReuseTimer(++this.m_CoroutineID));
		}
		this.m_OldAmmo = inAmmoClip;
	}

	private IEnumerator HandleReuseTimer(int inCoroutineID)
	{
		// Waits one frame so the first fill is drawn after the state that started the timer has
		// settled.
		yield return null;
		// Shown only with the Paralyzer's own sprite, that is with the Paralyzer held and the
		// button shown.
		this.m_Paralyzer2.enabled = this.m_Paralyzer1.enabled;
		while (this.m_CoroutineID == inCoroutineID)
		{
			// With no cooldown object, the fill counts as full and the timer ends at once.
			float fill_amount = (ParalyzerShooter.AvailableIn != null) ? ParalyzerShooter.AvailableIn.Normalized01 : 1f;
			this.m_Paralyzer1.fillAmount = fill_amount;
			this.m_Paralyzer2.fillAmount = 1f - fill_amount;
			if (fill_amount >= 1f)
			{
				this.m_Paralyzer2.enabled = false;
				break;
			}
			yield return null;
		}
		yield break;
	}
}
