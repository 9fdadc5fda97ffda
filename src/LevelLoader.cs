using UnityEngine;

/// <summary>
/// Changes levels and records how the played mission ended. A level change loads the level's scene
/// through Application.LoadLevel.
/// </summary>
public static class LevelLoader
{
	#region Fields

	/// <summary>
	/// The save key of the number of missions finished successfully.
	/// </summary>
	private static readonly string KEY_MISSIONS_SUCCEEDED = "MISSIONS_SUCCEEDED";

	/// <summary>
	/// The save key of the number of missions that ended in failure.
	/// </summary>
	private static readonly string KEY_MISSIONS_FAILED = "MISSIONS_FAILED";

	/// <summary>
	/// The level that loads when the player leaves the statistics screen; null when none waits.
	/// </summary>
	private static LevelLoaderData.Levels? m_WaitingLevel;

	#endregion

	#region Public interface

	/// <summary>
	/// Records how the mission ended in the save slot and saves.
	/// </summary>
	public static void HandleMissionFinished(bool inSuccess)
	{
		string key = inSuccess ? KEY_MISSIONS_SUCCEEDED : KEY_MISSIONS_FAILED;
		SlotManager.SetIntLocal(key, SlotManager.GetIntLocal(key, 0) + 1);
		SlotManager.ForceSave();
		Debug.Log("Mission finished: " + (inSuccess ? "success" : "failure"));
	}

	/// <summary>
	/// Ends the level as a successful mission. With an in-game menu up (InGameMenu.IsEnabled) it
	/// opens the story statistics screen and inNextLevel waits until the player leaves it
	/// (LoadWaitingLevel); with none, inNextLevel loads at once.
	/// </summary>
	public static void FinishLevelAndShowStats(LevelLoaderData.Levels inNextLevel)
	{
		HandleMissionFinished(true);
		if (InGameMenu.IsEnabled)
		{
			InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.STORY, 0, 0, 1.0f);
			m_WaitingLevel = inNextLevel;
		}
		else
		{
			LoadLevel(inNextLevel);
		}
	}

	/// <summary>
	/// Loads the level that waits behind the statistics screen; with none waiting, nothing loads.
	/// </summary>
	public static void LoadWaitingLevel()
	{
		if (m_WaitingLevel != null) LoadLevel(m_WaitingLevel.Value);
	}

	/// <summary>
	/// Loads inLevel at once. With inMissionFinished the level being left is first recorded as a
	/// successful mission.
	/// </summary>
	public static void WarpInstant(LevelLoaderData.Levels inLevel, bool inMissionFinished)
	{
		if (inMissionFinished)
		{
			HandleMissionFinished(true);
		}
		LoadLevel(inLevel);
	}

	#endregion

	#region Implementation

	private static void LoadLevel(LevelLoaderData.Levels inLevel)
	{
		Debug.Log("Loading level " + inLevel);
		m_WaitingLevel = null;
		Application.LoadLevel(inLevel.ToString());
	}

	#endregion
}
