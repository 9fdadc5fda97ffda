/*
 * Drives the crosshair HUD from player weapon events. OnEnable takes the current weapon, hit
 * ability and zoom from the inventory and subscribes to their change events; each handler stores
 * the new state and calls UpdateHud. UpdateHud chooses between the four-armed cross, spread by
 * imprecision, and the two paralyzer sprites that show whether the weapon can hit. OnDisable
 * unsubscribes and then refreshes, and because visibility also requires enabled and
 * activeInHierarchy, that refresh hides every sprite.
 */
using System.Collections;
using UnityEngine;

public class CrossUpdater : MonoBehaviour {
    public UISprite m_CrossLeft;
    public UISprite m_CrossRight;
    public UISprite m_CrossUp;
    public UISprite m_CrossDown;

	public UISprite m_ParalyzerDisabled;
	public UISprite m_ParalyzerEnabled;
	
	private Transform m_TRLeft;
    private Transform m_TRRight;
    private Transform m_TRUp;
    private Transform m_TRDown;
	
    private bool m_IsZoomed;
	private WeaponDefs.WeaponID m_CurrentWeapon;
	private bool m_CanUseWeapon = true;
	
	/// <summary>
	/// A negative value means no imprecision has been reported, and it hides the cross arms.
	/// </summary>
	private float m_Imprecision = -1.0f;

	private IEnumerator Start ()
	{
		while (CameraProfileManager.HUDCameraReady == null)
		{
			yield return null;
		}
		yield return null;
	}

	private void OnEnable()
	{
		m_TRLeft = m_CrossLeft.transform;
		m_TRRight = m_CrossRight.transform;
		m_TRUp = m_CrossUp.transform;
		m_TRDown = m_CrossDown.transform;

		// Reset so the cross stays hidden until the first imprecision event arrives.
		m_Imprecision = -1.0f;
		m_CurrentWeapon = PlayerStatus.Inventory.CurrentWeapon;
		m_CanUseWeapon = PlayerStatus.Inventory.CurrentWeaponCanHit;
	    m_IsZoomed = PlayerStatus.Inventory.CurrentWeaponZoomed;
		UpdateHud();
	    PlayerStatus.OnWeaponImprecisionChanged += ImprecisionChanged;
	    PlayerStatus.Inventory.OnCurrentWeaponChanged += WeaponChanged;
	    PlayerStatus.Inventory.OnCurrentWeaponCanHit += CanHitChanged;
	    PlayerStatus.Inventory.OnCurrentWeaponZoomChanged += ZoomChanged;
	}

	void OnDisable()
	{
	    PlayerStatus.OnWeaponImprecisionChanged -= ImprecisionChanged;
	    if (PlayerStatus.Inventory != null)
	    {
	        PlayerStatus.Inventory.OnCurrentWeaponChanged -= WeaponChanged;
	        PlayerStatus.Inventory.OnCurrentWeaponCanHit -= CanHitChanged;
	        PlayerStatus.Inventory.OnCurrentWeaponZoomChanged -= ZoomChanged;
	    }
		UpdateHud();
	}

	private void WeaponChanged(WeaponDefs.WeaponID inWID)
	{
		// After a switch the weapon counts as unable to hit until a CanHit event says otherwise;
		// for the paralyzer, this shows the disabled sprite.
		m_CanUseWeapon = false;
		m_CurrentWeapon = inWID;
		UpdateHud();
	}

	private void CanHitChanged(WeaponDefs.WeaponID inWID, bool inCanHit)
	{
		m_CanUseWeapon = inCanHit;
		m_CurrentWeapon = inWID;
		UpdateHud();
	}

    private void ZoomChanged(WeaponDefs.WeaponID inWID, bool inIsZoomed)
    {
		m_CurrentWeapon = inWID;
        m_IsZoomed = inIsZoomed;
        UpdateHud();
    }

	private void ImprecisionChanged(float inImprecision)
	{
		m_Imprecision = inImprecision;
		UpdateHud();
		// UpdateHud runs first, so a negative value hides the arms without moving them.
		if (inImprecision < 0.0f)
		{
		    return;
		}
		// Each arm sits 5 units per unit of imprecision from the centre; for example, imprecision
		// 2 puts the left arm at x -10 and the up arm at y 10.
		float arm_offset = 5.0f * inImprecision;
		m_TRLeft.transform.localPosition = -arm_offset * Vector3.right;
		m_TRRight.transform.localPosition = arm_offset * Vector3.right;
		m_TRUp.transform.localPosition = arm_offset * Vector3.up;
		m_TRDown.transform.localPosition = -arm_offset * Vector3.up;
	}
	
	private void UpdateHud()
	{
		switch (m_CurrentWeapon)
		{
			case WeaponDefs.WeaponID.Paralyzer:
				UpdateHudParalyzer();
				break;
			default:
				UpdateHudDefault();
				break;
		}

	}
	
	private void UpdateHudDefault()
	{
		bool enable = (m_Imprecision >= 0.0f && !m_IsZoomed) && enabled && gameObject.activeInHierarchy;
		// The chainsaw shows no cross.
		enable &= !(m_CurrentWeapon == WeaponDefs.WeaponID.ChainSaw);
		
		if(m_CrossLeft)
			m_CrossLeft.enabled = enable;
		if(m_CrossRight)
			m_CrossRight.enabled = enable;
		if(m_CrossUp)
			m_CrossUp.enabled = enable;
		if(m_CrossDown)
			m_CrossDown.enabled = enable;
		
		if(m_ParalyzerDisabled)
			m_ParalyzerDisabled.enabled = false;
		if(m_ParalyzerEnabled)
			m_ParalyzerEnabled.enabled = false;
	}
	
	private void UpdateHudParalyzer()
	{
		// While the component is active, exactly one paralyzer sprite is shown, chosen by
		// m_CanUseWeapon.
		bool enableNotEnough = !m_CanUseWeapon && enabled && gameObject.activeInHierarchy;
		bool enableEnough = m_CanUseWeapon && enabled && gameObject.activeInHierarchy;
		
		if(m_CrossLeft)
			m_CrossLeft.enabled = false;
		if(m_CrossRight)
			m_CrossRight.enabled = false;
		if(m_CrossUp)
			m_CrossUp.enabled = false;
		if(m_CrossDown)
			m_CrossDown.enabled = false;

		if(m_ParalyzerDisabled)
			m_ParalyzerDisabled.enabled = enableNotEnough;
		if(m_ParalyzerEnabled)
			m_ParalyzerEnabled.enabled = enableEnough;
	}
}
