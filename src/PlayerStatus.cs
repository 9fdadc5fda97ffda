using UnityEngine;

/// <summary>
/// The player's status for the whole game: the player (vp_FPSPlayer) and the inventory, the level
/// being played, the mission's statistics, the damage multipliers, and the events about the player
/// (death, hits, kills, the weapon's imprecision, the special ability, the heal chamber).
/// One PlayerStatus sits on the player's object; the player and the inventory make themselves known
/// here when they wake, whichever comes first.
/// </summary>
public class PlayerStatus : SingletonBehaviour<PlayerStatus>
{
	#region Delegates

	public delegate void OnDeathDelegate();
	public delegate void OnWeaponImprecisionChangedDelegate(float inImprecision);
	public delegate void OnPlayerHitDelegate(GameObject inAttacker);
	public delegate void OnZombieKilledDelegate(bool inHeadShot);
	public delegate void OnSpecialAbilityChangedDelegate(bool inActive);
	public delegate void OnHealChamberUsedDelegate();

	#endregion

	#region Events

	/// <summary>
	/// The player's HP reached zero.
	/// </summary>
	public static event OnDeathDelegate OnDeath;

	/// <summary>
	/// The imprecision of the weapon in hand changed; negative means unknown.
	/// </summary>
	public static event OnWeaponImprecisionChangedDelegate OnWeaponImprecisionChanged;

	/// <summary>
	/// The player took damage from an attacker (null when unknown).
	/// </summary>
	public static event OnPlayerHitDelegate OnPlayerHit;

	/// <summary>
	/// The player killed a zombie.
	/// </summary>
	public static event OnZombieKilledDelegate OnZombieKilled;

	/// <summary>
	/// The player's special ability was switched on or off.
	/// </summary>
	public static event OnSpecialAbilityChangedDelegate OnSpecialAbilityChanged;

	/// <summary>
	/// The player healed in a heal chamber.
	/// </summary>
	public static event OnHealChamberUsedDelegate OnHealChamberUsed;

	#endregion

	#region Classes

	/// <summary>
	/// What the player did in the mission: the time spent in it and in the menus, the shooting and
	/// the things collected.
	/// </summary>
	public class Statistic
	{
		/// <summary>
		/// Shots, hits and kills.
		/// </summary>
		public class Shooting
		{
			public int ShotsFired;
			public int ShotsHit;
			public int ZombiesKilled;
			public int ZombiesTotal;
			public int HeadShots;
		}

		/// <summary>
		/// Credits, secret orbs and tablets: collected, and how many the mission holds.
		/// </summary>
		public class Other
		{
			public int MoneyCollected;
			public int MoneyCollectedTotal;
			public int OrbDestroyed;
			public int OrbTotal;
			public int TabletsCollected;
			public int TabletsTotal;
		}

		public Shooting m_Shooting = new Shooting();
		public Other m_Other = new Other();

		/// <summary>
		/// Real seconds spent in menus during the mission; they do not count as mission time.
		/// </summary>
		public float TimeInMenu;

		private float m_StartTime;

		/// <summary>
		/// Starts counting the mission time now.
		/// </summary>
		public Statistic()
		{
			m_StartTime = Time.realtimeSinceStartup;
		}

		/// <summary>
		/// Real seconds since the mission started, less the time spent in menus.
		/// </summary>
		public float GetTimeInMission()
		{
			return Time.realtimeSinceStartup - m_StartTime - TimeInMenu;
		}
	}

	#endregion

	#region Constants

	/// <summary>
	/// How much more damage the player takes for each mission level.
	/// </summary>
	public const float MISSION_LEVEL_DAMAGE_STEP = 0.1f;

	/// <summary>
	/// How much more damage the player takes, and how much less the player's damage counts, for
	/// each new game plus.
	/// </summary>
	public const float NEW_GAME_PLUS_DAMAGE_STEP = 0.5f;

	#endregion

	#region Variables

	/// <summary>
	/// The level that this player is in.
	/// </summary>
	public LevelLoaderData.Levels m_Level;

	private Statistic m_MissionStatistic;
	private static float m_WeaponImprecision = -1.0f;
	private static bool m_SpecialAbilityActive = false;

	#endregion

	#region Accessors

	/// <summary>
	/// The player; null when there is none (or it was destroyed).
	/// </summary>
	public static vp_FPSPlayer Player
	{
		get;
		set;
	}

	/// <summary>
	/// The player's inventory; null when there is none (or it was destroyed).
	/// </summary>
	public static Inventory Inventory
	{
		get;
		set;
	}

	/// <summary>
	/// The level being played.
	/// </summary>
	public static LevelLoaderData.Levels CurrentLevel
	{
		get;
		set;
	}

	/// <summary>
	/// The statistics of the mission being played; null when no PlayerStatus is in the scene.
	/// </summary>
	public static Statistic MissionStatistic
	{
		get { return (m_THIS != null) ? m_THIS.m_MissionStatistic : null; }
	}

	/// <summary>
	/// The imprecision of the weapon in hand (how far the crosshair opens); setting a new value
	/// raises OnWeaponImprecisionChanged.
	/// </summary>
	public static float WeaponImprecision
	{
		get { return m_WeaponImprecision; }
		set
		{
			if (m_WeaponImprecision == value) return;
			m_WeaponImprecision = value;
			if (OnWeaponImprecisionChanged != null) OnWeaponImprecisionChanged(value);
		}
	}

	/// <summary>
	/// True while the player's special ability is on; a change raises OnSpecialAbilityChanged.
	/// </summary>
	public static bool SpecialAbilityActive
	{
		get { return m_SpecialAbilityActive; }
		set
		{
			if (m_SpecialAbilityActive == value) return;
			m_SpecialAbilityActive = value;
			if (OnSpecialAbilityChanged != null) OnSpecialAbilityChanged(value);
		}
	}

	/// <summary>
	/// Multiplies the damage that the player takes.
	/// </summary>
	public static float DamageReceivedMultiplier
	{
		get;
		private set;
	} = 1.0f;

	/// <summary>
	/// Multiplies the damage that the player deals.
	/// </summary>
	public static float DamageDealtMultiplier
	{
		get;
		private set;
	} = 1.0f;

	#endregion

	#region Unity

	/// <summary>
	/// A new mission starts: its statistics are counted from now, the special ability is off, the
	/// imprecision unknown and the damage multipliers plain. The player and the inventory on
	/// this object are taken if they have not made themselves known yet.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		CurrentLevel = m_Level;
		m_MissionStatistic = new Statistic();
		m_SpecialAbilityActive = false;
		m_WeaponImprecision = -1.0f;
		DamageReceivedMultiplier = 1.0f;
		DamageDealtMultiplier = 1.0f;
		if (Player == null) Player = GetComponentInChildren<vp_FPSPlayer>();
		if (Inventory == null) Inventory = GetComponentInChildren<Inventory>();
	}

	#endregion

	#region Functions

	/// <summary>
	/// Sets the damage multipliers for a mission: each mission level and each new game plus makes
	/// the player take more damage, and each new game plus makes the player's damage count less.
	/// </summary>
	/// <param name="inMissionLevel">The mission's level of hardness, 0 for the base.</param>
	/// <param name="inNewGamePlusLevel">How many times the game was finished before, 0 for none.</param>
	public static void ComputeAndSetPlayerDamageMultipliers(int inMissionLevel, int inNewGamePlusLevel)
	{
		DamageReceivedMultiplier = (1.0f + MISSION_LEVEL_DAMAGE_STEP * inMissionLevel) *
		                           (1.0f + NEW_GAME_PLUS_DAMAGE_STEP * inNewGamePlusLevel);
		DamageDealtMultiplier = 1.0f / (1.0f + NEW_GAME_PLUS_DAMAGE_STEP * inNewGamePlusLevel);
	}

	/// <summary>
	/// The player died (vp_FPSPlayer calls this once): raises OnDeath.
	/// </summary>
	public static void NotifyPlayerDeath()
	{
		if (OnDeath != null) OnDeath();
	}

	/// <summary>
	/// The player was hit (vp_FPSPlayer.Damage calls this): raises OnPlayerHit.
	/// </summary>
	public static void NotifyPlayerHit(GameObject inAttacker)
	{
		if (OnPlayerHit != null) OnPlayerHit(inAttacker);
	}

	/// <summary>
	/// The player killed a zombie: counts the kill (and the head shot) in the mission statistics
	/// and raises OnZombieKilled.
	/// </summary>
	public static void NotifyZombieKilled(bool inHeadShot)
	{
		if (MissionStatistic != null)
		{
			MissionStatistic.m_Shooting.ZombiesKilled++;
			if (inHeadShot) MissionStatistic.m_Shooting.HeadShots++;
		}
		if (OnZombieKilled != null) OnZombieKilled(inHeadShot);
	}

	/// <summary>
	/// The player healed in a heal chamber: raises OnHealChamberUsed.
	/// </summary>
	public static void NotifyHealChamberUsed()
	{
		if (OnHealChamberUsed != null) OnHealChamberUsed();
	}

	#endregion
}
