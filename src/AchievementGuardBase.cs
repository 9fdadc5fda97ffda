using UnityEngine;

/// <summary>
/// The common base of a mission's achievement guards: a component in the mission that watches
/// one condition during play. A guard named after an achievement (AG_&lt;ID&gt;, see AchievementDefs)
/// is the mission's guard of that achievement and is held by AchievementDatabase while it lives;
/// a guard that only serves a set (AG_SetCompleted) watches no achievement of its own.
/// </summary>
public abstract class AchievementGuardBase : MonoBehaviour
{
	#region Variables

	private bool m_HasID;
	private AchievementDefs.ID m_ID;

	#endregion

	#region Properties

	/// <summary>
	/// The achievement that this guard watches, if it watches one.
	/// </summary>
	public AchievementDefs.ID ID {
		get { return m_ID; }
	}

	#endregion

	#region Functions

	protected virtual void
	Awake ()
	{
		m_HasID = AchievementDefs.TryGetID (GetType (), out m_ID);
		if (m_HasID) {
			AchievementDatabase.AddMissionGuard (this);
		}
	}

	protected virtual void
	OnDestroy ()
	{
		if (m_HasID) {
			AchievementDatabase.RemoveMissionGuard (this);
		}
	}

	/// <summary>
	/// True when the guard's condition holds for the play so far.
	/// </summary>
	public abstract bool
	IsFulfiled ();

	#endregion
}
