/*
 * Checks the graph nodes and events that act on the player through a scene built fresh for each
 * test. The constructor builds the player, its camera child and a HUD whose two status icons a
 * PlayerStatusUpdater switches. Most tests step the engine once before acting, so the scene's
 * components have had a frame to start. After that they call node methods directly and read the
 * result from the inventory, the player, the camera, the icons or Time.timeScale. Node objects
 * that are not components get frames from the local Run, or have their Update called by hand.
 */
using System.Collections.Generic;
using Script;
using UnityEngine;
using Xunit;

/// <summary>
/// The nodes and events that act on the player, its inventory and weapons, run on a scene with the
/// player (PlayerStatus, vp_FPSPlayer, Inventory, vp_FPSController, a vp_FPSCamera child) and the
/// HUD's status icons.
/// </summary>
public class PlayerNodesTests
{
	private GameObject m_PlayerObject;
	private vp_FPSPlayer m_Player;
	private Inventory m_Inventory;
	/// <summary>
	/// Both icons are UISprites on the one HUD object and are told apart only by the updater's
	/// fields set below. The ChangeHPinTime tests read their enabled flags to see which damage type
	/// is shown.
	/// </summary>
	private UISprite m_BioHazardIcon;
	private UISprite m_RadiationIcon;

	public PlayerNodesTests()
	{
		// xUnit builds a new instance for every test, so this reset runs before each one and no
		// scene or static state carries over.
		Engine.Reset();
		m_PlayerObject = PlayerScene.AddPlayer();
		m_Inventory = m_PlayerObject.GetComponent<Inventory>();
		m_Player = m_PlayerObject.GetComponent<vp_FPSPlayer>();
		// The controller is added here and not by PlayerScene, because EarthQuake reads
		// m_Player.Controller.ExternalForce.
		m_PlayerObject.AddComponent<vp_FPSController>();
		// A child object holds vp_FPSCamera, and m_Player.Camera, its Yaw, Pitch, local rotation
		// and CurrentWeaponID are what the weapon, quake and look-at tests check.
		GameObject camera = new GameObject("Camera");
		camera.transform.parent = m_PlayerObject.transform;
		camera.AddComponent<vp_FPSCamera>();

		GameObject hud = new GameObject("HUD");
		m_BioHazardIcon = hud.AddComponent<UISprite>();
		m_RadiationIcon = hud.AddComponent<UISprite>();
		PlayerStatusUpdater updater = hud.AddComponent<PlayerStatusUpdater>();
		updater.m_BioHazardIcon = m_BioHazardIcon;
		updater.m_RadiationIcon = m_RadiationIcon;
	}

	private static void Run(float inSeconds)
	{
		// The 0.001 margin keeps float sums from adding a step. Run(0.5f) takes 25 steps of 0.02
		// even when the running total lands just under 0.5.
		for (float t = 0.0f; t < inSeconds - 0.001f; t += 0.02f) Engine.Step(0.02f);
	}

	private static bool Enabled(WeaponDefs.WeaponID inID)
	{
		// Reads through the static PlayerStatus.Inventory rather than m_Inventory, so it also
		// checks that the static points at the scene's player.
		return PlayerStatus.Inventory.GetWeapon(inID).m_Enabled;
	}

	#region Nodes

	[Fact]
	public void BulletTime_SlowsTheWorldForItsDurationAndDeactivateStopsIt()
	{
		Engine.Step(0.02f);
		uScriptAct_BulletTime node = new uScriptAct_BulletTime();

		// A duration of 2 s. Halfway through, the world runs at 0.25 and the player at 0.5; after
		// 2 more seconds both are back to normal.
		node.Activate(2.0f);
		Run(0.5f);
		Assert.Equal(0.25f, Time.timeScale, 3);
		Assert.Equal(0.5f, TimeManager.PlayerTimeScale, 3);
		Run(2.0f);
		Assert.Equal(1.0f, Time.timeScale, 3);

		// A negative duration has no end of its own, and only Deactivate brings timeScale back to
		// 1.
		node.Activate(-1.0f);
		Run(0.5f);
		node.Deactivate(-1.0f);
		Run(0.5f);
		Assert.Equal(1.0f, Time.timeScale, 3);
	}

	[Fact]
	public void ActivateWeapon_ActivateOnlyLeavesTheOneWeaponInHandAndDeactivateTakesItAway()
	{
		Engine.Step(0.02f);
		uScriptAct_ActivateWeapon node = new uScriptAct_ActivateWeapon();

		node.Activate(WeaponDefs.WeaponID.Pistol, true);
		Assert.Equal(WeaponDefs.WeaponID.Pistol, m_Inventory.CurrentWeapon);
		Assert.Equal((int)WeaponDefs.WeaponID.Pistol, m_Player.Camera.CurrentWeaponID);
		// Activating with true leaves only that weapon enabled, so Hands and Shotgun are off.
		Assert.False(Enabled(WeaponDefs.WeaponID.Hands));
		Assert.False(Enabled(WeaponDefs.WeaponID.Shotgun));

		// With false the other weapons keep their state, so the pistol stays enabled while the
		// shotgun is taken in hand.
		node.Activate(WeaponDefs.WeaponID.Shotgun, false);
		Assert.Equal(WeaponDefs.WeaponID.Shotgun, m_Inventory.CurrentWeapon);
		Assert.True(Enabled(WeaponDefs.WeaponID.Pistol));

		// Deactivating the weapon in hand leaves the Default id in the inventory and 0 on the
		// camera.
		node.Deactivate(WeaponDefs.WeaponID.Shotgun, true);
		Assert.False(Enabled(WeaponDefs.WeaponID.Shotgun));
		Assert.Equal(WeaponDefs.WeaponID.Default, m_Inventory.CurrentWeapon);
		Assert.Equal(0, m_Player.Camera.CurrentWeaponID);
	}

	[Fact]
	public void DeactivateAllWeapon_LeavesOnlyHandsInHand()
	{
		Engine.Step(0.02f);
		m_Player.SetWeapon((int)WeaponDefs.WeaponID.Shotgun, false);

		new uScriptAct_DeactivateAllWeapon().Deactivate();

		Assert.False(Enabled(WeaponDefs.WeaponID.Pistol));
		Assert.False(Enabled(WeaponDefs.WeaponID.Shotgun));
		// Hands are the one weapon left enabled, and they are put in hand.
		Assert.True(Enabled(WeaponDefs.WeaponID.Hands));
		Assert.Equal(WeaponDefs.WeaponID.Hands, m_Inventory.CurrentWeapon);
	}

	[Fact]
	public void HolsterWeapon_PutsTheWeaponAwayAndUnholsterBringsItBack()
	{
		Engine.Step(0.02f);
		m_Player.SetWeapon((int)WeaponDefs.WeaponID.Pistol, false);
		uScriptAct_HolsterWeapon node = new uScriptAct_HolsterWeapon();

		node.Holster();
		Assert.Equal(0, m_Player.Camera.CurrentWeaponID);
		Assert.Equal(WeaponDefs.WeaponID.Default, m_Inventory.CurrentWeapon);

		node.Unholster();
		Assert.Equal(WeaponDefs.WeaponID.Pistol, m_Inventory.CurrentWeapon);

		// A second Unholster with nothing holstered keeps the pistol in hand.
		node.Unholster();
		Assert.Equal(WeaponDefs.WeaponID.Pistol, m_Inventory.CurrentWeapon);
	}

	[Fact]
	public void IsWeaponAvailableBySize_CountsOnlyActivatedWeaponsOfThatSize()
	{
		Engine.Step(0.02f);
		uScriptAct_IsWeaponAvailableBySize node = new uScriptAct_IsWeaponAvailableBySize();
		bool small, medium, small_after;

		// The scene's inventory has a Small pistol and a Large shotgun, so Small is true and
		// Medium false. Once the pistol is deactivated, Small becomes false too.
		node.In(WeaponDefs.WeaponSize.Small, out small);
		node.In(WeaponDefs.WeaponSize.Medium, out medium);
		m_Inventory.DeactivateWeapon(WeaponDefs.WeaponID.Pistol);
		node.In(WeaponDefs.WeaponSize.Small, out small_after);

		Assert.True(small);
		Assert.False(medium);
		Assert.False(small_after);
	}

	[Fact]
	public void IsWeaponAvailableConcrete_AnswersWhetherTheInventoryHoldsTheWeapon()
	{
		Engine.Step(0.02f);
		uScriptAct_IsWeaponAvailableConcrete node = new uScriptAct_IsWeaponAvailableConcrete();
		bool pistol, bow;

		m_Inventory.DeactivateWeapon(WeaponDefs.WeaponID.Pistol);
		node.In(WeaponDefs.WeaponID.Pistol, out pistol);
		node.In(WeaponDefs.WeaponID.Bow, out bow);

		// A deactivated pistol still counts as held, while the Bow, never added, does not.
		Assert.True(pistol);
		Assert.False(bow);
	}

	[Fact]
	public void ChangeHPinTime_ChangesHPForItsDurationWithTheIconShownThenHidden()
	{
		Engine.Step(0.02f);
		uScriptAct_ChangeHPinTime node = new uScriptAct_ChangeHPinTime();

		// -10 over 1 s. At 0.5 s HP is about halfway down (94 to 96), and at 1.5 s it has stopped
		// near 90 with the radiation icon hidden again.
		node.StartHP(-10.0f, 1.0f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.Radiation);
		Run(0.5f);
		Assert.True(m_RadiationIcon.enabled);
		Assert.False(m_BioHazardIcon.enabled);
		Assert.InRange(m_Player.GetHP(), 94.0f, 96.0f);

		Run(1.0f);
		Assert.False(m_RadiationIcon.enabled);
		Assert.InRange(m_Player.GetHP(), 89.0f, 91.0f);
	}

	[Fact]
	public void ForceStartBattle_StartsABattleWithTheEnemiesThatHearThePlayer()
	{
		Engine.Step(0.02f);
		GameObject near = new GameObject("Zombie");
		near.transform.position = new Vector3(5.0f, 0.0f, 0.0f);
		// The near listener at 5 units is inside its 10-unit range of the player at the origin,
		// and the far one at 50 is not, so the battle starts with one combatant.
		HearManager.RegisterListener(near.transform, 10.0f);
		GameObject far = new GameObject("Zombie");
		far.transform.position = new Vector3(50.0f, 0.0f, 0.0f);
		HearManager.RegisterListener(far.transform, 10.0f);
		uScript_OnBattleStateChanged events = new GameObject("Graph").AddComponent<uScript_OnBattleStateChanged>();
		List<int> started = new List<int>();
		events.BattleStart += (sender, args) => started.Add(args.Combatants);

		new uScriptAct_ForceStartBattle().ForceStart();

		Assert.Equal(new[] { 1 }, started);
		Assert.Equal(1, BattleManager.Combatants);
	}

	[Fact]
	public void EarthQuake_ShakesTheCameraOnlyOrThePlayerTooUntilItEndsOrStops()
	{
		Engine.Step(0.02f);
		Transform camera = m_Player.Camera.transform;
		uScriptAct_EarthQuake node = new uScriptAct_EarthQuake();

		// Shake1 turns only the camera, and the player stays at the origin. After its 1 s has run
		// out, the camera's rotation is back to identity.
		node.Shake1(1.0f, 5.0f);
		Run(0.2f);
		Assert.NotEqual(Quaternion.identity, camera.localRotation);
		Assert.Equal(Vector3.zero, m_PlayerObject.transform.position);
		Run(1.0f);
		Assert.Equal(Quaternion.identity, camera.localRotation);

		// Shake2 moves the player as well. Stop ends the quake, which the test sees as a level
		// camera and a shrinking external force on the controller.
		node.Shake2(5.0f, 5.0f);
		Run(0.2f);
		Assert.NotEqual(Vector3.zero, m_PlayerObject.transform.position);
		node.Stop(0.0f, 0.0f);
		Run(0.1f);
		Vector3 stopped = m_Player.Controller.ExternalForce;
		Run(0.2f);
		Assert.Equal(Quaternion.identity, camera.localRotation);
		Assert.True(m_Player.Controller.ExternalForce.sqrMagnitude < stopped.sqrMagnitude);
	}

	[Fact]
	public void TweenLookAt_TurnsThePlayerToTheFocusOverTimeThenFinishes()
	{
		Engine.Step(0.02f);
		GameObject focus = new GameObject("Focus");
		focus.transform.position = new Vector3(10.0f, 10.0f, 0.0f);
		uScriptAct_TweenLookAt node = new uScriptAct_TweenLookAt();
		int finished = 0;
		// The node is not a component, so the loop below steps the engine and calls its Update
		// itself.
		node.Finished += (sender, args) => finished++;

		node.In(focus, 0.5f);
		// 40 frames of 0.02 s make 0.8 s, past the 0.5 s tween, so Finished has fired exactly
		// once.
		for (int frame = 0; frame < 40; ++frame)
		{
			Engine.Step(0.02f);
			node.Update();
		}

		Assert.Equal(1, finished);
		// From the origin the focus at (10, 10, 0) lies along +x and as high as it is far, hence
		// yaw 90 and pitch 45.
		Assert.Equal(90.0f, m_Player.Camera.Yaw, 2);
		Assert.Equal(45.0f, m_Player.Camera.Pitch, 2);
	}

	[Fact]
	public void ToggleGameObjectNearestPlayer_TurnsOnTheNearestAndDeactivateAllTurnsAllOff()
	{
		Engine.Step(0.02f);
		// Distances from the player at the origin are 9 for A, 3 for B and about 5.66 for C, so
		// only B is turned on.
		GameObject[] targets = { new GameObject("A"), new GameObject("B"), new GameObject("C") };
		targets[0].transform.position = new Vector3(9.0f, 0.0f, 0.0f);
		targets[1].transform.position = new Vector3(0.0f, 0.0f, -3.0f);
		targets[2].transform.position = new Vector3(4.0f, 0.0f, 4.0f);
		uScriptAct_ToggleGameObjectNearestPlayer node = new uScriptAct_ToggleGameObjectNearestPlayer();
		int on = 0, off = 0;
		node.OnOut += (sender, args) => on++;
		node.OffOut += (sender, args) => off++;

		node.TurnOn(targets);
		Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(targets, t => t.activeSelf));

		node.DeactivateAll(targets);
		Assert.Equal(new[] { false, false, false }, System.Array.ConvertAll(targets, t => t.activeSelf));
		// Each call fires its own output once.
		Assert.Equal(1, on);
		Assert.Equal(1, off);
	}

	#endregion

	#region Events

	[Fact]
	public void OnInventoryLoaded_FiresWhenTheInventoryHasLoaded()
	{
		// The event component is added before the first frame, so it is in place when the
		// inventory loads on that frame.
		uScript_OnInventoryLoaded node = new GameObject("Graph").AddComponent<uScript_OnInventoryLoaded>();
		int loaded = 0;
		node.InventoryWasLoaded += (sender, args) => loaded++;

		Engine.Step(0.02f);

		Assert.Equal(1, loaded);
		Assert.Equal(WeaponDefs.WeaponID.Hands, m_Inventory.CurrentWeapon);
	}

	[Fact]
	public void OnWeaponChanged_FiresWithTheWeaponOnChangeAvailableAndUnavailable()
	{
		Engine.Step(0.02f);
		uScript_OnWeaponChanged node = new GameObject("Graph").AddComponent<uScript_OnWeaponChanged>();
		List<string> seen = new List<string>();
		node.CurrentWeaponChanged += (sender, args) => seen.Add("changed " + args.WeaponID);
		node.WeaponAvailable += (sender, args) => seen.Add("available " + args.WeaponID);
		node.WeaponUnavailable += (sender, args) => seen.Add("unavailable " + args.WeaponID);

		new uScriptAct_ActivateWeapon().Deactivate(WeaponDefs.WeaponID.Shotgun, false);
		new uScriptAct_ActivateWeapon().Activate(WeaponDefs.WeaponID.Shotgun, false);

		// Deactivating fires only unavailable. Activating fires available before the change of the
		// weapon in hand.
		Assert.Equal(new[] { "unavailable Shotgun", "available Shotgun", "changed Shotgun" }, seen);
	}

	[Fact]
	public void OnAmmoChanged_FiresWithTheWeaponsClipAndCarriedAmmo()
	{
		Engine.Step(0.02f);
		m_Player.SetWeapon((int)WeaponDefs.WeaponID.Pistol, false);
		uScript_OnAmmoChanged node = new GameObject("Graph").AddComponent<uScript_OnAmmoChanged>();
		List<string> seen = new List<string>();
		node.CurrentAmmoChanged += (sender, args) => seen.Add("clip " + args.WeaponID + " " + args.AmmoInClip + " " + args.AmmoTotal);
		node.CurrentInventoryAmmoChanged += (sender, args) => seen.Add("current " + args.WeaponID + " " + args.AmmoInClip + " " + args.AmmoTotal);
		node.InventoryAmmoChanged += (sender, args) => seen.Add("inventory " + args.WeaponID + " " + args.AmmoInClip + " " + args.AmmoTotal);

		// The pistol starts with 12 in the clip and 36 carried. Firing leaves 11 and 36, and
		// adding 10 makes 46 carried. Inventory events report -1 for the clip, and the shotgun's
		// 12 plus 4 make 16.
		m_Inventory.Fire();
		m_Inventory.AddAmmo(WeaponDefs.WeaponID.Pistol, 10);
		m_Inventory.AddAmmo(WeaponDefs.WeaponID.Shotgun, 4);

		Assert.Equal(new[] { "clip Pistol 11 36", "current Pistol -1 46", "inventory Pistol -1 46", "inventory Shotgun -1 16" }, seen);
	}

	#endregion

	#region Rules

	[Fact]
	public void ChangeHPinTime_StopsAtTheFloorAndOnStop()
	{
		Engine.Step(0.02f);
		uScriptAct_ChangeHPinTime node = new uScriptAct_ChangeHPinTime();

		// The third argument, 40, is the level HP is held at. The player is not killed and the
		// biohazard icon stays on while the change runs.
		node.StartHP(-100.0f, 5.0f, 40.0f, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		Run(1.0f);
		Assert.Equal(40.0f, m_Player.GetHP());
		Assert.False(m_Player.IsDead);
		Assert.True(m_BioHazardIcon.enabled);

		node.StopHP(0.0f, 0.0f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		// After StopHP the HP set here must hold through further frames, which shows the change no
		// longer runs.
		m_Player.SetHP(60.0f);
		Run(0.5f);
		Assert.Equal(60.0f, m_Player.GetHP());
		Assert.False(m_BioHazardIcon.enabled);
	}

	[Fact]
	public void ChangeHPinTime_DeathEndsTheChange()
	{
		Engine.Step(0.02f);
		uScriptAct_ChangeHPinTime node = new uScriptAct_ChangeHPinTime();
		int deaths = 0;
		PlayerStatus.OnDeathDelegate on_death = () => deaths++;
		PlayerStatus.OnDeath += on_death;

		// This change passes 0 and kills the player. OnDeath fires once, HP ends at 0 and the icon
		// is hidden.
		node.StartHP(-400.0f, 5.0f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		Run(1.0f);
		// The handler is removed because OnDeath is static and would otherwise outlive this test's
		// scene.
		PlayerStatus.OnDeath -= on_death;

		Assert.True(m_Player.IsDead);
		Assert.Equal(0.0f, m_Player.GetHP());
		Assert.Equal(1, deaths);
		Assert.False(m_BioHazardIcon.enabled);
	}

	[Fact]
	public void ChangeHPinTime_ASecondStartShowsOnlyItsIcon()
	{
		Engine.Step(0.02f);
		uScriptAct_ChangeHPinTime node = new uScriptAct_ChangeHPinTime();

		node.StartHP(-1.0f, 5.0f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.BioHazard);
		Run(0.2f);
		// The second start replaces the first, and only the radiation icon stays shown.
		node.StartHP(-1.0f, 5.0f, 0.0f, uScriptAct_ChangeHPinTime.DamageType.Radiation);
		Run(0.2f);

		Assert.True(m_RadiationIcon.enabled);
		Assert.False(m_BioHazardIcon.enabled);
	}

	[Fact]
	public void HolsterWeapon_HolsteringTwiceStillBringsBackTheWeapon()
	{
		Engine.Step(0.02f);
		m_Player.SetWeapon((int)WeaponDefs.WeaponID.Pistol, false);
		uScriptAct_HolsterWeapon node = new uScriptAct_HolsterWeapon();

		// The second Holster must not overwrite the remembered pistol with the empty hand, or
		// Unholster would bring back nothing.
		node.Holster();
		node.Holster();
		node.Unholster();

		Assert.Equal(WeaponDefs.WeaponID.Pistol, m_Inventory.CurrentWeapon);
		Assert.Equal((int)WeaponDefs.WeaponID.Pistol, m_Player.Camera.CurrentWeaponID);
	}

	[Fact]
	public void TweenLookAt_StartsFromTheCamerasPitch()
	{
		// The pitch is set before the first frame, and after one tween frame it is still 30, so
		// the tween starts from the camera's pitch rather than from 0.
		m_Player.Camera.Pitch = 30.0f;
		Engine.Step(0.02f);
		GameObject focus = new GameObject("Focus");
		focus.transform.position = new Vector3(0.0f, 0.0f, 10.0f);
		uScriptAct_TweenLookAt node = new uScriptAct_TweenLookAt();

		node.In(focus, 1.0f);
		Engine.Step(0.02f);
		node.Update();

		Assert.Equal(30.0f, m_Player.Camera.Pitch, 2);
	}

	[Fact]
	public void ToggleGameObjectNearestPlayer_ChoosesTheNearestToThePlayerAndTheFirstOnATie()
	{
		Engine.Step(0.02f);
		GameObject[] targets = { new GameObject("A"), new GameObject("B"), new GameObject("C") };
		// B at 4 and C at 4 tie, and the earlier one in the array, B, wins. With the player moved
		// to (8, 0, 0), A at 2 is the nearest.
		targets[0].transform.position = new Vector3(10.0f, 0.0f, 0.0f);
		targets[1].transform.position = new Vector3(-4.0f, 0.0f, 0.0f);
		targets[2].transform.position = new Vector3(0.0f, 0.0f, 4.0f);
		uScriptAct_ToggleGameObjectNearestPlayer node = new uScriptAct_ToggleGameObjectNearestPlayer();

		node.TurnOn(targets);
		Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(targets, t => t.activeSelf));

		m_PlayerObject.transform.position = new Vector3(8.0f, 0.0f, 0.0f);
		node.TurnOn(targets);
		Assert.Equal(new[] { true, false, false }, System.Array.ConvertAll(targets, t => t.activeSelf));
	}

	[Fact]
	public void ToggleGameObjectNearestPlayer_WithoutAPlayerKeepsOnlyASingleTarget()
	{
		// With no player, a single target is still turned on, but of two targets none is.
		Object.DestroyImmediate(m_PlayerObject);
		GameObject[] one = { new GameObject("A") };
		GameObject[] two = { new GameObject("B"), new GameObject("C") };
		uScriptAct_ToggleGameObjectNearestPlayer node = new uScriptAct_ToggleGameObjectNearestPlayer();

		node.TurnOn(one);
		node.TurnOn(two);

		Assert.True(one[0].activeSelf);
		Assert.False(two[0].activeSelf);
		Assert.False(two[1].activeSelf);
	}

	#endregion
}
