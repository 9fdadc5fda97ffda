// Stand-in for the Google Play cloud-save plugin's GoogleCloudPlayerPrefsHelper, key/value pairs kept in cloud slots.
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Each slot's values are kept in memory. Saving writes a slot's values as JSON into its saved
/// copy, which stands for the slot's state in the cloud; nothing leaves the machine.
/// A value is read back only as the type it was set with; another type gives the default.
/// </summary>
public static class GoogleCloudPlayerPrefsHelper
{
	#region State

	private static Dictionary<int, Hashtable> s_Slots = new Dictionary<int, Hashtable>();
	private static HashSet<int> s_ChangedSlots = new HashSet<int>();
	private static Dictionary<int, string> s_SavedSlots = new Dictionary<int, string>();

	#endregion

	#region Values

	public static void SetString(int inSlot, string inKey, string inValue)
	{
		Set(inSlot, inKey, inValue);
	}

	public static string GetString(int inSlot, string inKey, string inDefault)
	{
		object value = Get(inSlot, inKey);
		return value is string ? (string)value : inDefault;
	}

	public static void SetInt(int inSlot, string inKey, int inValue)
	{
		Set(inSlot, inKey, inValue);
	}

	public static int GetInt(int inSlot, string inKey, int inDefault)
	{
		object value = Get(inSlot, inKey);
		return value is int ? (int)value : inDefault;
	}

	public static void SetFloat(int inSlot, string inKey, float inValue)
	{
		Set(inSlot, inKey, inValue);
	}

	public static float GetFloat(int inSlot, string inKey, float inDefault)
	{
		object value = Get(inSlot, inKey);
		return value is float ? (float)value : inDefault;
	}

	public static bool HasKey(int inSlot, string inKey)
	{
		Hashtable slot;
		return s_Slots.TryGetValue(inSlot, out slot) && slot.ContainsKey(inKey);
	}

	public static void DeleteKey(int inSlot, string inKey)
	{
		Hashtable slot;
		if (s_Slots.TryGetValue(inSlot, out slot) && slot.ContainsKey(inKey))
		{
			slot.Remove(inKey);
			s_ChangedSlots.Add(inSlot);
		}
	}

	#endregion

	#region Saving

	/// <summary>
	/// Saves the slots: with inForce every slot, otherwise only the slots changed since they were
	/// last saved.
	/// </summary>
	public static void SaveAllSlots(bool inForce)
	{
		foreach (KeyValuePair<int, Hashtable> slot in s_Slots)
		{
			if (inForce || s_ChangedSlots.Contains(slot.Key))
			{
				s_SavedSlots[slot.Key] = MiniJSON.jsonEncode(slot.Value);
			}
		}
		s_ChangedSlots.Clear();
	}

	/// <summary>
	/// The slot's values as last saved, as JSON; null when the slot was never saved.
	/// </summary>
	public static string GetSavedSlot(int inSlot)
	{
		string saved;
		return s_SavedSlots.TryGetValue(inSlot, out saved) ? saved : null;
	}

	/// <summary>
	/// Empties every slot and its saved copy (tests call it, as they call Engine.Reset).
	/// </summary>
	public static void Reset()
	{
		s_Slots.Clear();
		s_ChangedSlots.Clear();
		s_SavedSlots.Clear();
	}

	#endregion

	#region Slots

	private static void Set(int inSlot, string inKey, object inValue)
	{
		Hashtable slot;
		if (!s_Slots.TryGetValue(inSlot, out slot))
		{
			slot = new Hashtable();
			s_Slots[inSlot] = slot;
		}
		slot[inKey] = inValue;
		s_ChangedSlots.Add(inSlot);
	}

	private static object Get(int inSlot, string inKey)
	{
		Hashtable slot;
		return s_Slots.TryGetValue(inSlot, out slot) ? slot[inKey] : null;
	}

	#endregion
}
