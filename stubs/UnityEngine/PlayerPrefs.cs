// Stand-in for the Unity engine's PlayerPrefs: the saved values, kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Saved ints and strings by key, kept in memory; Save writes a copy of them out where Unity writes
	/// to disk (Engine.SavedPrefs). Engine.Reset empties both.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

		internal static Dictionary<string, object> s_Saved = new Dictionary<string, object>();

		public static void SetInt(string inKey, int inValue) { s_Values[inKey] = inValue; }

		/// <summary>The int saved under the key, or inDefault when none is.</summary>
		public static int GetInt(string inKey, int inDefault) { return s_Values.TryGetValue(inKey, out object value) && value is int i ? i : inDefault; }

		public static void SetString(string inKey, string inValue) { s_Values[inKey] = inValue; }

		/// <summary>The string saved under the key, or inDefault when none is.</summary>
		public static string GetString(string inKey, string inDefault) { return s_Values.TryGetValue(inKey, out object value) && value is string s ? s : inDefault; }

		public static bool HasKey(string inKey) { return s_Values.ContainsKey(inKey); }

		public static void DeleteAll() { s_Values.Clear(); }

		public static void Save() { s_Saved = new Dictionary<string, object>(s_Values); }
	}
}
