/// <summary>
/// How loot is shown: the colours (NGUI colour codes, [RRGGBB]) that messages give credits and gold.
/// </summary>
public static class LootDefs
{
	#region Constants

	public const string MONEY_COLOR = "[7FD8FF]";
	public const string GOLD_COLOR = "[FFD700]";

	#endregion
}
