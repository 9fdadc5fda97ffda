/*
 * Runs eight mission graphs from the event that starts each one to the end of its chain, and
 * checks the speech lines, objective states, helper objects and behaviour events each graph
 * produces. Every test builds its graph with AddGraph, configuring its target fields in the
 * lambda. Each test then drives the graph with Send, with combatants added to or removed from the
 * BattleManager, or with Fire calls, and advances time with Run. SpeechLog and the
 * ObjectiveManager hold the results that the assertions read. xUnit builds a new instance for
 * every test, so each test starts from Engine.Reset with its own log and manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static MissionScene;
using Objective = ObjectiveDefs.ObjectivesAll;
using State = ObjectiveManager.ObjectiveState;

/// <summary>
/// The mission graphs EXO00_01_Start, SYS02_03_Shoot, SYS02_06_Kill, ZER00_03_Suit,
/// ZER02_01a_Decont, ZER02_04_Escape, ZER03_04a_Survive and ZER03_04b_Survive, each started
/// through its _Component from the event that starts it and run to the end of its chain.
/// </summary>
public class MissionGraphsBTests : IDisposable
{
	#region Fields

	/// <summary>
	/// Records the speech played during one test; Dispose releases it once the test ends.
	/// </summary>
	private readonly SpeechLog m_Speech = new SpeechLog();
	/// <summary>
	/// Created after Engine.Reset, so every objective state and helper list a test checks belongs
	/// to that test alone.
	/// </summary>
	private readonly ObjectiveManager m_Objectives;

	#endregion

	public MissionGraphsBTests()
	{
		// Reset runs before any object is built, so objects and battle state left by an earlier
		// test cannot reach this one.
		Engine.Reset();
		m_Objectives = new GameObject("ObjectiveManager").AddComponent<ObjectiveManager>();
	}

	public void Dispose()
	{
		m_Speech.Dispose();
	}

	#region Helpers

	/// <summary>
	/// A target with the behaviour event node that the game's graphs put on their objects; it
	/// writes down every behaviour message it gets.
	/// </summary>
	private static GameObject Receiver(List<string> inReceived)
	{
		uScript_BehaviorCustom events = new GameObject("Receiver").AddComponent<uScript_BehaviorCustom>();
		// Zero sets no limit on how many times the node triggers, so a graph that enables the same
		// target again would show up as a second entry.
		events.TimesToTrigger = 0;
		// Only enable and on messages are logged; the assertions compare whole lists, so any other
		// message these graphs send would go unnoticed.
		events.OnEnable += (o, e) => inReceived.Add("ENABLE");
		events.OnMessageOn += (o, e) => inReceived.Add("ON");
		return events.gameObject;
	}

	/// <summary>
	/// A helper object of the objective, off until the objective manager shows it.
	/// </summary>
	private GameObject Helper(Objective inObjective)
	{
		GameObject helper = new GameObject("Helper" + inObjective);
		// The helper starts inactive, so an active helper later can only come from the objective
		// manager showing it.
		helper.SetActive(false);
		ObjectiveManager.ObjectiveHelpers helpers = new ObjectiveManager.ObjectiveHelpers();
		helpers.m_Objective = inObjective;
		helpers.m_Helpers = new GameObject[] { helper };
		// Concat keeps helpers registered earlier in the same test, so one test can register
		// helpers for several objectives.
		m_Objectives.m_ObjectiveHelpers = m_Objectives.m_ObjectiveHelpers.Concat(new[] { helpers }).ToArray();
		return helper;
	}

	#endregion

	[Fact]
	public void Exo00StartTriggerPlaysTheTimedLinesAndSwitchesItselfOff()
	{
		GameObject helper = Helper(Objective.EXO00_P_Obj1);
		Script_EXO00_01_Start_Component graph = AddGraph<Script_EXO00_01_Start_Component>(g => { });

		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		Assert.Equal(State.InProgress, StateOf(Objective.EXO00_P_Obj1));
		// The helper is shown as soon as the trigger event arrives, before any time passes.
		Assert.True(helper.activeSelf);
		// After 150 seconds only the first three lines have played and the graph's object is still
		// active; the remaining four lines and the switch-off come within the next 60 seconds.
		Run(150f, 0.25f);
		Assert.Equal(new[] { "EXO00_003.S", "EXO00_004.S", "EXO00_005.S" }, m_Speech.Speeches());
		Assert.True(graph.gameObject.activeSelf);

		Run(60f, 0.25f);
		Assert.Equal(new[] { "EXO00_003.S", "EXO00_004.S", "EXO00_005.S", "EXO00_006.S", "EXO00_007.S", "EXO00_008.S", "EXO00_009.S" }, m_Speech.Speeches());
		Assert.False(graph.gameObject.activeSelf);
	}

	[Fact]
	public void Sys02ShootSixthShotInTheTriggerFinishesTheStepAndEnablesTheNext()
	{
		GameObject helper = Helper(Objective.SYS02_P_Obj2);
		Inventory inventory = new GameObject("Player").AddComponent<Inventory>();
		inventory.m_Weapons.Add(new WeaponDefs.WeaponHolder(WeaponDefs.WeaponID.Pistol, WeaponDefs.WeaponSize.Small, 10, 20));
		inventory.GetWeapon(WeaponDefs.WeaponID.Pistol).m_AmmoInClip = 10;
		inventory.m_StartWeapon = WeaponDefs.WeaponID.Pistol;
		List<string> received = new List<string>();
		Script_SYS02_03_Shoot_Component graph = AddGraph<Script_SYS02_03_Shoot_Component>(g => g.Enable = new[] { Receiver(received) });

		// These six shots happen before the trigger is entered; the objective stays Inactive
		// afterwards, so they do not count toward it.
		for (int shot = 0; shot < 6; ++shot) inventory.Fire();
		Assert.Equal(State.Inactive, StateOf(Objective.SYS02_P_Obj2));

		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		// Two shots after entering the trigger finish the objective at once, which also hides its
		// helper.
		inventory.Fire();
		inventory.Fire();
		Assert.Equal(State.Finished, StateOf(Objective.SYS02_P_Obj2));
		Assert.False(helper.activeSelf);
		// Within 13 seconds the graph plays four lines, sends one enable, and starts the next
		// objective.
		Run(13f, 0.25f);
		Assert.Equal(new[] { "SYS02_003.W", "SYS02_005.W", "SYS02_006.W", "SYS02_007.W" }, m_Speech.Speeches());
		Assert.Equal(new[] { "ENABLE" }, received);
		Assert.Equal(State.InProgress, StateOf(Objective.SYS02_P_Obj3));
	}

	[Fact]
	public void Sys02KillTriggerStartsTheBattleAndItsEndMovesToTheNextObjective()
	{
		List<string> received = new List<string>();
		GameObject[] battle = Objects(2, false);
		// Enable is a single object here, while most graphs in this class take an array of
		// targets.
		Script_SYS02_06_Kill_Component graph = AddGraph<Script_SYS02_06_Kill_Component>(g => { g.Enable = Receiver(received); g.TurnOnBattle = battle; });

		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		Assert.All(battle, b => Assert.True(b.activeSelf));
		// The zombie joins only after 10 seconds, so the five lines checked below include those
		// played after the battle started.
		Run(10f, 0.25f);
		GameObject zombie = new GameObject("Zombie");
		BattleManager.AddCombatant(zombie);
		Run(7f, 0.25f);
		Assert.Equal(new[] { "SYS02_020.W", "SYS02_021.W", "SYS02_004", "SYS02_004.S", "SYS02_006" }, m_Speech.Speeches());
		// Starting the battle does not touch this objective; only the end of the battle changes
		// it.
		Assert.Equal(State.Inactive, StateOf(Objective.SYS02_P_Obj5));

		// Removing the only combatant ends the battle, and the two objective changes are checked
		// immediately, without stepping time.
		BattleManager.RemoveCombatant(zombie);
		Assert.Equal(State.Finished, StateOf(Objective.SYS02_P_Obj5));
		Assert.Equal(State.InProgress, StateOf(Objective.SYS02_P_Obj6));
		Run(4f, 0.25f);
		Assert.Equal("SYS02_005.S", m_Speech.Speeches().Last());
		Assert.Equal(new[] { "ENABLE" }, received);
	}

	[Fact]
	public void Zer00SuitOneShotPlaysTheLinesEnablesAndTheTriggerHandsOutTheSuit()
	{
		List<string> received = new List<string>();
		GameObject[] suits = Objects(1, false);
		Script_ZER00_03_Suit_Component graph = AddGraph<Script_ZER00_03_Suit_Component>(g => { g.Enable = new[] { Receiver(received) }; g.TurnOnSuitA = suits; });

		Send(graph.gameObject, "MESSAGE_ONESHOT");
		// Three seconds after the one-shot, the enable has arrived and the earlier objective is
		// Finished; the on message and the fourth line take 11 more seconds.
		Run(3f, 0.25f);
		Assert.Equal(new[] { "ENABLE" }, received);
		Assert.Equal(State.Finished, StateOf(Objective.ZER00_P_Obj2));
		Run(11f, 0.25f);
		Assert.Equal(new[] { "ENABLE", "ON" }, received);
		Assert.Equal(new[] { "ZER00_002.S", "ZER00_003.W", "ZER00_004.W", "ZER00_002" }, m_Speech.Speeches());
		Assert.Equal(State.InProgress, StateOf(Objective.ZER00_P_Obj3));

		// The trigger is handled immediately: the suit turns on and the graph's object turns off
		// without stepping time.
		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		Assert.True(suits[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	[Fact]
	public void Zer02DecontTriggerTurnsOnTheFieldPlaysFiveLinesAndEnablesTheDoor()
	{
		List<string> received = new List<string>();
		GameObject[] field = Objects(2, false);
		Script_ZER02_01a_Decont_Component graph = AddGraph<Script_ZER02_01a_Decont_Component>(g => { g.EnableDoor = new[] { Receiver(received) }; g.TurnOnField = field; });

		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		Assert.All(field, f => Assert.True(f.activeSelf));
		// Sixteen seconds are enough for all five lines and the door enable.
		Run(16f, 0.25f);
		Assert.Equal(new[] { "ZER02_003.S", "ZER02_003", "ZER02_003.W", "ZER02_004", "ZER02_004.W" }, m_Speech.Speeches());
		Assert.Equal(State.InProgress, StateOf(Objective.ZER02_P_Obj2));
		Assert.Equal(new[] { "ENABLE" }, received);
	}

	[Fact]
	public void Zer02EscapeBattleStartPlaysTheDialogueOnceThenHandsOnToSurvive()
	{
		List<string> received = new List<string>();
		GameObject[] survive = Objects(1, false);
		Script_ZER02_04_Escape_Component graph = AddGraph<Script_ZER02_04_Escape_Component>(g => { g.EnableSurvive = new[] { Receiver(received) }; g.EnableSurviveScript = survive; });

		// No event is sent to the graph; adding the first combatant starts the battle, which
		// starts the graph.
		GameObject[] zombies = Objects(2, true);
		BattleManager.AddCombatant(zombies[0]);
		// The second combatant causes only a battle update, not a second start, so the twelve
		// lines below play once.
		BattleManager.AddCombatant(zombies[1]);
		// Forty seconds cover all twelve lines, the enable, activating the survive script, and
		// switching the graph off.
		Run(40f, 0.25f);
		Assert.Equal(new[] { "ZER02_006", "ZER02_007.W", "ZER02_007", "ZER02_008.W", "ZER02_008", "ZER02_009.W", "ZER02_009", "ZER02_010.W", "ZER02_010", "ZER02_011.W", "ZER02_011", "ZER02_012.W" }, m_Speech.Speeches());
		Assert.Equal(new[] { "ENABLE" }, received);
		Assert.True(survive[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	[Fact]
	public void Zer03SurviveABattleStartOpensTheSecondDoorAndItsEndTheThirdWave()
	{
		List<string> received = new List<string>();
		// The field starts active, so the check below shows that starting the battle turned it
		// off.
		GameObject[] field = Objects(1, true);
		GameObject[] third = Objects(1, false);
		Script_ZER03_04a_Survive_Component graph = AddGraph<Script_ZER03_04a_Survive_Component>(g => { g.TurnOffField = field; g.TurnOnSecondZombiesDoor = new[] { Receiver(received) }; g.TurnOnThirdZombies = third; });

		GameObject[] zombies = Objects(2, true);
		BattleManager.AddCombatant(zombies[0]);
		BattleManager.AddCombatant(zombies[1]);
		Assert.False(field[0].activeSelf);
		Assert.Equal(new[] { "ENABLE" }, received);

		// One combatant remains, so the battle continues and the graph stays active.
		BattleManager.RemoveCombatant(zombies[0]);
		Assert.True(graph.gameObject.activeSelf);
		// The last removal ends the battle, which turns on the third wave and turns the graph off.
		BattleManager.RemoveCombatant(zombies[1]);
		Assert.True(third[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	[Fact]
	public void Zer03SurviveBBattleEndDropsTheElevatorBlockAndStartsTheLastObjective()
	{
		List<string> received = new List<string>();
		GameObject[] field = Objects(1, true);
		GameObject[] block = Objects(1, true);
		// TurnOFfElevatorBlock is the field's name as declared on the component.
		Script_ZER03_04b_Survive_Component graph = AddGraph<Script_ZER03_04b_Survive_Component>(g => { g.TurnOffField = field; g.TurnOnThirdZombiesDoor = new[] { Receiver(received) }; g.TurnOFfElevatorBlock = block; });

		GameObject zombie = new GameObject("Zombie");
		BattleManager.AddCombatant(zombie);
		Assert.False(field[0].activeSelf);
		Assert.Equal(new[] { "ENABLE" }, received);

		BattleManager.RemoveCombatant(zombie);
		// At 1.5 seconds after the battle ends the block is still active; by 2.5 seconds it is off
		// and the speech and objective have followed.
		Run(1.5f, 0.25f);
		Assert.True(block[0].activeSelf);
		Run(1f, 0.25f);
		Assert.False(block[0].activeSelf);
		Assert.Equal(new[] { "ZER03_001.S" }, m_Speech.Speeches());
		Assert.Equal(State.InProgress, StateOf(Objective.ZER03_P_Obj6));
		Assert.False(graph.gameObject.activeSelf);
	}
}
