using UnityEngine;

/// <summary>
/// The player's gold bars, kept in the saved preferences.
/// </summary>
public static class GoldWrapper
{
	#region Constants

	/// <summary>
	/// The PlayerPrefs key of the gold bar count.
	/// </summary>
	public const string GOLD_KEY = "GoldBars";

	#endregion

	#region Functions

	/// <summary>
	/// How many gold bars the player has.
	/// </summary>
	public static int GetGold()
	{
		return PlayerPrefs.GetInt(GOLD_KEY, 0);
	}

	/// <summary>
	/// Adds gold bars to the player's and saves them.
	/// </summary>
	public static void DepositGold(int inAmount)
	{
		PlayerPrefs.SetInt(GOLD_KEY, GetGold() + inAmount);
		PlayerPrefs.Save();
	}

	#endregion
}
