/*
 * Checks the HUD on small scenes that are built inactive and then activated, so their components
 * wake together, and then driven frame by frame with Engine.Step. xUnit creates a new instance for
 * each test, so the constructor calls Engine.Reset before every test. Time moves through Run,
 * touches through Touch. The assertions read component state, Time.timeScale, static lookups such
 * as GUIManager.GetVisibleGUIPart and GUISpriteManager.GetCornerHitSprite, and
 * Engine.LoggedErrors.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static HudScene;

/// <summary>
/// The HUD: its parts shown and hidden by anchor type, the corner-hit sprites, the boss bar, the
/// boss mini-game and the loot messages, on scenes built as the game's HUD holds them.
/// </summary>
public class HudTests
{
	public HudTests()
	{
		Engine.Reset();
	}

	/// <summary>
	/// Steps the engine in fixed deltas until inSeconds is covered. The 0.001 margin stops float
	/// drift from adding an extra frame: Run(1.0f) at 0.05 ends when t reaches about 1.0, after 20
	/// steps. Without the margin, a t of 0.99999994 would still pass the check and give a 21st
	/// step.
	/// </summary>
	private static void Run(float inSeconds, float inDeltaTime = 0.05f)
	{
		for (float t = 0.0f; t < inSeconds - 0.001f; t += inDeltaTime)
		{
			Engine.Step(inDeltaTime);
		}
	}

	/// <summary>
	/// SetVisibleGUIPart works by anchor type. An anchor is hidden by deactivating its object,
	/// while a sprite or script is hidden by disabling the component. Hiding one type leaves the
	/// parts of other types as they were.
	/// </summary>
	[Fact]
	public void GuiPartsShowAndHideByAnchorType()
	{
		GameObject hud = new GameObject("HUD");
		// Kept inactive until both holders are added, so GUIManager wakes with its anchor list
		// already filled.
		hud.SetActive(false);
		GUIManager manager = hud.AddComponent<GUIManager>();
		UIAnchor top_left = Child(hud, "TopLeft").AddComponent<UIAnchor>();
		UISprite blood = Child(hud, "Blood").AddComponent<UISprite>();
		CornerHitSprites script = Child(hud, "Script").AddComponent<CornerHitSprites>();
		// All four corner fields share one sprite, which is enough for the script to be switched
		// as part of the TopLeft holder.
		script.m_Left = script.m_Right = script.m_Top = script.m_Bottom = Child(hud, "Corner").AddComponent<UISprite>();
		manager.m_Anchors.Add(new GUIManager.AnchorHolder { m_Type = GUIManager.AnchorType.TopLeft, m_UIAnchor = new[] { top_left }, m_UISprite = new UISprite[0], m_Script = new MonoBehaviour[] { script } });
		manager.m_Anchors.Add(new GUIManager.AnchorHolder { m_Type = GUIManager.AnchorType.Blood, m_UIAnchor = new UIAnchor[0], m_UISprite = new[] { blood }, m_Script = new MonoBehaviour[0] });
		hud.SetActive(true);

		GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.TopLeft, false);
		// Speech has no holder in this manager, yet its visibility is still recorded and read back
		// as false.
		GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Speech, false);
		Assert.False(top_left.gameObject.activeSelf);
		Assert.False(script.enabled);
		Assert.False(GUIManager.GetVisibleGUIPart(GUIManager.AnchorType.TopLeft));
		Assert.False(GUIManager.GetVisibleGUIPart(GUIManager.AnchorType.Speech));

		GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Blood, false);
		Assert.False(blood.enabled);
		Assert.False(GUIManager.GetVisibleGUIPart(GUIManager.AnchorType.Blood));
		// Hiding Blood disabled only its sprite. The TopLeft anchor component is still enabled,
		// because it was hidden through its object and not through its enabled flag.
		Assert.True(top_left.enabled);

		GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.TopLeft, true);
		Assert.True(top_left.gameObject.activeSelf);
		Assert.True(script.enabled);
	}

	/// <summary>
	/// When enabled, CornerHitSprites hides its four sprites and registers each with
	/// GUISpriteManager by position. When disabled, it hides them again, and the lookup returns
	/// null.
	/// </summary>
	[Fact]
	public void CornerHitSpritesRegisterWhenEnabledAndHideWhenDisabled()
	{
		GameObject hud = new GameObject("CornerHits");
		hud.SetActive(false);
		CornerHitSprites corners = hud.AddComponent<CornerHitSprites>();
		corners.m_Left = Child(hud, "Left").AddComponent<UISprite>();
		corners.m_Right = Child(hud, "Right").AddComponent<UISprite>();
		corners.m_Top = Child(hud, "Top").AddComponent<UISprite>();
		corners.m_Bottom = Child(hud, "Bottom").AddComponent<UISprite>();
		hud.SetActive(true);

		Assert.False(corners.m_Left.enabled);
		Assert.Same(corners.m_Left, GUISpriteManager.GetCornerHitSprite(CornerHitSprites.Position.Left));
		Assert.Same(corners.m_Bottom, GUISpriteManager.GetCornerHitSprite(CornerHitSprites.Position.Bottom));

		// Turned on by hand so that the disable below has a visible sprite to hide.
		corners.m_Top.enabled = true;
		hud.SetActive(false);
		Assert.False(corners.m_Top.enabled);
		Assert.Null(GUISpriteManager.GetCornerHitSprite(CornerHitSprites.Position.Top));
	}

	/// <summary>
	/// The bar, borders and name stay off until a BossHpUpdater is enabled. Enabling it shows them
	/// with the boss name and a full bar, and damage moves the fill to current HP over max HP.
	/// Worked: with 400 max, 100 bullet damage leaves 300, so the fill is 300 / 400 = 0.75.
	/// Disabling the updater hides them again.
	/// </summary>
	[Fact]
	public void BossBarShowsNameAndHpFractionAsTheBossTakesDamage()
	{
		GameObject hud = new GameObject("BossBar");
		hud.SetActive(false);
		BossHpUpdaterGUI gui = hud.AddComponent<BossHpUpdaterGUI>();
		gui.m_HPBar = Child(hud, "Bar").AddComponent<UIFilledSprite>();
		gui.m_HPBorders = new[] { Child(hud, "Border").AddComponent<UISprite>() };
		gui.m_NameLabel = Child(hud, "Name").AddComponent<UILabel>();
		hud.SetActive(true);
		Assert.False(gui.m_HPBar.enabled);
		Assert.False(gui.m_HPBorders[0].enabled);

		// The boss stands in the level from the start; its updater is switched on when the fight begins.
		GameObject boss = new GameObject("Boss");
		boss.SetActive(false);
		Destruction destruction = Child(boss, "Body").AddComponent<Destruction>();
		destruction.m_MaxHP = 400.0f;
		BossHpUpdater updater = boss.AddComponent<BossHpUpdater>();
		updater.m_BossName = "Hammer";
		updater.enabled = false;
		boss.SetActive(true);
		// A frame with the boss awake but its updater off must leave the bar hidden.
		Engine.Step(0.1f);
		Assert.False(gui.m_HPBar.enabled);
		updater.enabled = true;
		Assert.True(gui.m_HPBar.enabled);
		Assert.True(gui.m_NameLabel.enabled);
		Assert.Equal("Hammer", gui.m_NameLabel.text);
		Assert.Equal(1.0f, gui.m_HPBar.fillAmount);

		destruction.ReceiveDamage(100.0f, Destruction.DamageType.Bullet, null);
		Assert.Equal(0.75f, gui.m_HPBar.fillAmount);

		updater.enabled = false;
		Assert.False(gui.m_HPBar.enabled);
		Assert.False(gui.m_NameLabel.enabled);
	}

	/// <summary>
	/// Here the GUI object is active from the start and the boss wakes later with its updater
	/// enabled by default. The bar still shows full as soon as the boss activates, with its
	/// Destruction on a child object.
	/// </summary>
	[Fact]
	public void BossBarIsFullWhenTheBossWakesAfterItsUpdater()
	{
		GameObject hud = new GameObject("BossBar");
		BossHpUpdaterGUI gui = hud.AddComponent<BossHpUpdaterGUI>();
		gui.m_HPBar = Child(hud, "Bar").AddComponent<UIFilledSprite>();
		gui.m_HPBorders = new UISprite[0];
		gui.m_NameLabel = Child(hud, "Name").AddComponent<UILabel>();
		GameObject boss = new GameObject("Boss");
		boss.SetActive(false);
		Child(boss, "Body").AddComponent<Destruction>().m_MaxHP = 400.0f;
		boss.AddComponent<BossHpUpdater>();

		boss.SetActive(true);

		Assert.True(gui.m_HPBar.enabled);
		Assert.Equal(1.0f, gui.m_HPBar.fillAmount);
	}


	/// <summary>
	/// The HUD's controls as ControllerManager finds them (its buttons by name, both sticks), so
	/// that touches reach the touch listeners.
	/// </summary>
	private static void BuildControls()
	{
		// Built inactive and activated in one go, so ControllerManager wakes after every named
		// button and stick exists.
		GameObject controls = new GameObject("HUD");
		controls.SetActive(false);
		AddButtons(controls);
		AddSticksAndManager(controls);
		controls.SetActive(true);
	}

	/// <summary>
	/// Sets a single touch in the given phase at inPosition with a zero delta, then advances one
	/// 0.05 s frame so the listeners see it.
	/// </summary>
	private static void Touch(TouchPhase inPhase, Vector2 inPosition)
	{
		Engine.SetTouches(new Touch(3, inPosition, Vector2.zero, inPhase));
		Engine.Step(0.05f);
	}

	/// <summary>
	/// Two attack moves are played against a 3 s Attack clip. Time slows and the swipe sprite
	/// appears, turned to the attack's side. A swipe across it counts one success and calls the
	/// partial callback with that move. A missed swipe brings the time scale back to 1 and calls
	/// the clean-up callback once, with no errors logged.
	/// </summary>
	[Fact]
	public void BossMiniGameRunsItsSwipesInSlowedTimeAndCountsSuccesses()
	{
		new GameObject("Player").AddComponent<vp_FPSPlayer>();
		BuildControls();
		GameObject hud = new GameObject("MiniGame");
		BossMiniGame game = hud.AddComponent<BossMiniGame>();
		GameObject anchor = Child(hud, "SwipeAnchor");
		anchor.AddComponent<UIAnchor>();
		GameObject swipe = Child(anchor, "Swipe");
		game.m_SwipeSprite = swipe.AddComponent<UISwipedSprite>();
		// The swipe object starts inactive, and the game activates it when the first swipe is due.
		swipe.SetActive(false);
		Animation animation = new GameObject("Boss").AddComponent<Animation>();
		animation.AddClip(new AnimationClip { length = 3.0f }, "Attack");

		List<BossMiniGame.AttackPosition> partial = new List<BossMiniGame.AttackPosition>();
		List<float> clean_up = new List<float>();
		BossMiniGame.AttackMove[] attacks =
		{
			new BossMiniGame.AttackMove { m_Position = BossMiniGame.AttackPosition.Left },
			new BossMiniGame.AttackMove { m_Position = BossMiniGame.AttackPosition.Right, m_StopTimeAfter = 1.0f },
		};
		// The success count is static on BossMiniGame, so it is zeroed before this run.
		BossMiniGame.ResetSuccessCount();
		game.StartCoroutine(BossMiniGame.Start(attacks, animation["Attack"], 1.5f, 2,
			(inMove, inTime) => partial.Add(inMove.m_Position), inTime => clean_up.Add(inTime)));

		// The first swipe shows once time has slowed, turned up for an attack from the left.
		Run(1.0f);
		Assert.Equal(0.008f, Time.timeScale, 4);
		Assert.True(swipe.activeSelf);
		Assert.True(game.m_SwipeSprite.enabled);
		// A Left attack turns the anchor to 90 degrees about z. The Right attack later is read
		// through (z + 360) % 360, so a reading of -90 compares equal to 270.
		Assert.Equal(90.0f, anchor.transform.localEulerAngles.z, 3);
		// A vertical drag at x 640 from y 200 to y 450, in three one-frame phases, is the swipe
		// that counts as the first success.
		Touch(TouchPhase.Began, new Vector2(640, 200));
		Touch(TouchPhase.Moved, new Vector2(640, 450));
		Touch(TouchPhase.Ended, new Vector2(640, 450));
		// Clearing the touches ends the input before time runs on, so the second swipe gets no
		// touch and is missed.
		Engine.SetTouches();
		Run(1.2f);
		Assert.False(game.m_SwipeSprite.enabled);
		Assert.Equal(1, BossMiniGame.GetSuccessCount());
		Assert.Equal(new[] { BossMiniGame.AttackPosition.Left }, partial);

		// The second swipe is missed: time comes back and the game ends short of its two successes.
		Run(8.0f);
		Assert.Equal(270.0f, (anchor.transform.localEulerAngles.z + 360.0f) % 360.0f, 3);
		Assert.Equal(1, BossMiniGame.GetSuccessCount());
		Assert.Equal(1.0f, Time.timeScale);
		Assert.Equal(new[] { 0.3f }, clean_up);
		Assert.Empty(Engine.LoggedErrors);
	}

	/// <summary>
	/// Activates a panel that holds LootRewardGUI and a child label, then steps one frame. By then
	/// the panel is inactive, as the next test asserts, and the static ShowReward still reaches it.
	/// </summary>
	private LootRewardGUI BuildLootPanel()
	{
		GameObject panel = new GameObject("Loot");
		panel.SetActive(false);
		panel.AddComponent<UIPanel>();
		LootRewardGUI loot = panel.AddComponent<LootRewardGUI>();
		Child(panel, "Text").AddComponent<UILabel>();
		panel.SetActive(true);
		Engine.Step(0.05f);
		return loot;
	}

	/// <summary>
	/// Messages are queued and shown one at a time. The first is about half faded in at 0.25 s and
	/// full by 1.25 s, and is partly faded out near 2.85 s. The second has replaced it by 3.35 s.
	/// After the last message the panel deactivates.
	/// </summary>
	[Fact]
	public void LootMessagesQueueAndFadeInAndOutOneAfterAnother()
	{
		LootRewardGUI loot = BuildLootPanel();
		UIPanel panel = loot.GetComponent<UIPanel>();
		Assert.False(loot.gameObject.activeSelf);

		LootRewardGUI.ShowReward("Gold +50");
		// The second call only queues its message; the label still shows the first.
		LootRewardGUI.ShowReward("Ammo +20");
		Assert.True(loot.gameObject.activeSelf);
		UILabel label = loot.GetComponentInChildren<UILabel>();
		Assert.Equal("Gold +50", label.text);
		Run(0.25f);
		Assert.InRange(panel.alpha, 0.4f, 0.6f);
		Run(1.0f);
		Assert.Equal(1.0f, panel.alpha);
		Run(1.6f);
		Assert.InRange(panel.alpha, 0.3f, 0.7f);
		Assert.Equal("Gold +50", label.text);
		Run(0.5f);
		Assert.Equal("Ammo +20", label.text);
		Run(3.1f);
		Assert.False(loot.gameObject.activeSelf);

		// Once the queue has run dry, the next message starts it again.
		LootRewardGUI.ShowReward("Medkit");
		Assert.True(loot.gameObject.activeSelf);
		Assert.Equal("Medkit", label.text);
	}

	/// <summary>
	/// At half time speed the fade still reaches about half alpha after 0.25 s of frames and is
	/// partly faded out near 2.85 s, the same as at full speed. So the fade follows the frame
	/// deltas, not scaled time.
	/// </summary>
	[Fact]
	public void LootFadeTakesItsRealDurationWhileTimeIsSlowed()
	{
		LootRewardGUI loot = BuildLootPanel();
		UIPanel panel = loot.GetComponent<UIPanel>();
		// Only the first argument, the 0.5 speed, matters to this test.
		TimeManager.SetTimeSpeed(0.5f, 1.0f, 0.0f);

		LootRewardGUI.ShowReward("Gold +50");
		Engine.Step(0.05f);
		Assert.InRange(panel.alpha, 0.0f, 0.2f);
		Run(0.2f);
		Assert.InRange(panel.alpha, 0.4f, 0.6f);
		Run(2.6f);
		Assert.InRange(panel.alpha, 0.3f, 0.7f);
	}

	/// <summary>
	/// Once the panel has been destroyed, ShowReward must do nothing, and it must not log an error.
	/// </summary>
	[Fact]
	public void LootMessagesAreIgnoredOnceThePanelIsGone()
	{
		LootRewardGUI loot = BuildLootPanel();
		UnityEngine.Object.Destroy(loot.gameObject);
		Engine.Step(0.05f);

		LootRewardGUI.ShowReward("Gold +50");
		Engine.Step(0.05f);
		Assert.Empty(Engine.LoggedErrors);
	}
}
