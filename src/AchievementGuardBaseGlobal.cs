/// <summary>
/// A global achievement's guard: not a part of any mission, it answers from the save (bought
/// upgrades and augmentations) whenever it is asked.
/// </summary>
public abstract class AchievementGuardBaseGlobal
{
	#region Variables

	private AchievementDefs.ID m_ID;

	#endregion

	#region Properties

	/// <summary>
	/// The achievement that this guard watches.
	/// </summary>
	public AchievementDefs.ID ID {
		get { return m_ID; }
	}

	#endregion

	#region Functions

	public
	AchievementGuardBaseGlobal (AchievementDefs.ID inID)
	{
		m_ID = inID;
	}

	/// <summary>
	/// True when the achievement's condition holds now.
	/// </summary>
	public abstract bool
	IsFulfiled ();

	#endregion
}
