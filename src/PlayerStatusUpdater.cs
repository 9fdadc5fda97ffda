using UnityEngine;

/// <summary>
/// The HUD's player-status icons: bio-hazard and radiation, shown while the player takes that kind
/// of damage. With no HUD up, nothing is shown.
/// </summary>
public class PlayerStatusUpdater : SingletonBehaviour<PlayerStatusUpdater>
{
	#region Variables

	public UISprite m_BioHazardIcon;
	public UISprite m_RadiationIcon;

	private bool m_BioHazardVisible = false;
	private bool m_RadiationVisible = false;

	#endregion

	#region Unity

	protected override void Awake()
	{
		base.Awake();
		UpdateIcons();
	}

	#endregion

	#region Functions

	public static void ShowBioHazard()
	{
		if (m_THIS == null) return;
		m_THIS.m_BioHazardVisible = true;
		m_THIS.UpdateIcons();
	}

	public static void ShowRadiation()
	{
		if (m_THIS == null) return;
		m_THIS.m_RadiationVisible = true;
		m_THIS.UpdateIcons();
	}

	public static void HideAllIcons()
	{
		if (m_THIS == null) return;
		m_THIS.m_BioHazardVisible = false;
		m_THIS.m_RadiationVisible = false;
		m_THIS.UpdateIcons();
	}

	private void UpdateIcons()
	{
		if (m_BioHazardIcon) m_BioHazardIcon.enabled = m_BioHazardVisible;
		if (m_RadiationIcon) m_RadiationIcon.enabled = m_RadiationVisible;
	}

	#endregion
}
