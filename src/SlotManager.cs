using UnityEngine;

/// <summary>
/// The game's saved data. The local values are kept on this device through PlayerPrefs, under the
/// key as given; ForceSave writes them out.
/// </summary>
public static class SlotManager
{
	#region Types

	/// <summary>
	/// The save slots. A value kept in a slot has its key start with the slot's name, as in
	/// "SLOT_ID1_VOLUME".
	/// </summary>
	public enum SlotID
	{
		SLOT_ID1,
		SLOT_ID2,
		SLOT_ID3,
	}

	#endregion

	#region Public interface

	public static int GetIntLocal(string inKey, int inDefault)
	{
		return PlayerPrefs.GetInt(inKey, inDefault);
	}

	public static void SetIntLocal(string inKey, int inValue)
	{
		PlayerPrefs.SetInt(inKey, inValue);
	}

	public static string GetStringLocal(string inKey, string inDefault)
	{
		return PlayerPrefs.GetString(inKey, inDefault);
	}

	public static void SetStringLocal(string inKey, string inValue)
	{
		PlayerPrefs.SetString(inKey, inValue);
	}

	/// <summary>
	/// Writes the saved data out now.
	/// </summary>
	public static void ForceSave()
	{
		PlayerPrefs.Save();
	}

	#endregion
}
