/// <summary>
/// A guard fulfiled until the player does in the mission what it forbids: the subclass listens
/// for that and calls Fail.
/// </summary>
public abstract class AchievementGuardUntilFailed : AchievementGuardBase
{
	#region Variables

	private bool m_Failed = false;

	#endregion

	#region Functions

	/// <summary>
	/// The player did what the guard forbids: it stays unfulfiled for the rest of the mission.
	/// </summary>
	protected void
	Fail ()
	{
		m_Failed = true;
	}

	public override bool
	IsFulfiled ()
	{
		return !m_Failed;
	}

	#endregion
}
