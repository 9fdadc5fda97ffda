/*
 * Builds a HUD scene of buttons, joysticks, fire button and crosshair, steps 0.1 s frames through
 * Engine, and checks what ControllerManager reports. Input goes in as touches, axes and joystick
 * names. Results come back from the move and look events the constructor subscribes to, from each
 * button's phase events and from which sprites are enabled. BuildScene puts the buttons in a row
 * at known pixel centres so that touches can aim at them. The control nodes and the paralyzer are
 * tested against the same scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static HudScene;

/// <summary>
/// The controls: the HUD's buttons and joysticks under ControllerManager, the fire button, the
/// crosshair and the control nodes, on a scene built as the game's HUD holds them.
/// </summary>
public class ControlsTests : IDisposable
{
	private Inventory m_Inventory;
	private FireButton m_FireButton;
	private CrossUpdater m_Cross;
	private readonly List<Vector2> m_MoveValues = new List<Vector2>();
	private readonly List<Vector2> m_LookValues = new List<Vector2>();

	public ControlsTests()
	{
		Engine.Reset();
		// The options are cached: read again from the emptied PlayerPrefs.
		GameSettings.ReloadConfiguration();
		ControllerManager.MoveFBLR_DoubleAxisChanged += OnMove;
		ControllerManager.LookUDLR_DoubleAxisChanged += OnLook;
	}

	/// <summary>
	/// The handlers sit on static events, which outlive this object; removing them keeps a later
	/// test's lists from receiving these values.
	/// </summary>
	public void Dispose()
	{
		ControllerManager.MoveFBLR_DoubleAxisChanged -= OnMove;
		ControllerManager.LookUDLR_DoubleAxisChanged -= OnLook;
	}

	/// <summary>
	/// Keeps every move value as (horizontal, vertical); the tests read the last entry as the
	/// current one.
	/// </summary>
	private void OnMove(ControllerManager.DoubleAxisInfo inAxes)
	{
		m_MoveValues.Add(new Vector2(inAxes.m_AxisHorizontal.m_ActualValue, inAxes.m_AxisVertical.m_ActualValue));
	}

	private void OnLook(ControllerManager.DoubleAxisInfo inAxes)
	{
		m_LookValues.Add(new Vector2(inAxes.m_AxisHorizontal.m_ActualValue, inAxes.m_AxisVertical.m_ActualValue));
	}

	/// <summary>
	/// Builds the scene inactive (player with inventory and paralyzer, HUD camera, the HUD's
	/// buttons in a row at the bottom left, both joysticks, the crosshair, the manager), then
	/// activates it as a level load would, and runs frames until the buttons are laid out.
	/// The button i has its centre at (50 + 90 i, 100) and is 80 pixels square, with the given
	/// touch zone multiplier.
	/// </summary>
	private void BuildScene(float inTouchZoneMultiplier = 1.0f)
	{
		GameObject scene = new GameObject("Scene");
		// Built inactive so that every component and field is in place before the scene's
		// components start when it is activated.
		scene.SetActive(false);

		GameObject player = Child(scene, "Player");
		m_Inventory = player.AddComponent<Inventory>();
		// Hands, paralyzer, pistol and bow are the weapons the tests switch between with
		// ActivateWeapon.
		m_Inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Hands, WeaponDefs.WeaponSize.None, 0, 0));
		m_Inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Paralyzer, WeaponDefs.WeaponSize.Small, 1, 0));
		m_Inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Pistol, WeaponDefs.WeaponSize.Small, 10, 20));
		m_Inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Bow, WeaponDefs.WeaponSize.Medium, 1, 5));
		// The 2 s reuse time is the recharge the fire button test times: 0.5 s in, the bars read
		// 0.25 and 0.75.
		player.AddComponent<ParalyzerShooter>().m_ReuseTime = 2.0f;

		GameObject camera = Child(scene, "HUDCamera");
		camera.AddComponent<Camera>();
		camera.AddComponent<CameraProfileManager>();

		GameObject anchor = Child(camera, "AnchorBottomLeft");
		anchor.AddComponent<UIAnchor>().side = UIAnchor.Side.BottomLeft;
		// Only the object named FireButton gets a FireButton; the cast below needs that to be the
		// first button made.
		Button[] buttons = AddButtons(anchor, go => (go.name == "FireButton") ? go.AddComponent<FireButton>() : go.AddComponent<Button>());
		for (int i = 0; i < buttons.Length; i++)
		{
			// Button 3, for example, has its centre at (320, 100) and, 80 pixels square, spans x
			// 280..360 and y 60..140.
			buttons[i].transform.localPosition = new Vector3(50 + 90 * i, 100, 0);
			buttons[i].transform.localScale = new Vector3(80, 80, 1);
			buttons[i].m_TouchZoneMultiplier = inTouchZoneMultiplier;
		}
		m_FireButton = (FireButton)buttons[0];
		m_FireButton.m_Paralyzer1 = Child(m_FireButton.gameObject, "Paralyzer1").AddComponent<UIFilledSprite>();
		m_FireButton.m_Paralyzer2 = Child(m_FireButton.gameObject, "Paralyzer2").AddComponent<UIFilledSprite>();

		GameObject cross = Child(anchor, "Cross");
		m_Cross = cross.AddComponent<CrossUpdater>();
		m_Cross.m_CrossLeft = Child(cross, "Left").AddComponent<UISprite>();
		m_Cross.m_CrossRight = Child(cross, "Right").AddComponent<UISprite>();
		m_Cross.m_CrossUp = Child(cross, "Up").AddComponent<UISprite>();
		m_Cross.m_CrossDown = Child(cross, "Down").AddComponent<UISprite>();
		m_Cross.m_ParalyzerDisabled = Child(cross, "ParalyzerDisabled").AddComponent<UISprite>();
		m_Cross.m_ParalyzerEnabled = Child(cross, "ParalyzerEnabled").AddComponent<UISprite>();

		AddSticksAndManager(scene);
		Joystick right_stick = Array.Find(scene.GetComponentsInChildren<Joystick>(true), inStick => inStick.name == "JoystickRight");
		// The right stick listens only on the right half of the screen, given in fractions of its
		// size.
		right_stick.m_TouchArea = new Rect(0.5f, 0.0f, 0.5f, 1.0f);
		right_stick.m_StartingPosition = new Vector2(0.85f, 0.25f);

		scene.SetActive(true);
		Step(3);
	}

	private static void Step(int inFrames)
	{
		for (int i = 0; i < inFrames; i++)
		{
			Engine.Step(0.1f);
		}
	}

	/// <summary>
	/// Matches the layout BuildScene gives each button.
	/// </summary>
	private static Vector2 ButtonCentre(int inIndex)
	{
		return new Vector2(50 + 90 * inIndex, 100);
	}

	private static UISprite Sprite(ControllerManager.ButtonType inType)
	{
		// The UISprite of the button that ControllerManager holds for the type; the tests read its
		// enabled flag as the button being shown.
		return ControllerManager.GetButton(inType).m_Button.m_UISprite;
	}

	private static List<TouchPhase> Record(ControllerManager.ButtonType inType)
	{
		List<TouchPhase> phases = new List<TouchPhase>();
		// Every phase change of the button is appended in order for the rest of the test.
		ControllerManager.GetButton(inType).OnButtonStateChanged += inBSI => phases.Add(inBSI.m_Phase);
		return phases;
	}

	[Fact]
	public void TouchInsideButtonPressesItBeganThenEnded()
	{
		BuildScene();
		List<TouchPhase> phases = Record(ControllerManager.ButtonType.Reload);

		// Begins 30 pixels right of and below the centre, at (350, 70), still inside the 80 pixel
		// square, and ends at the centre.
		Engine.SetTouches(new Touch(3, ButtonCentre(3) + new Vector2(30, -30), Vector2.zero, TouchPhase.Began));
		Step(1);
		Engine.SetTouches(new Touch(3, ButtonCentre(3), Vector2.zero, TouchPhase.Ended));
		Step(1);

		Assert.Equal(new[] { TouchPhase.Began, TouchPhase.Ended }, phases);
		Assert.Empty(Engine.LoggedErrors);
	}

	[Fact]
	public void KeysStickAndPadMoveSummed()
	{
		BuildScene();
		Engine.SetAxis("Horizontal", 1.0f);
		// A joystick name is listed before the pad's axes are set, as in every test here that
		// reads the pad.
		Engine.SetJoystickNames("Pad");
		Engine.SetAxis("Joystick MoveForwardBackward", 0.5f);
		// The left stick's centre is at (192, 180) with a radius of 64: straight up, full.
		Engine.SetTouches(new Touch(1, new Vector2(192, 244), Vector2.zero, TouchPhase.Began));
		Step(1);

		// x comes from the keys alone; y adds the pad's 0.5 to the stick's full 1.0.
		Assert.Equal(new Vector2(1.0f, 1.5f), m_MoveValues[m_MoveValues.Count - 1]);
	}

	[Fact]
	public void StickDeltaAndPadLook()
	{
		BuildScene();
		// The first touch in the right half begins the right stick; the next frame moves it 32
		// pixels to the right.
		Engine.SetTouches(new Touch(1, new Vector2(1088, 180), Vector2.zero, TouchPhase.Began));
		Step(1);
		Engine.SetJoystickNames("Pad");
		Engine.SetAxis("Joystick AimUpDown", 1.0f);
		Engine.SetTouches(new Touch(1, new Vector2(1120, 180), new Vector2(32, 0), TouchPhase.Moved));
		Step(1);

		// 32 pixels on a radius of 64 is 0.5, times 10; the pad gives 1 * 0.1 s * 20.
		Assert.Equal(5.0f, m_LookValues[m_LookValues.Count - 1].x, 4);
		Assert.Equal(2.0f, m_LookValues[m_LookValues.Count - 1].y, 4);
	}

	[Fact]
	public void FireButtonShowsSpriteForWeaponAndParalyzerRecharge()
	{
		BuildScene();
		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Pistol, true);
		// With the pistol the plain sprite shows and the paralyzer bars do not.
		Assert.True(m_FireButton.m_UISprite.enabled);
		Assert.False(m_FireButton.m_Paralyzer1.enabled);

		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Paralyzer, true);
		Assert.False(m_FireButton.m_UISprite.enabled);
		Assert.True(m_FireButton.m_Paralyzer1.enabled);

		// The shot empties the clip; the second bar fills in as the 2 s recharge runs.
		m_Inventory.Fire();
		// Five frames are 0.5 s of the 2 s recharge: 0.5 / 2 = 0.25 on the first bar, and the
		// remaining 0.75 on the second.
		Step(5);
		Assert.True(m_FireButton.m_Paralyzer2.enabled);
		Assert.Equal(0.25f, m_FireButton.m_Paralyzer1.fillAmount, 3);
		Assert.Equal(0.75f, m_FireButton.m_Paralyzer2.fillAmount, 3);
		// Twenty more frames make 2.5 s in all, past the recharge, so the second bar hides and the
		// first is full.
		Step(20);
		Assert.False(m_FireButton.m_Paralyzer2.enabled);
		Assert.Equal(1.0f, m_FireButton.m_Paralyzer1.fillAmount);
	}

	[Fact]
	public void AutoShootHidesFireButtonButNotForBow()
	{
		// The setting is written and reloaded before the scene is built.
		PlayerPrefs.SetInt(GameSettings.AUTO_SHOOT_KEY, 1);
		GameSettings.ReloadConfiguration();
		BuildScene();
		// Hidden for the hands at start; the controls coming back (a menu closed) check again.
		Assert.False(m_FireButton.enabled);
		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Bow, true);
		ControllerManager.ShootingEnabled = true;
		Step(3);
		Assert.True(m_FireButton.m_UISprite.enabled);

		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Pistol, true);
		// For the pistol, auto-shoot turns the whole button off, not only its sprite.
		Assert.False(m_FireButton.enabled);
		Assert.False(m_FireButton.m_UISprite.enabled);
		// Hidden, it still shows again for the bow.
		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Bow, true);
		Assert.True(m_FireButton.m_UISprite.enabled);
	}

	[Fact]
	public void CrosshairSpreadsHidesWhenZoomedAndParalyzerShowsCanHit()
	{
		BuildScene();
		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Pistol, true);
		// Both values are set, negative first; the arms follow the last, 2, which puts each arm 10
		// pixels from the centre.
		PlayerStatus.WeaponImprecision = -1.0f;
		PlayerStatus.WeaponImprecision = 2.0f;
		Assert.True(m_Cross.m_CrossLeft.enabled);
		Assert.Equal(new Vector3(-10, 0, 0), m_Cross.m_CrossLeft.transform.localPosition);
		Assert.Equal(new Vector3(0, 10, 0), m_Cross.m_CrossUp.transform.localPosition);

		// Zooming hides the arms.
		m_Inventory.CurrentWeaponZoomed = true;
		Assert.False(m_Cross.m_CrossLeft.enabled);

		m_Inventory.ActivateWeapon(WeaponDefs.WeaponID.Paralyzer, true);
		Assert.True(m_Cross.m_ParalyzerEnabled.enabled);
		Assert.False(m_Cross.m_ParalyzerDisabled.enabled);
		// Firing empties the paralyzer, so the sprite switches to the disabled one.
		m_Inventory.Fire();
		Assert.False(m_Cross.m_ParalyzerEnabled.enabled);
		Assert.True(m_Cross.m_ParalyzerDisabled.enabled);
	}

	[Fact]
	public void NodesLockAndUnlockTheControlGroups()
	{
		BuildScene();
		uScriptAct_EnableDisableController node = new uScriptAct_EnableDisableController();
		Engine.SetAxis("Horizontal", 1.0f);
		Step(1);
		node.DisableMoving();
		node.DisableLooking();
		node.DisableButtons();
		// The move value drops to zero as soon as moving is disabled, though the Horizontal key is
		// still held, and stays zero on the next frame.
		Assert.Equal(Vector2.zero, m_MoveValues[m_MoveValues.Count - 1]);
		Step(1);
		Assert.Equal(Vector2.zero, m_MoveValues[m_MoveValues.Count - 1]);
		Assert.False(GameObject.Find("JoystickLeft").GetComponent<Joystick>().enabled);
		Assert.False(GameObject.Find("JoystickRight").GetComponent<Joystick>().enabled);
		Assert.False(Sprite(ControllerManager.ButtonType.Turn180Left).enabled);
		Assert.False(Sprite(ControllerManager.ButtonType.Aim).enabled);
		Assert.False(Sprite(ControllerManager.ButtonType.Panic).enabled);
		Assert.False(Sprite(ControllerManager.ButtonType.SpecialAbility).enabled);
		// The lock leaves the Menu button alone.
		Assert.True(Sprite(ControllerManager.ButtonType.Menu).enabled);

		node.EnableMoving();
		node.EnableLooking();
		node.EnableButtons();
		Step(1);
		// Re-enabled, the key still held is read again.
		Assert.Equal(new Vector2(1.0f, 0.0f), m_MoveValues[m_MoveValues.Count - 1]);
		Assert.True(Sprite(ControllerManager.ButtonType.Turn180Right).enabled);
		Assert.True(Sprite(ControllerManager.ButtonType.Reload).enabled);
		Assert.True(Sprite(ControllerManager.ButtonType.SpecialAbility).enabled);
	}

	[Fact]
	public void UseNodeRaisesButtonPressedOnlyWhileFacingTarget()
	{
		BuildScene();
		ControllerManager.UseEnabled = true;
		GameObject player = new GameObject("Player");
		GameObject target = new GameObject("Target");
		// The target lies ahead of the player along +z, the way the player faces at the identity
		// rotation.
		target.transform.position = new Vector3(0, 3, 5);
		uScriptAct_HandleUseButton node = new uScriptAct_HandleUseButton();
		int pressed = 0;
		node.ButtonPressed += (inSender, inArgs) => pressed++;

		node.Inside(player, target, true);
		Step(1);
		Assert.True(Sprite(ControllerManager.ButtonType.Use).enabled);
		Engine.SetAxis("Use", 1.0f);
		// Two frames with Use held give one press.
		Step(2);
		Assert.Equal(1, pressed);

		// Turned away: the prompt goes at the next 0.2 s check, and presses are ignored.
		Engine.SetAxis("Use", 0.0f);
		player.transform.rotation = Quaternion.Euler(0, 180, 0);
		Step(3);
		Assert.False(Sprite(ControllerManager.ButtonType.Use).enabled);
		Engine.SetAxis("Use", 1.0f);
		Step(2);
		Assert.Equal(1, pressed);

		// Facing it again and entering twice in a row: the prompt stays once the old loops end.
		Engine.SetAxis("Use", 0.0f);
		player.transform.rotation = Quaternion.identity;
		node.Inside(player, target, true);
		node.Inside(player, target, true);
		Step(3);
		Assert.True(Sprite(ControllerManager.ButtonType.Use).enabled);
		Engine.SetAxis("Use", 1.0f);
		Step(2);
		// Entering twice still gives a single press for one hold.
		Assert.Equal(2, pressed);
	}

	[Fact]
	public void TouchZoneGrowsAboutItsCentre()
	{
		// The Aim button's sprite spans y 60..140; at 1.5 its zone spans y 40..160.
		BuildScene(1.5f);
		List<TouchPhase> phases = Record(ControllerManager.ButtonType.Aim);
		// y 162 lies 2 pixels above the grown zone; y 42 below lies 2 pixels inside it.
		Engine.SetTouches(new Touch(0, new Vector2(140, 162), Vector2.zero, TouchPhase.Began));
		Step(1);
		Engine.SetTouches(new Touch(0, new Vector2(140, 162), Vector2.zero, TouchPhase.Ended));
		Step(1);
		Assert.Empty(phases);

		Engine.SetTouches(new Touch(1, new Vector2(140, 42), Vector2.zero, TouchPhase.Began));
		Step(1);
		Assert.Equal(new[] { TouchPhase.Began }, phases);
	}

	[Fact]
	public void FirstTouchCountsAsBeganLaterOnesDoNot()
	{
		BuildScene();
		List<TouchPhase> aim = Record(ControllerManager.ButtonType.Aim);
		List<TouchPhase> reload = Record(ControllerManager.ButtonType.Reload);

		// A finger already down when input starts still claims its button.
		Engine.SetTouches(new Touch(0, ButtonCentre(1), Vector2.zero, TouchPhase.Stationary));
		Step(1);
		Engine.SetTouches(new Touch(0, ButtonCentre(1), Vector2.zero, TouchPhase.Stationary),
			new Touch(1, ButtonCentre(3), Vector2.zero, TouchPhase.Moved));
		Step(1);

		Assert.Equal(new[] { TouchPhase.Began }, aim);
		Assert.Empty(reload);
	}

	[Fact]
	public void DisabledButtonReportsReleasedWhileKeyHoldsIt()
	{
		BuildScene();
		List<TouchPhase> phases = Record(ControllerManager.ButtonType.SpecialAbility);
		Engine.SetAxis("SpecialAbility", 1.0f);
		Step(1);
		// Disabling the ability while its key is held reports Ended; enabling it again, with the
		// key still down, reports Began.
		ControllerManager.AbilityEnabled = false;
		Step(1);
		ControllerManager.AbilityEnabled = true;
		Step(1);

		Assert.Equal(new[] { TouchPhase.Began, TouchPhase.Ended, TouchPhase.Began }, phases);
	}

	[Fact]
	public void SceneLackingAButtonStillReadsTheOthers()
	{
		GameObject scene = new GameObject("Scene");
		scene.SetActive(false);
		// After the rename the scene has no button under that name, and it has no player or HUD
		// camera either.
		AddButtons(scene)[11].name = "Unnamed";
		AddSticksAndManager(scene);
		scene.SetActive(true);
		List<TouchPhase> phases = Record(ControllerManager.ButtonType.SpecialAbility);
		Engine.SetAxis("SpecialAbility", 1.0f);
		Engine.SetAxis("Cancel", 1.0f);
		Step(2);

		Assert.Equal(new[] { TouchPhase.Began }, phases);
		// Without that button no error is logged, and SpecialAbility is still read from its key.
		Assert.Empty(Engine.LoggedErrors);
	}
}
