/*
 * Drives achievement guards through scripted play and checks IsFulfiled after each step, in a
 * fresh engine for every test. The constructor resets the engine and builds a player through
 * PlayerScene. Helpers add a mission guard on its own object, fire weapons through the Inventory,
 * report zombie kills through PlayerStatus and write upgrade levels into PlayerPrefs. Global
 * guards are built directly from their ID and read those PlayerPrefs levels when asked. Game time
 * moves only through Engine.Step, so time limits are reached by counting steps.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The achievement guards run in a mission scene: the player (PlayerStatus, vp_FPSPlayer and an
/// Inventory with hands, a pistol and a shotgun) and the mission's guard on its own object; the
/// global guards read the save; the statistics screen lists what was got.
/// </summary>
public class AchievementTests
{
	private vp_FPSPlayer m_Player;
	private Inventory m_Inventory;

	/// <summary>
	/// xUnit builds a new instance for each test, so Engine.Reset here gives every test a clean
	/// engine before the root-level player is added.
	/// </summary>
	public AchievementTests()
	{
		Engine.Reset();
		AddPlayer(null);
	}

	private void AddPlayer(Transform inParent)
	{
		GameObject player = PlayerScene.AddPlayer(inParent);
		m_Inventory = player.GetComponent<Inventory>();
		m_Player = player.GetComponent<vp_FPSPlayer>();
	}

	/// <summary>
	/// The new object is named "Achievement" and gets one 0.1 s step before it is returned, so the
	/// guard has run a frame before the test acts; that 0.1 s also appears in the time-limit traces
	/// below.
	/// </summary>
	private static T AddGuard<T>() where T : AchievementGuardBase
	{
		T guard = new GameObject("Achievement").AddComponent<T>();
		Engine.Step(0.1f);
		return guard;
	}

	/// <summary>
	/// Arms and selects the weapon first, then asserts that every shot fires, so a refused shot
	/// fails the test instead of skewing the shot counts.
	/// </summary>
	private void Fire(WeaponDefs.WeaponID inID, int inShots)
	{
		m_Inventory.ActivateWeapon(inID, false);
		m_Inventory.SetCurrentWeapon(inID);
		for (int i = 0; i < inShots; ++i) Assert.True(m_Inventory.Fire());
	}

	private static void Kill(int inCount, bool inHeadShot)
	{
		for (int i = 0; i < inCount; ++i) PlayerStatus.NotifyZombieKilled(inHeadShot);
	}

	/// <summary>
	/// Writes the same level into all five upgrade keys of one weapon, the state the weapon guards
	/// treat as maxed when inTop is their top level.
	/// </summary>
	private static void MaxWeapon(WeaponDefs.WeaponID inID, int inTop)
	{
		foreach (string upgrade in new[] { "Damage", "Reload", "Magazine", "Accuracy", "Piercing" })
			PlayerPrefs.SetInt(WeaponPrefsSerialization.GetLevelKey(inID, upgrade), inTop);
	}

	/// <summary>
	/// Sets the same level on all four augmentations.
	/// </summary>
	private static void SetAugmentations(int inLevel)
	{
		foreach (string name in new[] { "Health", "Armor", "Speed", "SpecialAbility" })
			PlayerPrefs.SetInt(AugmentationXMLSerialization.GetLevelKey(name), inLevel);
	}

	#region Mission guards

	[Fact]
	public void NoHit_FailsOnTheFirstDamageToThePlayer()
	{
		AG_AW02_NoHit guard = AddGuard<AG_AW02_NoHit>();
		Assert.True(guard.IsFulfiled());

		m_Player.Damage(5.0f, new GameObject("Zombie"));
		Assert.False(guard.IsFulfiled());
	}

	/// <summary>
	/// A damage source that is an untagged object or null leaves the guard holding; only a source
	/// tagged "Turret" fails it.
	/// </summary>
	[Fact]
	public void TurretHit_FailsOnlyOnAHitFromATurret()
	{
		AG_SS00_TurretHit guard = AddGuard<AG_SS00_TurretHit>();
		m_Player.Damage(5.0f, new GameObject("Zombie"));
		m_Player.Damage(5.0f, null);
		Assert.True(guard.IsFulfiled());

		GameObject turret = new GameObject("Turret");
		turret.tag = "Turret";
		m_Player.Damage(5.0f, turret);
		Assert.False(guard.IsFulfiled());
	}

	[Fact]
	public void HealChamber_FailsWhenThePlayerHealsInOne()
	{
		AG_SS02_HealChamber guard = AddGuard<AG_SS02_HealChamber>();
		Assert.True(guard.IsFulfiled());

		PlayerStatus.NotifyHealChamberUsed();
		Assert.False(guard.IsFulfiled());
	}

	[Fact]
	public void NoSpecialAbility_FailsWhenTheAbilityIsSwitchedOn()
	{
		AG_ZL02_NoSpecialAbility guard = AddGuard<AG_ZL02_NoSpecialAbility>();
		PlayerStatus.SpecialAbilityActive = false;
		Assert.True(guard.IsFulfiled());

		PlayerStatus.SpecialAbilityActive = true;
		Assert.False(guard.IsFulfiled());
	}

	/// <summary>
	/// After AddGuard's 0.1 s, 239 one-second steps make 239.1 s and still hold, while one more
	/// step (240.1 s) fails. Setting 30 s of menu time then brings the counted time down to 210.1
	/// s, and the guard holds again.
	/// </summary>
	[Fact]
	public void TimeLimit_HoldsUnderFourMinutesOfMissionTimeWithMenuTimeLeftOut()
	{
		AG_SS02_TimeLimit guard = AddGuard<AG_SS02_TimeLimit>();
		for (int i = 0; i < 239; ++i) Engine.Step(1.0f);
		Assert.True(guard.IsFulfiled());

		Engine.Step(1.0f);
		Assert.False(guard.IsFulfiled());

		PlayerStatus.MissionStatistic.TimeInMenu = 30.0f;
		Assert.True(guard.IsFulfiled());
	}

	/// <summary>
	/// With ten pistol shots, 8 hits is 80% and fails, while 9 hits is 90% and passes the 85% mark.
	/// </summary>
	[Fact]
	public void Success85_NeedsEightyFivePercentOfTheShotsFiredToHit()
	{
		AG_ZL03_Success85 guard = AddGuard<AG_ZL03_Success85>();
		Assert.False(guard.IsFulfiled());

		Fire(WeaponDefs.WeaponID.Pistol, 10);
		PlayerStatus.MissionStatistic.m_Shooting.ShotsHit = 8;
		Assert.False(guard.IsFulfiled());

		PlayerStatus.MissionStatistic.m_Shooting.ShotsHit = 9;
		Assert.True(guard.IsFulfiled());
	}

	/// <summary>
	/// Four shots with three hits is exactly 75% and passes. 180 further seconds of steps then fail
	/// the guard on time even though the score is unchanged.
	/// </summary>
	[Fact]
	public void InTimeScore75_NeedsTheScoreAndTheTimeBoth()
	{
		AG_ZL01_InTime_Score75 guard = AddGuard<AG_ZL01_InTime_Score75>();
		Fire(WeaponDefs.WeaponID.Pistol, 4);
		PlayerStatus.MissionStatistic.m_Shooting.ShotsHit = 3;
		Assert.True(guard.IsFulfiled());

		for (int i = 0; i < 180; ++i) Engine.Step(1.0f);
		Assert.False(guard.IsFulfiled());
	}

	[Fact]
	public void AllAugmentations_NeedsEveryAugmentationBoughtOnce()
	{
		// Speed at 0 alone fails the guard; any level above 0, here 2, counts as bought.
		AG_ZL00_AllAugmentations guard = AddGuard<AG_ZL00_AllAugmentations>();
		SetAugmentations(1);
		PlayerPrefs.SetInt(AugmentationXMLSerialization.GetLevelKey("Speed"), 0);
		Assert.False(guard.IsFulfiled());

		PlayerPrefs.SetInt(AugmentationXMLSerialization.GetLevelKey("Speed"), 2);
		Assert.True(guard.IsFulfiled());
	}

	/// <summary>
	/// Only head shots made while the ability is on count, and they add up across separate uses.
	/// That gives 5 in the first use and 4 in the second, 9 in all; the 10 with the ability off and
	/// the 5 plain kills add nothing, and the tenth counting kill fulfils it.
	/// </summary>
	[Fact]
	public void Kill10HSInSpecialAbility_CountsHeadShotsWhileTheAbilityIsOnOverEveryUse()
	{
		AG_ZL00_Kill10HSInSpecialAbility guard = AddGuard<AG_ZL00_Kill10HSInSpecialAbility>();
		Kill(10, true);
		PlayerStatus.SpecialAbilityActive = true;
		Kill(5, false);
		Kill(5, true);
		PlayerStatus.SpecialAbilityActive = false;
		Kill(10, true);
		PlayerStatus.SpecialAbilityActive = true;
		Kill(4, true);
		Assert.False(guard.IsFulfiled());

		Kill(1, true);
		Assert.True(guard.IsFulfiled());
	}

	/// <summary>
	/// The pistol shots come first and Reload is asserted to succeed. The 5 head shots before the
	/// reload are dropped, and the 3 plain kills after it leave the 5 new ones standing, so one
	/// more head shot reaches 6.
	/// </summary>
	[Fact]
	public void Kill6HSNoReload_AReloadStartsTheCountAgain()
	{
		AG_ZL03_Kill6HSNoReload guard = AddGuard<AG_ZL03_Kill6HSNoReload>();
		Fire(WeaponDefs.WeaponID.Pistol, 5);
		Kill(5, true);
		Assert.True(m_Inventory.Reload());
		Kill(5, true);
		Kill(3, false);
		Assert.False(guard.IsFulfiled());

		Kill(1, true);
		Assert.True(guard.IsFulfiled());
	}

	#endregion

	#region Rules

	/// <summary>
	/// With ZombiesTotal at 3, two kills fail and the third completes the set, but any later
	/// damage, even 1 point from a null source, undoes it.
	/// </summary>
	[Fact]
	public void NoHitKillAll_IsCompletedOnlyWhenEveryGuardOfTheSetIs()
	{
		AG_SS01_NoHit_KillAll guard = AddGuard<AG_SS01_NoHit_KillAll>();
		PlayerStatus.MissionStatistic.m_Shooting.ZombiesTotal = 3;
		Kill(2, false);
		Assert.False(guard.IsFulfiled());

		Kill(1, false);
		Assert.True(guard.IsFulfiled());

		m_Player.Damage(1.0f, null);
		Assert.False(guard.IsFulfiled());
	}

	/// <summary>
	/// A shot with the hands does not lock the guard, so the pistol shots that follow still hold. A
	/// shotgun shot after the pistol fails it, and going back to the pistol does not restore it.
	/// </summary>
	[Fact]
	public void OneTypeWeapon_TheFirstSizedShotLocksTheSize()
	{
		AG_SS01_OneTypeWeapon guard = AddGuard<AG_SS01_OneTypeWeapon>();
		Fire(WeaponDefs.WeaponID.Hands, 1);
		Fire(WeaponDefs.WeaponID.Pistol, 2);
		Assert.True(guard.IsFulfiled());

		Fire(WeaponDefs.WeaponID.Shotgun, 1);
		Fire(WeaponDefs.WeaponID.Pistol, 1);
		Assert.False(guard.IsFulfiled());
	}

	/// <summary>
	/// The three weapons left at level 2 do not block the guard. The pistol needs all five upgrades
	/// at 3, so Piercing at 2 fails and at 3 passes.
	/// </summary>
	[Fact]
	public void UpgradeWeapon_IgnoresTheWeaponsLeftOutAndNeedsAllFiveUpgrades()
	{
		AG_GL_UpgradeWeapon guard = new AG_GL_UpgradeWeapon(AchievementDefs.ID.GL_UpgradeWeapon);
		MaxWeapon(WeaponDefs.WeaponID.ChainSaw, 2);
		MaxWeapon(WeaponDefs.WeaponID.Paralyzer, 2);
		MaxWeapon(WeaponDefs.WeaponID.FragGrenade, 2);
		MaxWeapon(WeaponDefs.WeaponID.Pistol, 3);
		PlayerPrefs.SetInt(WeaponPrefsSerialization.GetLevelKey(WeaponDefs.WeaponID.Pistol, "Piercing"), 2);
		Assert.False(guard.IsFulfiled());

		PlayerPrefs.SetInt(WeaponPrefsSerialization.GetLevelKey(WeaponDefs.WeaponID.Pistol, "Piercing"), 3);
		Assert.True(guard.IsFulfiled());
	}

	/// <summary>
	/// A single augmentation at 3 fulfils the one-augmentation guard but not the all-upgrades
	/// guard, which needs all four augmentations and the five listed weapons at level 3.
	/// </summary>
	[Fact]
	public void UpgradeAugmentationAndUpgradeAll_OneAugmentationAtTheTopAgainstEverything()
	{
		AG_GL_UpgradeAugmentation one = new AG_GL_UpgradeAugmentation(AchievementDefs.ID.GL_UpgradeAugmentation);
		AG_GL_UpgradeAll all = new AG_GL_UpgradeAll(AchievementDefs.ID.GL_UpgradeAll);
		PlayerPrefs.SetInt(AugmentationXMLSerialization.GetLevelKey("Armor"), 2);
		Assert.False(one.IsFulfiled());

		PlayerPrefs.SetInt(AugmentationXMLSerialization.GetLevelKey("Armor"), 3);
		Assert.True(one.IsFulfiled());
		Assert.False(all.IsFulfiled());

		SetAugmentations(3);
		foreach (WeaponDefs.WeaponID id in new[] { WeaponDefs.WeaponID.Pistol, WeaponDefs.WeaponID.Shotgun,
			WeaponDefs.WeaponID.AssaultRifle, WeaponDefs.WeaponID.SniperRifle, WeaponDefs.WeaponID.Bow })
			MaxWeapon(id, 3);
		Assert.True(all.IsFulfiled());
	}

	/// <summary>
	/// The untouched no-hit guard holds and the used heal chamber fails its guard, while Health at
	/// 3 fulfils the global augmentation guard, so those two IDs are listed in that order.
	/// </summary>
	[Fact]
	public void StatisticsScreen_ListsTheNewlyFulfiledMissionAndGlobalAchievementsOnce()
	{
		AddGuard<AG_AW02_NoHit>();
		AG_SS02_HealChamber healChamber = AddGuard<AG_SS02_HealChamber>();
		PlayerStatus.NotifyHealChamberUsed();
		PlayerPrefs.SetInt(AugmentationXMLSerialization.GetLevelKey("Health"), 3);
		GameObject menuObject = new GameObject("InGameMenu");
		menuObject.SetActive(false);
		InGameMenu menu = menuObject.AddComponent<InGameMenu>();
		menu.m_Summarization = new GameObject("Summary").AddComponent<SummarizationMenuScript>();

		menu.FillGameStatistics(false);
		Assert.Equal(new List<AchievementDefs.ID> { AchievementDefs.ID.AW02_NoHit, AchievementDefs.ID.GL_UpgradeAugmentation },
			menu.m_Summarization.Achievements);

		// A second fill lists nothing, because an achievement already reported is not listed
		// again.
		menu.FillGameStatistics(false);
		Assert.Empty(menu.m_Summarization.Achievements);
	}

	/// <summary>
	/// The constructor's player is destroyed, and both guards are placed under an inactive scene
	/// before a new player is added there, so activating the scene wakes the guards before the
	/// player.
	/// </summary>
	[Fact]
	public void WeaponGuards_HearTheInventoryOfAPlayerThatWakesAfterThem()
	{
		Object.DestroyImmediate(m_Player.gameObject);
		GameObject scene = new GameObject("Scene");
		scene.SetActive(false);
		GameObject mission = new GameObject("Achievement");
		mission.transform.parent = scene.transform;
		AG_SS01_OneTypeWeapon oneType = mission.AddComponent<AG_SS01_OneTypeWeapon>();
		AG_ZL03_Kill6HSNoReload noReload = mission.AddComponent<AG_ZL03_Kill6HSNoReload>();
		AddPlayer(scene.transform);
		// After this activation and one step, a shotgun shot following a pistol shot must fail the
		// one-weapon guard, and a single head shot after the reload must leave the no-reload guard
		// short of 6. Both guards therefore hear the late player's inventory, and no error may be
		// logged.
		scene.SetActive(true);
		Engine.Step(0.1f);

		Fire(WeaponDefs.WeaponID.Pistol, 1);
		Fire(WeaponDefs.WeaponID.Shotgun, 1);
		Kill(5, true);
		Assert.True(m_Inventory.Reload());
		Kill(1, true);
		Assert.False(oneType.IsFulfiled());
		Assert.False(noReload.IsFulfiled());
		Assert.Empty(Engine.LoggedErrors);
	}

	#endregion
}
