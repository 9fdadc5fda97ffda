/// <summary>
/// Helpers shared by the menus.
/// </summary>
public static class Common
{
	#region Functions

	/// <summary>
	/// Formats a time in seconds as minutes and seconds, e.g. 125.7 gives "02:05"; minutes are not
	/// wrapped into hours, and a negative time counts as zero.
	/// </summary>
	public static string
	ConvertTime(float inSeconds)
	{
		int total = inSeconds > 0.0f ? (int)inSeconds : 0;
		return string.Format("{0:00}:{1:00}", total / 60, total % 60);
	}

	#endregion
}
