using System;

public static class CloudDataWrapper
{
	#region public interface

	// so we need to compute a slot number, and write a string value.
	internal static void SetString( string inKey, string inValue )
	{
		GoogleCloudPlayerPrefsHelper.SetString( GetAndroidCloudSlot( inKey ), inKey, inValue );
	}

	internal static string GetString( string inKey, string inDefault )
	{
		return GoogleCloudPlayerPrefsHelper.GetString( GetAndroidCloudSlot( inKey ), inKey, inDefault );
	}

	internal static void SetInt( string inKey, int inValue )
	{
		GoogleCloudPlayerPrefsHelper.SetInt( GetAndroidCloudSlot( inKey ), inKey, inValue );
	}

	internal static int GetInt( string inKey, int inDefault )
	{
		return GoogleCloudPlayerPrefsHelper.GetInt( GetAndroidCloudSlot( inKey ), inKey, inDefault );
	}

	internal static void SetFloat( string inKey, float inValue )
	{
		GoogleCloudPlayerPrefsHelper.SetFloat( GetAndroidCloudSlot( inKey ), inKey, inValue );
	}
	
	internal static float GetFloat( string inKey, float inDefault )
	{
		return GoogleCloudPlayerPrefsHelper.GetFloat( GetAndroidCloudSlot( inKey ), inKey, inDefault );
	}

	internal static bool HasKey( string inKey )
	{
		return GoogleCloudPlayerPrefsHelper.HasKey( GetAndroidCloudSlot( inKey ), inKey );
	}

	internal static void DeleteKey( string inKey )
	{
		GoogleCloudPlayerPrefsHelper.DeleteKey( GetAndroidCloudSlot( inKey ), inKey );
	}

	// don't forget to call this at the end of your set/get calls.
	internal static void Save()
	{
		GoogleCloudPlayerPrefsHelper.SaveAllSlots( true );
	}

	#endregion

	#region Slot computation

	/// <summary>
	/// The slot comes from the key's prefix. Its first characters, as many as the SLOT_ID1 name
	/// has, are compared upper case against every SlotID name, and the matching name's position in
	/// Enum.GetNames is returned.
	/// </summary>
	private static int GetAndroidCloudSlot( string inKey )
	{
		// get the slot names and upper case it.
		// example slot as of this time: 'SLOT_ID1'.
		string key = inKey.ToUpper();
		string slot = SlotManager.SlotID.SLOT_ID1.ToString().ToUpper();
		// A key shorter than that prefix is compared whole and, unless it equals a slot name,
		// falls through to slot 0.
		string subStr = key.Length >= slot.Length ? key.Substring( 0, slot.Length ) : key;

		// go through all the slot names and see if they match
		// the ones we are requesting. if so return the index...
		int index = 0;
		foreach ( string str in Enum.GetNames( typeof( SlotManager.SlotID ) ) )
		{
			// For example "slot_id1_volume" gives "SLOT_ID1", so it lands at that name's position.
			if ( str == subStr )
				return index;
			index++;
		}

		// default to slot 0 when computed slot is not found.
		return 0;
	}

	#endregion
}
