using UnityEngine;

/// <summary>
/// The player's game options, read from PlayerPrefs. They are read on first use and again with
/// ReloadConfiguration, which the in-game menu calls when it closes, since the options may have
/// changed there.
/// </summary>
public static class GameSettings
{
	#region Types
	/// <summary>
	/// One set of option values.
	/// </summary>
	public class Settings
	{
		/// <summary>
		/// The weapon fires by itself at a target under the crosshair, so the fire button is hidden.
		/// </summary>
		public bool m_AutoShoot = false;
	}
	#endregion

	#region Variables
	/// <summary>
	/// The PlayerPrefs key of the auto-shoot option (an int: 0 off, 1 on).
	/// </summary>
	public const string AUTO_SHOOT_KEY = "AutoShoot";

	private static Settings m_Defaults = null;
	private static bool m_IsValid = false;
	private static bool m_IsLoaded = false;
	#endregion

	#region Properties
	/// <summary>
	/// True when the options were found saved in PlayerPrefs; false while they are only the
	/// built-in defaults.
	/// </summary>
	public static bool IsValid
	{
		get
		{
			LoadOnce();
			return m_IsValid;
		}
	}

	/// <summary>
	/// The option values in effect: the saved ones, or the built-in defaults when none are saved.
	/// </summary>
	public static Settings Defaults
	{
		get
		{
			LoadOnce();
			return m_Defaults;
		}
	}
	#endregion

	#region Functions
	/// <summary>
	/// Reads the options from PlayerPrefs again.
	/// </summary>
	public static void ReloadConfiguration()
	{
		Settings settings = new Settings();
		m_IsValid = PlayerPrefs.HasKey(AUTO_SHOOT_KEY);
		settings.m_AutoShoot = PlayerPrefs.GetInt(AUTO_SHOOT_KEY, settings.m_AutoShoot ? 1 : 0) != 0;
		m_Defaults = settings;
		m_IsLoaded = true;
	}

	private static void LoadOnce()
	{
		if (!m_IsLoaded)
		{
			ReloadConfiguration();
		}
	}
	#endregion
}
