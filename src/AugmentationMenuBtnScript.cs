using UnityEngine;

/// <summary>
/// A button of the augmentation room (Apply or Cancel). A click (NGUI's OnClick message) raises the
/// matching static event, which the in-game menu listens to while the room is open.
/// </summary>
public class AugmentationMenuBtnScript : MonoBehaviour
{
	#region Variables

	/// <summary>
	/// What a button does.
	/// </summary>
	public enum ButtonAction
	{
		Apply,
		Cancel
	}

	/// <summary>
	/// What this button does.
	/// </summary>
	public ButtonAction m_Action = ButtonAction.Apply;

	#endregion

	#region Events

	/// <summary>
	/// Raised when the player applies the augmentations chosen in the room.
	/// </summary>
	public static event System.Action OnAugmentationApplied;

	/// <summary>
	/// Raised when the player leaves the room without applying.
	/// </summary>
	public static event System.Action OnAugmentationCanceled;

	#endregion

	#region Functions

	/// <summary>
	/// Sent by NGUI when the button is clicked.
	/// </summary>
	private void
	OnClick()
	{
		switch (m_Action)
		{
			case ButtonAction.Apply:
				if (OnAugmentationApplied != null) OnAugmentationApplied();
				break;
			case ButtonAction.Cancel:
				if (OnAugmentationCanceled != null) OnAugmentationCanceled();
				break;
		}
	}

	#endregion
}
