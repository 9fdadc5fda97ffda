/// <summary>
/// The game's upgrade data: the augmentations and the weapons' upgrades on offer, with the levels
/// that the player has bought.
/// </summary>
public static class DataManager
{
	#region Variables

	private static AugmentationXMLSerialization m_AugmentationList;
	private static WeaponPrefsSerialization m_WeaponList;

	#endregion

	#region Properties

	/// <summary>
	/// The augmentations, as read by the last Initialize.
	/// </summary>
	public static AugmentationXMLSerialization AugmentationList {
		get { return m_AugmentationList; }
	}

	/// <summary>
	/// The weapons' upgrades, as read by the last Initialize.
	/// </summary>
	public static WeaponPrefsSerialization WeaponList {
		get { return m_WeaponList; }
	}

	#endregion

	#region Functions

	/// <summary>
	/// Reads the data anew, so that the levels bought since the last call are seen.
	/// </summary>
	public static void
	Initialize ()
	{
		m_AugmentationList = AugmentationXMLSerialization.Load ();
		m_WeaponList = WeaponPrefsSerialization.Load ();
	}

	#endregion
}
