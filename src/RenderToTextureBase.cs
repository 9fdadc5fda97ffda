using UnityEngine;

/// <summary>
/// Renders a menu (pause menu, mini-game, statistics) through its own camera while the component
/// is enabled; the in-game menu turns it on and off with each overlay.
/// </summary>
public class RenderToTextureBase : MonoBehaviour
{
	#region Variables

	/// <summary>
	/// The camera that draws the menu; on only while this component is enabled.
	/// </summary>
	public Camera m_Camera;

	#endregion

	#region Functions

	private void
	OnEnable()
	{
		if (m_Camera != null) m_Camera.enabled = true;
	}

	private void
	OnDisable()
	{
		if (m_Camera != null) m_Camera.enabled = false;
	}

	#endregion
}
