/*
 * Drives the in-game menu on the scene built in the constructor, through the Menu input axis,
 * clicks sent to short-lived button objects, static InGameMenu entry points and PlayerStatus
 * notifications. It checks the pause menu, the cameras and listeners, the time scale, the controls
 * and the HUD parts. Each test gets a fresh instance, so Engine.Reset and BuildScene run before it
 * and Dispose runs after it. The Jobs region covers each way into and out of the menu. The Rules
 * region covers edge cases: repeated presses, a menu destroyed while open, death with statistics
 * open, and a missing augmentation scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static HudScene;

/// <summary>
/// The in-game menu: the pause menu (Menu button, its buttons, after death), the augmentation room,
/// the mini-games and the statistics screen, on a scene built as the game's HUD holds them.
/// </summary>
public class InGameMenuTests : IDisposable
{
	/// <summary>
	/// A mini-game that the test ends by hand.
	/// </summary>
	private class TestMiniGame : MiniGameBase
	{
		/// <summary>
		/// Set by StartMiniGame, so a test can see that the menu started this game.
		/// </summary>
		public bool m_Started;
		public override void StartMiniGame() { m_Started = true; }
		/// <summary>
		/// Win and Lose call the base class's report methods, which is how the menu learns the
		/// game's outcome.
		/// </summary>
		public void Win(int inMoney) { ReportSuccess(inMoney); }
		public void Lose() { ReportFailed(); }
	}

	/// <summary>
	/// References kept by BuildScene so the tests can assert on them.
	/// </summary>
	private GameObject m_Scene;
	private GameObject m_PauseMenu;
	private GameObject m_TopLeft;
	private GameObject m_Blood;
	private Camera m_HUDCamera;
	private Camera m_MenuCamera;
	private TestMiniGame m_MiniGame;
	private SummarizationMenuScript m_Summary;
	private GameObject m_StoryPanel;
	private GameObject m_BioHazardPanel;

	public InGameMenuTests()
	{
		Engine.Reset();
		BuildScene();
	}

	/// <summary>
	/// The Use button's static switch, left off by an overlay still open, is put back: no object
	/// of the scene owns it.
	/// </summary>
	public void Dispose()
	{
		ControllerManager.UseEnabled = true;
	}

	/// <summary>
	/// Player, HUD camera with its listener, the HUD parts, the buttons, both joysticks, the
	/// controller manager and the in-game menu with a pause menu, a mini-game and the summary.
	/// </summary>
	private void BuildScene()
	{
		m_Scene = new GameObject("Scene");
		// The scene stays inactive until every reference is set, so each component wakes with its
		// fields already filled.
		m_Scene.SetActive(false);

		Child(m_Scene, "Player").AddComponent<PlayerStatus>().m_Level = LevelLoaderData.Levels.AW02_02;

		GameObject hud = Child(m_Scene, "HUDCamera");
		m_HUDCamera = hud.AddComponent<Camera>();
		hud.AddComponent<AudioListener>();
		hud.AddComponent<CameraProfileManager>();

		GUIManager gui = hud.AddComponent<GUIManager>();
		m_TopLeft = Child(hud, "TopLeft");
		m_Blood = Child(hud, "Blood");
		gui.m_Anchors.Add(Anchor(m_TopLeft, GUIManager.AnchorType.TopLeft));
		gui.m_Anchors.Add(Anchor(m_Blood, GUIManager.AnchorType.Blood));

		// The buttons go under the HUD camera and the sticks and manager under the scene root;
		// ControllerManager finds them by name either way.
		AddButtons(hud);
		AddSticksAndManager(m_Scene);

		InGameMenu inGameMenu = AddInGameMenu(m_Scene, out m_PauseMenu, out m_Summary);
		// Kept so the tests can check that opening the menu turns this camera on and closing it
		// turns it off.
		m_MenuCamera = inGameMenu.m_RenderToTextureMenu.m_Camera;

		GameObject miniGame = Child(inGameMenu.gameObject, "ShootingRange");
		m_MiniGame = miniGame.AddComponent<TestMiniGame>();
		// Replaces the empty list that AddInGameMenu set with a single ShootingRange holder, the
		// type every StartMiniGame call here asks for.
		inGameMenu.m_MiniGames = new[]
		{
			new InGameMenu.MiniGameHolder { m_MiniGame = miniGame, m_Type = MiniGameBase.MiniGameType.ShootingRange, m_MiniGameScript = m_MiniGame }
		};

		m_StoryPanel = Child(m_Summary.gameObject, "Story");
		m_BioHazardPanel = Child(m_Summary.gameObject, "BioHazard");
		// One panel per mode: the statistics tests check that the panel of the matching mode is
		// active and the other is not.
		m_Summary.m_Panels = new[]
		{
			new SummarizationMenuScript.PanelHolder { m_Mode = SummarizationMenuScript.GameMode.STORY, m_Panel = m_StoryPanel },
			new SummarizationMenuScript.PanelHolder { m_Mode = SummarizationMenuScript.GameMode.BIOHAZARD, m_Panel = m_BioHazardPanel }
		};

		m_Scene.SetActive(true);
		// Two 0.1 s frames let the scene finish waking before each test acts.
		Step(2);
	}

	/// <summary>
	/// Wraps a new UIAnchor on inObject as the only member of a holder of type inType, with no
	/// sprites or scripts. Hiding that type then deactivates inObject, which AssertControls reads
	/// through activeSelf.
	/// </summary>
	private static GUIManager.AnchorHolder Anchor(GameObject inObject, GUIManager.AnchorType inType)
	{
		return new GUIManager.AnchorHolder
		{
			m_Type = inType, m_UIAnchor = new[] { inObject.AddComponent<UIAnchor>() },
			m_UISprite = new UISprite[0], m_Script = new MonoBehaviour[0]
		};
	}

	/// <summary>
	/// Each frame is 0.1 s, so Step(48) covers 4.8 s and Step(53) covers 5.3 s.
	/// </summary>
	private static void Step(int inFrames)
	{
		for (int i = 0; i < inFrames; i++) Engine.Step(0.1f);
	}

	/// <summary>
	/// Presses the Menu button (its input axis) for a frame and lets it go.
	/// </summary>
	private static void PressMenu()
	{
		// Two calls in a row open and then close the pause menu, so each call is seen as a
		// separate press.
		Engine.SetAxis("Menu", 1f);
		Step(1);
		Engine.SetAxis("Menu", 0f);
		Step(3);
	}

	/// <summary>
	/// Sends OnClick to a fresh object that carries a T configured by inSetup, then destroys it.
	/// Destroy takes effect later, so the click is handled first.
	/// </summary>
	private static void Click<T>(Action<T> inSetup) where T : Component
	{
		GameObject go = new GameObject("Btn");
		inSetup(go.AddComponent<T>());
		go.SendMessage("OnClick");
		UnityEngine.Object.Destroy(go);
	}

	/// <summary>
	/// The player's controls and the HUD: moving, shooting, the top-left part and the blood.
	/// </summary>
	private void AssertControls(bool inOn)
	{
		// Moving and shooting are static switches on ControllerManager. The two HUD parts are read
		// through activeSelf, because their anchors are hidden by deactivating them.
		Assert.Equal(inOn, ControllerManager.MovingEnabled);
		Assert.Equal(inOn, ControllerManager.ShootingEnabled);
		Assert.Equal(inOn, m_TopLeft.activeSelf);
		Assert.Equal(inOn, m_Blood.activeSelf);
	}

	#region Jobs

	/// <summary>
	/// Opening stops time at 0, turns the menu camera on and takes away the controls and HUD parts.
	/// Continue undoes all of this and adds the time spent in the menu to
	/// MissionStatistic.TimeInMenu.
	/// </summary>
	[Fact]
	public void MenuButton_OpensPauseMenu_AndContinueClosesIt()
	{
		PressMenu();
		Assert.True(m_PauseMenu.activeSelf);
		Assert.True(m_MenuCamera.enabled);
		Assert.Equal(0f, Time.timeScale);
		AssertControls(false);

		// The checks come after one more frame here, while GiveUp's are made at once.
		Click<PauseMenuBtnScript>(b => b.m_Action = PauseMenuBtnScript.ButtonAction.Continue);
		Step(1);
		Assert.False(m_PauseMenu.activeSelf);
		Assert.False(m_MenuCamera.enabled);
		Assert.Equal(1f, Time.timeScale);
		AssertControls(true);
		Assert.True(PlayerStatus.MissionStatistic.TimeInMenu > 0f);
	}

	/// <summary>
	/// Give Up closes the menu at once and gives back the controls. It adds one to the slot's local
	/// MISSIONS_FAILED and loads Loader_StoryAndCut.
	/// </summary>
	[Fact]
	public void GiveUp_ClosesMenu_RecordsFailureAndLeaves()
	{
		PressMenu();
		Click<PauseMenuBtnScript>(b => b.m_Action = PauseMenuBtnScript.ButtonAction.GiveUp);

		Assert.False(m_PauseMenu.activeSelf);
		AssertControls(true);
		Assert.Equal(1, SlotManager.GetIntLocal("MISSIONS_FAILED", 0));
		Assert.Equal(new[] { "Loader_StoryAndCut" }, Engine.LoadedLevels);
	}

	/// <summary>
	/// After NotifyPlayerDeath the pause menu is still closed at 4.8 s and open by 5.3 s, with the
	/// controls off.
	/// </summary>
	[Fact]
	public void Death_OpensPauseMenuFiveSecondsLater()
	{
		PlayerStatus.NotifyPlayerDeath();
		Step(48);
		Assert.False(m_PauseMenu.activeSelf);
		Step(5);
		Assert.True(m_PauseMenu.activeSelf);
		AssertControls(false);
	}

	/// <summary>
	/// Starting the menu fades the screen to full alpha within 0.5 s and loads the room by 1.3 s.
	/// It then moves camera and listener from the HUD to the room and fades back in. Apply removes
	/// the room within 0.8 s, calls only the apply callback, and gives back the HUD camera, the
	/// listener and the controls.
	/// </summary>
	[Fact]
	public void AugmentationRoom_OpensBehindFade_AndApplyClosesItAndCallsBack()
	{
		GameObject roomCamera = null;
		// RegisterScene supplies what loading AugmentationRoom builds. Without it the load fails,
		// as the last Rules test shows.
		Engine.RegisterScene("AugmentationRoom", () =>
		{
			GameObject room = new GameObject("Room");
			room.AddComponent<AugmentationMenuID>();
			roomCamera = Child(room, "RoomCamera");
			roomCamera.AddComponent<Camera>().enabled = false;
			roomCamera.AddComponent<AudioListener>().enabled = false;
		});
		int applied = 0, canceled = 0;

		InGameMenu.StartAugmentationMenu(null, () => applied++, () => canceled++);
		Step(5);
		Assert.Equal(1f, GameObject.Find("ScreenFader").GetComponent<UIWidget>().alpha);
		Step(8);
		Assert.Equal(new[] { "AugmentationRoom" }, Engine.LoadedLevels);
		Assert.True(roomCamera.GetComponent<Camera>().enabled);
		Assert.True(roomCamera.GetComponent<AudioListener>().enabled);
		Assert.False(m_HUDCamera.enabled);
		Assert.False(m_HUDCamera.GetComponent<AudioListener>().enabled);
		Assert.Equal(0f, GameObject.Find("ScreenFader").GetComponent<UIWidget>().alpha);
		AssertControls(false);

		Click<AugmentationMenuBtnScript>(b => b.m_Action = AugmentationMenuBtnScript.ButtonAction.Apply);
		Step(8);
		Assert.Null(GameObject.Find("Room"));
		Assert.Equal(1, applied);
		Assert.Equal(0, canceled);
		Assert.True(m_HUDCamera.enabled);
		Assert.True(m_HUDCamera.GetComponent<AudioListener>().enabled);
		AssertControls(true);
	}

	/// <summary>
	/// Winning closes the mini-game and gives back the controls at once. The money callback is paid
	/// later: it is still empty at 0.9 s and holds 250 by 1.1 s.
	/// </summary>
	[Fact]
	public void MiniGame_Won_ClosesAndPaysOneSecondLater()
	{
		List<int> money = new List<int>();
		InGameMenu.StartMiniGame(MiniGameBase.MiniGameType.ShootingRange, m => money.Add(m), null, "Hard");
		Step(3);
		Assert.True(m_MiniGame.gameObject.activeSelf);
		Assert.True(m_MiniGame.m_Started);
		AssertControls(false);

		m_MiniGame.Win(250);
		Assert.False(m_MiniGame.gameObject.activeSelf);
		AssertControls(true);
		Step(9);
		Assert.Empty(money);
		Step(2);
		Assert.Equal(new[] { 250 }, money);
	}

	/// <summary>
	/// The failure callback runs inside ReportFailed, with no frame in between, and the game closes
	/// at the same time.
	/// </summary>
	[Fact]
	public void MiniGame_Lost_ClosesAndReportsAtOnce()
	{
		int failed = 0;
		InGameMenu.StartMiniGame(MiniGameBase.MiniGameType.ShootingRange, null, () => failed++, null);
		Step(3);

		m_MiniGame.Lose();
		Assert.Equal(1, failed);
		Assert.False(m_MiniGame.gameObject.activeSelf);
		AssertControls(true);
	}

	/// <summary>
	/// Four waves of 100 credits and 1 gold bar each (40 and 1 at the default length and
	/// difficulty, set here), the third being played; a gold-bar emitter and a money emitter.
	/// </summary>
	private void AddRewards()
	{
		BioHazardDefs.CurrentBiohazardLength = BioHazardDefs.BiohazardLength.Short;
		BioHazardDefs.CurrentBiohazardDifficulty = DifficultyDefs.Difficulty.Pro;
		BioHazardResourceContainer container = Child(m_Scene, "Waves").AddComponent<BioHazardResourceContainer>();
		container.m_Waves = new BioHazardResourceContainer.Wave[4];
		for (int i = 0; i < 4; i++) container.m_Waves[i] = new BioHazardResourceContainer.Wave { m_MoneyReward = 100, m_GoldBarReward = 1 };
		// Index 2 makes the third wave current. The full statistics test counts it as completed (3
		// of 4), and the after-death test counts only the two before it.
		container.SetCurrentWaveIndex(2);
		ZombieEmitterWithReward gold = Child(m_Scene, "GoldEmitter").AddComponent<ZombieEmitterWithReward>();
		// The amount 2 is this emitter's share of the GoldReward sums checked below. The money
		// emitter's 300 is added to CreditsReward.
		gold.m_Amount = 2;
		ZombieEmitterWithReward credits = Child(m_Scene, "MoneyEmitter").AddComponent<ZombieEmitterWithReward>();
		credits.m_Reward = ZombieEmitterWithReward.RewardType.MoneyBundle;
		credits.m_Amount = 300;
	}

	/// <summary>
	/// StartStatistics fills the summary from MissionStatistic, the mission clock, the score,
	/// combos and multiplier passed in, the wave container and the emitters. It shows the BIOHAZARD
	/// panel and stops time. Worked: 30 hits of 40 shots gives 0.75 accuracy, and 119.9 s plus two
	/// 0.1 s frames is 120.1 s, shown as 02:00. The credits reward is 3 waves × 40 + 300 = 420.
	/// </summary>
	[Fact]
	public void Statistics_FillTheSummary_AndShowTheModesPanel()
	{
		AddRewards();
		PlayerStatus.Statistic statistic = PlayerStatus.MissionStatistic;
		statistic.m_Shooting.ShotsFired = 40;
		statistic.m_Shooting.ShotsHit = 30;
		// One kill passes true and one passes false: KilledTotal counts both, and HeadShots counts
		// only the first.
		PlayerStatus.NotifyZombieKilled(true);
		PlayerStatus.NotifyZombieKilled(false);
		statistic.m_Other.MoneyCollected = 50;
		statistic.m_Other.OrbDestroyed = 1;
		statistic.m_Other.OrbTotal = 3;
		statistic.m_Other.TabletsCollected = 2;
		// One long step moves the mission clock to just under two minutes.
		Engine.Step(119.9f);

		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.BIOHAZARD, 1234, 7, 1f);
		Step(2);

		Assert.True(m_Summary.gameObject.activeSelf);
		Assert.True(m_BioHazardPanel.activeSelf);
		Assert.False(m_StoryPanel.activeSelf);
		Assert.Equal("02:00", m_Summary.MissionTime);
		Assert.Equal(1234, m_Summary.MissionScore);
		Assert.Equal(7, m_Summary.Combos);
		Assert.Equal(1f, m_Summary.SurviveScoreMultiplier);
		Assert.Equal(50, m_Summary.CreditsCollected);
		Assert.Equal(3 * 40 + 300, m_Summary.CreditsReward);
		Assert.Equal(3 + 2 + 1, m_Summary.GoldReward);
		Assert.Equal(2, m_Summary.KilledTotal);
		Assert.Equal(1, m_Summary.HeadShots);
		Assert.Equal(0.75f, m_Summary.Accuracy);
		Assert.Equal(1, m_Summary.SecretOrbsDestroyed);
		Assert.Equal(3, m_Summary.SecretOrbsTotal);
		Assert.Equal(3, m_Summary.WavesCompleted);
		Assert.Equal(4, m_Summary.WavesTotal);
		Assert.Equal(2, m_Summary.TabletsCollected);
		Assert.NotNull(m_Summary.Achievements);
		Assert.Equal(0f, Time.timeScale);
		AssertControls(false);
	}

	/// <summary>
	/// Warping first shows the STORY panel and adds one to MISSIONS_SUCCEEDED. The level is loaded
	/// only when the summary receives a click.
	/// </summary>
	[Fact]
	public void ChangeLevel_ShowsStoryStatistics_AndLoadsTheNextLevelOnContinue()
	{
		new uScriptAct_ChangeLevel().Warp(LevelLoaderData.Levels.Desert_Congratulations);
		Step(2);

		Assert.True(m_StoryPanel.activeSelf);
		Assert.False(m_BioHazardPanel.activeSelf);
		Assert.NotNull(m_Summary.Achievements);
		Assert.Equal(1, SlotManager.GetIntLocal("MISSIONS_SUCCEEDED", 0));
		Assert.Empty(Engine.LoadedLevels);

		m_Summary.gameObject.SendMessage("OnClick");
		Assert.Equal(new[] { "Desert_Congratulations" }, Engine.LoadedLevels);
	}

	#endregion

	#region Rules

	/// <summary>
	/// Closing with Menu restores only what opening turned off. Shooting and Blood were already off
	/// before the menu opened, so they stay off, while moving and TopLeft come back.
	/// </summary>
	[Fact]
	public void MenuButton_ClosesThePauseMenu_RestoringOnlyTheControlsThatWereOn()
	{
		ControllerManager.ShootingEnabled = false;
		GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Blood, false);

		PressMenu();
		PressMenu();

		Assert.False(m_PauseMenu.activeSelf);
		Assert.True(ControllerManager.MovingEnabled);
		Assert.True(m_TopLeft.activeSelf);
		Assert.False(ControllerManager.ShootingEnabled);
		Assert.False(m_Blood.activeSelf);
	}

	/// <summary>
	/// Destroying the menu while it is open must still give back the controls and leave
	/// InGameMenu.IsEnabled false.
	/// </summary>
	[Fact]
	public void MenuGoneWithThePauseMenuOpen_RestoresTheControls_AndLeavesNoMenuEnabled()
	{
		PressMenu();
		UnityEngine.Object.Destroy(UnityEngine.Object.FindObjectOfType(typeof(InGameMenu)));
		Step(1);

		AssertControls(true);
		Assert.False(InGameMenu.IsEnabled);
	}

	/// <summary>
	/// While a mini-game runs, a Menu press does not open the pause menu.
	/// </summary>
	[Fact]
	public void MenuButton_IsIgnoredWhileAMiniGameRuns()
	{
		InGameMenu.StartMiniGame(MiniGameBase.MiniGameType.ShootingRange, null, null, null);
		Step(3);
		PressMenu();
		Assert.False(m_PauseMenu.activeSelf);
	}

	/// <summary>
	/// Statistics opened right after death take precedence: six seconds later, past the five-second
	/// delay, the summary is still shown and the pause menu stays closed.
	/// </summary>
	[Fact]
	public void Death_WhileStatisticsAreOpen_OpensNoPauseMenu()
	{
		PlayerStatus.NotifyPlayerDeath();
		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.BIOHAZARD, 0, 0, 0.5f);
		Step(60);

		Assert.True(m_Summary.gameObject.activeSelf);
		Assert.False(m_PauseMenu.activeSelf);
	}

	/// <summary>
	/// Only the two waves before the current one count: 2 × 40 + 300 = 380 credits, with the same
	/// emitters as in the full statistics test.
	/// </summary>
	[Fact]
	public void Statistics_AfterDeath_CountNeitherTheCurrentWaveNorItsRewards()
	{
		AddRewards();
		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.BIOHAZARD, 0, 0, 0.5f);
		Step(2);

		Assert.Equal(2, m_Summary.WavesCompleted);
		Assert.Equal(2 * 40 + 300, m_Summary.CreditsReward);
		Assert.Equal(2 + 2 + 1, m_Summary.GoldReward);
	}

	/// <summary>
	/// With no AugmentationRoom scene registered, the load logs exactly one error and the controls
	/// come back. A second request then loads again instead of being blocked.
	/// </summary>
	[Fact]
	public void AugmentationRoom_NotFound_LeavesTheRoomFreeForTheNextRequest()
	{
		InGameMenu.StartAugmentationMenu(null, null, null);
		Step(8);
		Assert.Equal(new[] { "Failed to load AugmentationMenu!" }, Engine.LoggedErrors);
		AssertControls(true);

		InGameMenu.StartAugmentationMenu(null, null, null);
		Assert.Equal(new[] { "AugmentationRoom", "AugmentationRoom" }, Engine.LoadedLevels);
	}

	#endregion
}
