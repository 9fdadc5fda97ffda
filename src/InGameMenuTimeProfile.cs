using UnityEngine;

/// <summary>
/// The world and player time scales used while an in-game menu is shown. Activating switches
/// TimeManager to them and remembers the scales that were running; deactivating brings those back.
/// </summary>
public class InGameMenuTimeProfile : MonoBehaviour
{
	#region Variables

	/// <summary>
	/// World time scale while the menu is shown: stopped by default.
	/// </summary>
	public float m_WorldTimeScale = 0.0f;

	/// <summary>
	/// Player time scale while the menu is shown: stopped by default.
	/// </summary>
	public float m_PlayerTimeScale = 0.0f;

	/// <summary>
	/// How long (s) the switch to and from the menu scales takes.
	/// </summary>
	public float m_TransitionTime = 0.0f;

	private bool m_Active = false;
	private float m_SavedWorldTimeScale = 1.0f;
	private float m_SavedPlayerTimeScale = 1.0f;

	#endregion

	#region Functions

	/// <summary>
	/// Switches to the menu's time scales; a second call while active keeps the scales saved by the
	/// first, so deactivating still restores the game's own.
	/// </summary>
	public void
	ActivateProfile()
	{
		if (m_Active) return;
		m_Active = true;
		m_SavedWorldTimeScale = TimeManager.WorldTimeScale;
		m_SavedPlayerTimeScale = TimeManager.PlayerTimeScale;
		TimeManager.SetTimeSpeed(m_WorldTimeScale, m_PlayerTimeScale, m_TransitionTime);
	}

	/// <summary>
	/// Restores the time scales that ran before ActivateProfile; does nothing when not active.
	/// </summary>
	public void
	DeactivateProfile()
	{
		if (!m_Active) return;
		m_Active = false;
		TimeManager.SetTimeSpeed(m_SavedWorldTimeScale, m_SavedPlayerTimeScale, m_TransitionTime);
	}

	#endregion
}
