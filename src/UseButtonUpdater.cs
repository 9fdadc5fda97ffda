using UnityEngine;

/// <summary>
/// Shows the Use button while there is something to use. The button shows when the prompt is
/// Enabled (Visible, set by the Handle Use Button node while the player faces a usable target) and
/// use is allowed (Controllable, ControllerManager.UseEnabled). It is switched on the ControllerManager's
/// Use button as each value is set, and again every frame while an instance is enabled, so that a
/// button that appears later follows the same state.
/// </summary>
public class UseButtonUpdater : MonoBehaviour
{
	#region Types
	public enum UseButtonState
	{
		Disabled,
		Enabled
	}
	#endregion

	#region Variables
	private static UseButtonState m_Visible = UseButtonState.Disabled;
	private static bool m_Controllable = true;
	#endregion

	#region Properties
	/// <summary>
	/// The use prompt: Enabled while a usable target is in front of the player.
	/// </summary>
	public static UseButtonState Visible
	{
		get { return m_Visible; }
		set
		{
			m_Visible = value;
			ApplyState();
		}
	}

	/// <summary>
	/// Whether the player may use things at all; false hides the button whatever the prompt says.
	/// </summary>
	public static bool Controllable
	{
		get { return m_Controllable; }
		set
		{
			m_Controllable = value;
			ApplyState();
		}
	}
	#endregion

	#region Functions
	void Update()
	{
		ApplyState();
	}

	private static void ApplyState()
	{
		ControllerManager.ButtonHolder holder = ControllerManager.GetButton(ControllerManager.ButtonType.Use);
		if (holder == null || holder.m_Button == null)
		{
			return;
		}

		bool show = m_Controllable && m_Visible == UseButtonState.Enabled;
		if (holder.m_Button.enabled != show)
		{
			holder.m_Button.enabled = show;
		}
	}
	#endregion
}
