using UnityEngine;

/// <summary>
/// Marks the root of the augmentation room scene, which the in-game menu finds after loading it
/// additively, and sets up the room's own camera.
/// </summary>
public class AugmentationMenuID : MonoBehaviour
{
	#region Variables

	/// <summary>
	/// The room's camera; when not set, the first camera under the room is used.
	/// </summary>
	public Camera m_Camera;

	#endregion

	#region Functions

	/// <summary>
	/// Turns on the room's camera and its audio listener, as the in-game menu turns off the HUD
	/// camera and its listener right after.
	/// </summary>
	public void
	SetupCamera()
	{
		if (m_Camera == null) m_Camera = GetComponentInChildren<Camera>();
		if (m_Camera == null) return;

		m_Camera.enabled = true;
		AudioListener listener = m_Camera.GetComponent<AudioListener>();
		if (listener != null) listener.enabled = true;
	}

	#endregion
}
