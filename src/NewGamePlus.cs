/// <summary>
/// New game plus: once the story has been finished, the game is played again in its harder form.
/// The unlock is kept in the save.
/// </summary>
public static class NewGamePlus
{
	#region Fields

	private static readonly string KEY_NEW_GAME_PLUS = "NEW_GAME_PLUS";

	#endregion

	#region Public interface

	/// <summary>
	/// Unlocks (or locks) new game plus. The caller saves.
	/// </summary>
	public static void SetAvailable(bool inAvailable)
	{
		SlotManager.SetIntLocal(KEY_NEW_GAME_PLUS, inAvailable ? 1 : 0);
	}

	/// <summary>
	/// True once new game plus is unlocked: every game played after the story is finished is a new
	/// game plus.
	/// </summary>
	public static bool IsNewGamePlus()
	{
		return SlotManager.GetIntLocal(KEY_NEW_GAME_PLUS, 0) == 1;
	}

	#endregion
}
