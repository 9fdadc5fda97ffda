using System.Collections.Generic;

/// <summary>
/// A set of guards for one achievement: a subclass fills m_AchievementGuards with the guards it
/// adds to its object, and the set is fulfiled only when every guard in the list is.
/// </summary>
public abstract class AG_SetCompleted : AchievementGuardBase
{
	#region Variables

	protected List<AchievementGuardBase> m_AchievementGuards = new List<AchievementGuardBase> ();

	#endregion

	#region Functions

	protected override void
	Awake ()
	{
		base.Awake ();
		FillAchievementGuardList ();
	}

	/// <summary>
	/// Adds the set's guards to this object and to m_AchievementGuards.
	/// </summary>
	protected abstract void
	FillAchievementGuardList ();

	public override bool
	IsFulfiled ()
	{
		foreach (AchievementGuardBase guard in m_AchievementGuards) {
			if (!guard.IsFulfiled ()) {
				return false;
			}
		}
		return true;
	}

	#endregion
}
