using UnityEngine;

/// <summary>
/// A button of the pause menu. A click (NGUI's OnClick message) raises the matching static event,
/// which the in-game menu listens to while the pause menu is open (it closes the menu), and then
/// does what the button says: restart the level, leave it, or give the mission up.
/// </summary>
public class PauseMenuBtnScript : MonoBehaviour
{
	#region Types

	/// <summary>
	/// What a button does.
	/// </summary>
	public enum ButtonAction
	{
		Continue,
		Restart,
		Exit,
		GiveUp
	}

	#endregion

	#region Variables

	/// <summary>
	/// What this button does.
	/// </summary>
	public ButtonAction m_Action = ButtonAction.Continue;

	/// <summary>
	/// The level that Exit and Give up load.
	/// </summary>
	public LevelLoaderData.Levels m_ExitLevel = LevelLoaderData.Levels.Loader_StoryAndCut;

	#endregion

	#region Events

	/// <summary>
	/// Raised when the player goes back to the game.
	/// </summary>
	public static event System.Action OnContinueGame;

	/// <summary>
	/// Raised when the player restarts the level.
	/// </summary>
	public static event System.Action OnRestartGame;

	/// <summary>
	/// Raised when the player leaves the level.
	/// </summary>
	public static event System.Action OnExitGame;

	/// <summary>
	/// Raised when the player gives the mission up.
	/// </summary>
	public static event System.Action OnGiveUpGame;

	#endregion

	#region Functions

	/// <summary>
	/// Sent by NGUI when the button is clicked. The listeners (the in-game menu) hear of it before
	/// the level changes: Restart loads the current level again, Exit loads m_ExitLevel, Give up
	/// records the mission as failed and loads m_ExitLevel.
	/// </summary>
	private void
	OnClick()
	{
		switch (m_Action)
		{
			case ButtonAction.Continue:
				if (OnContinueGame != null) OnContinueGame();
				break;
			case ButtonAction.Restart:
				if (OnRestartGame != null) OnRestartGame();
				LevelLoader.WarpInstant(PlayerStatus.CurrentLevel, false);
				break;
			case ButtonAction.Exit:
				if (OnExitGame != null) OnExitGame();
				LevelLoader.WarpInstant(m_ExitLevel, false);
				break;
			case ButtonAction.GiveUp:
				if (OnGiveUpGame != null) OnGiveUpGame();
				LevelLoader.HandleMissionFinished(false);
				LevelLoader.WarpInstant(m_ExitLevel, false);
				break;
		}
	}

	#endregion
}
