using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the global achievement guards and the guards of the mission being played, and keeps in
/// the save which achievements the player has already got.
/// </summary>
public static class AchievementDatabase
{
	#region Variables

	private static List<AchievementGuardBaseGlobal> m_GlobalGuards = new List<AchievementGuardBaseGlobal> {
		new AG_GL_UpgradeAugmentation (AchievementDefs.ID.GL_UpgradeAugmentation),
		new AG_GL_UpgradeWeapon (AchievementDefs.ID.GL_UpgradeWeapon),
		new AG_GL_UpgradeAll (AchievementDefs.ID.GL_UpgradeAll),
	};

	private static List<AchievementGuardBase> m_MissionGuards = new List<AchievementGuardBase> ();

	#endregion

	#region Functions

	/// <summary>
	/// A mission guard comes into play (from its Awake).
	/// </summary>
	public static void
	AddMissionGuard (AchievementGuardBase inGuard)
	{
		// Guards of an earlier mission whose scene was dropped without their OnDestroy.
		m_MissionGuards.RemoveAll (guard => guard == null);
		if (!m_MissionGuards.Contains (inGuard)) {
			m_MissionGuards.Add (inGuard);
		}
	}

	/// <summary>
	/// A mission guard leaves play (from its OnDestroy).
	/// </summary>
	public static void
	RemoveMissionGuard (AchievementGuardBase inGuard)
	{
		m_MissionGuards.Remove (inGuard);
	}

	/// <summary>
	/// The save's key of an achievement got.
	/// </summary>
	private static string
	GetAchievedKey (AchievementDefs.ID inID)
	{
		return "Achievement_" + inID;
	}

	/// <summary>
	/// True once the player has got the achievement, in this mission or before.
	/// </summary>
	private static bool
	IsAchieved (AchievementDefs.ID inID)
	{
		return PlayerPrefs.GetInt (GetAchievedKey (inID), 0) == 1;
	}

	/// <summary>
	/// For the statistics screen at the end of a mission: the achievements fulfiled now that the
	/// player did not have yet, first the mission's (from its guards), then the global ones (from
	/// the save). Each is kept in the save as got, so that it is listed only once.
	/// </summary>
	public static List<AchievementDefs.ID>
	GetNewFulfiledPlusGlobalAchievements ()
	{
		List<AchievementDefs.ID> achievements = new List<AchievementDefs.ID> ();

		foreach (AchievementGuardBase guard in m_MissionGuards) {
			if (guard != null && guard.IsFulfiled ()) {
				AddNew (achievements, guard.ID);
			}
		}

		foreach (AchievementGuardBaseGlobal guard in m_GlobalGuards) {
			if (guard.IsFulfiled ()) {
				AddNew (achievements, guard.ID);
			}
		}

		foreach (AchievementDefs.ID id in achievements) {
			PlayerPrefs.SetInt (GetAchievedKey (id), 1);
		}
		return achievements;
	}

	private static void
	AddNew (List<AchievementDefs.ID> inList, AchievementDefs.ID inID)
	{
		if (!IsAchieved (inID) && !inList.Contains (inID)) {
			inList.Add (inID);
		}
	}

	#endregion
}
