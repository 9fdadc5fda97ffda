using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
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

	private readonly TextWriter m_ConsoleOut = Console.Out;
	private readonly StringWriter m_Log = new StringWriter();
	private readonly ObjectiveManager m_Objectives;

	#endregion

	public MissionGraphsBTests()
	{
		Engine.Reset();
		Console.SetOut(m_Log);
		m_Objectives = new GameObject("ObjectiveManager").AddComponent<ObjectiveManager>();
	}

	/// <summary>
	/// Turns off the battle event sources still listening to BattleManager's static events, so
	/// that no graph of this test answers the battles of the next one.
	/// </summary>
	public void Dispose()
	{
		foreach (uScript_OnBattleStateChanged source in UnityEngine.Object.FindObjectsOfType(typeof(uScript_OnBattleStateChanged)))
		{
			source.enabled = false;
		}
		Console.SetOut(m_ConsoleOut);
	}

	#region Helpers

	/// <summary>
	/// A graph's component on a new object, started by a first frame.
	/// </summary>
	private static T AddGraph<T>(Action<T> inSetup) where T : MonoBehaviour
	{
		T graph = new GameObject(typeof(T).Name).AddComponent<T>();
		inSetup(graph);
		Engine.Step(0.1f);
		return graph;
	}

	private static GameObject[] Objects(int inCount, bool inActive)
	{
		GameObject[] objects = new GameObject[inCount];
		for (int idx = 0; idx < inCount; ++idx)
		{
			objects[idx] = new GameObject("Object" + idx);
			objects[idx].SetActive(inActive);
		}
		return objects;
	}

	/// <summary>
	/// A target with the behaviour event node that the game's graphs put on their objects; it
	/// writes down every behaviour message it gets.
	/// </summary>
	private static GameObject Receiver(List<string> inReceived)
	{
		uScript_BehaviorCustom events = new GameObject("Receiver").AddComponent<uScript_BehaviorCustom>();
		events.TimesToTrigger = 0;
		events.OnEnable += (o, e) => inReceived.Add("ENABLE");
		events.OnMessageOn += (o, e) => inReceived.Add("ON");
		return events.gameObject;
	}

	/// <summary>
	/// Sends a behaviour message (MESSAGE_ON, MESSAGE_TRIGGER_ENTER ...) to the object, as the
	/// game's triggers and graphs do.
	/// </summary>
	private static void Send(Component inTarget, string inEventName)
	{
		inTarget.SendMessage("CustomEvent", new uScriptCustomEvent.CustomEventData(inEventName, null, null));
	}

	/// <summary>
	/// Runs frames of 0.25 s for inSeconds.
	/// </summary>
	private static void Run(float inSeconds)
	{
		for (float time = 0f; time < inSeconds; time += 0.25f)
		{
			Engine.Step(0.25f);
		}
	}

	/// <summary>
	/// The ids of the speech lines played so far, in order.
	/// </summary>
	private string[] Speeches()
	{
		return Regex.Matches(m_Log.ToString(), @"^Speech ([^\s:]+)", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();
	}

	private static State StateOf(Objective inObjective)
	{
		return ObjectiveManager.GetObjectiveState((int)inObjective);
	}

	/// <summary>
	/// A helper object of the objective, off until the objective manager shows it.
	/// </summary>
	private GameObject Helper(Objective inObjective)
	{
		GameObject helper = new GameObject("Helper" + inObjective);
		helper.SetActive(false);
		ObjectiveManager.ObjectiveHelpers helpers = new ObjectiveManager.ObjectiveHelpers();
		helpers.m_Objective = inObjective;
		helpers.m_Helpers = new GameObject[] { helper };
		m_Objectives.m_ObjectiveHelpers = m_Objectives.m_ObjectiveHelpers.Concat(new[] { helpers }).ToArray();
		return helper;
	}

	#endregion

	[Fact]
	public void Exo00StartTriggerPlaysTheTimedLinesAndSwitchesItselfOff()
	{
		GameObject helper = Helper(Objective.EXO00_P_Obj1);
		Script_EXO00_01_Start_Component graph = AddGraph<Script_EXO00_01_Start_Component>(g => { });

		Send(graph, "MESSAGE_TRIGGER_ENTER");
		Assert.Equal(State.InProgress, StateOf(Objective.EXO00_P_Obj1));
		Assert.True(helper.activeSelf);
		Run(150f);
		Assert.Equal(new[] { "EXO00_003.S", "EXO00_004.S", "EXO00_005.S" }, Speeches());
		Assert.True(graph.gameObject.activeSelf);

		Run(60f);
		Assert.Equal(new[] { "EXO00_003.S", "EXO00_004.S", "EXO00_005.S", "EXO00_006.S", "EXO00_007.S", "EXO00_008.S", "EXO00_008.S" }, Speeches());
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

		for (int shot = 0; shot < 6; ++shot) inventory.Fire();
		Assert.Equal(State.Inactive, StateOf(Objective.SYS02_P_Obj2));

		Send(graph, "MESSAGE_TRIGGER_ENTER");
		inventory.Fire();
		inventory.Fire();
		Assert.Equal(State.Finished, StateOf(Objective.SYS02_P_Obj2));
		Assert.False(helper.activeSelf);
		Run(13f);
		Assert.Equal(new[] { "SYS02_003.W", "SYS02_005.W", "SYS02_006.W", "SYS02_007.W" }, Speeches());
		Assert.Equal(new[] { "ENABLE" }, received);
		Assert.Equal(State.InProgress, StateOf(Objective.SYS02_P_Obj3));
	}

	[Fact]
	public void Sys02KillTriggerStartsTheBattleAndItsEndMovesToTheNextObjective()
	{
		List<string> received = new List<string>();
		GameObject[] battle = Objects(2, false);
		Script_SYS02_06_Kill_Component graph = AddGraph<Script_SYS02_06_Kill_Component>(g => { g.Enable = Receiver(received); g.TurnOnBattle = battle; });

		Send(graph, "MESSAGE_TRIGGER_ENTER");
		Assert.All(battle, b => Assert.True(b.activeSelf));
		Run(10f);
		GameObject zombie = new GameObject("Zombie");
		BattleManager.AddCombatant(zombie);
		Run(7f);
		Assert.Equal(new[] { "SYS02_020.W", "SYS02_021.W", "SYS02_004", "SYS02_004.S", "SYS02_006" }, Speeches());
		Assert.Equal(State.Inactive, StateOf(Objective.SYS02_P_Obj5));

		BattleManager.RemoveCombatant(zombie);
		Assert.Equal(State.Finished, StateOf(Objective.SYS02_P_Obj5));
		Assert.Equal(State.InProgress, StateOf(Objective.SYS02_P_Obj6));
		Run(4f);
		Assert.Equal("SYS02_005.S", Speeches().Last());
		Assert.Equal(new[] { "ENABLE" }, received);
	}

	[Fact]
	public void Zer00SuitOneShotPlaysTheLinesEnablesAndTheTriggerHandsOutTheSuit()
	{
		List<string> received = new List<string>();
		GameObject[] suits = Objects(1, false);
		Script_ZER00_03_Suit_Component graph = AddGraph<Script_ZER00_03_Suit_Component>(g => { g.Enable = new[] { Receiver(received) }; g.TurnOnSuitA = suits; });

		Send(graph, "MESSAGE_ONESHOT");
		Run(3f);
		Assert.Equal(new[] { "ENABLE" }, received);
		Assert.Equal(State.Finished, StateOf(Objective.ZER00_P_Obj2));
		Run(11f);
		Assert.Equal(new[] { "ENABLE", "ON" }, received);
		Assert.Equal(new[] { "ZER00_002.S", "ZER00_003.W", "ZER00_004.W", "ZER00_002" }, Speeches());
		Assert.Equal(State.InProgress, StateOf(Objective.ZER00_P_Obj3));

		Send(graph, "MESSAGE_TRIGGER_ENTER");
		Assert.True(suits[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	[Fact]
	public void Zer02DecontTriggerTurnsOnTheFieldPlaysFiveLinesAndEnablesTheDoor()
	{
		List<string> received = new List<string>();
		GameObject[] field = Objects(2, false);
		Script_ZER02_01a_Decont_Component graph = AddGraph<Script_ZER02_01a_Decont_Component>(g => { g.EnableDoor = new[] { Receiver(received) }; g.TurnOnField = field; });

		Send(graph, "MESSAGE_TRIGGER_ENTER");
		Assert.All(field, f => Assert.True(f.activeSelf));
		Run(16f);
		Assert.Equal(new[] { "ZER02_003.S", "ZER02_003", "ZER02_003.W", "ZER02_004", "ZER02_004.W" }, Speeches());
		Assert.Equal(State.InProgress, StateOf(Objective.ZER02_P_Obj2));
		Assert.Equal(new[] { "ENABLE" }, received);
	}

	[Fact]
	public void Zer02EscapeBattleStartPlaysTheDialogueOnceThenHandsOnToSurvive()
	{
		List<string> received = new List<string>();
		GameObject[] survive = Objects(1, false);
		Script_ZER02_04_Escape_Component graph = AddGraph<Script_ZER02_04_Escape_Component>(g => { g.EnableSurvive = new[] { Receiver(received) }; g.EnableSurviveScript = survive; });

		GameObject[] zombies = Objects(2, true);
		BattleManager.AddCombatant(zombies[0]);
		BattleManager.AddCombatant(zombies[1]);
		Run(40f);
		Assert.Equal(new[] { "ZER02_006", "ZER02_007.W", "ZER02_007", "ZER02_008.W", "ZER02_008", "ZER02_009.W", "ZER02_009", "ZER02_010.W", "ZER02_010", "ZER02_011.W", "ZER02_011", "ZER02_012.W" }, Speeches());
		Assert.Equal(new[] { "ENABLE" }, received);
		Assert.True(survive[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
		BattleManager.RemoveCombatant(zombies[0]);
		BattleManager.RemoveCombatant(zombies[1]);
	}

	[Fact]
	public void Zer03SurviveABattleStartOpensTheSecondDoorAndItsEndTheThirdWave()
	{
		List<string> received = new List<string>();
		GameObject[] field = Objects(1, true);
		GameObject[] third = Objects(1, false);
		Script_ZER03_04a_Survive_Component graph = AddGraph<Script_ZER03_04a_Survive_Component>(g => { g.TurnOffField = field; g.TurnOnSecondZombiesDoor = new[] { Receiver(received) }; g.TurnOnThirdZombies = third; });

		GameObject[] zombies = Objects(2, true);
		BattleManager.AddCombatant(zombies[0]);
		BattleManager.AddCombatant(zombies[1]);
		Assert.False(field[0].activeSelf);
		Assert.Equal(new[] { "ENABLE" }, received);

		BattleManager.RemoveCombatant(zombies[0]);
		Assert.True(graph.gameObject.activeSelf);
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
		Script_ZER03_04b_Survive_Component graph = AddGraph<Script_ZER03_04b_Survive_Component>(g => { g.TurnOffField = field; g.TurnOnThirdZombiesDoor = new[] { Receiver(received) }; g.TurnOFfElevatorBlock = block; });

		GameObject zombie = new GameObject("Zombie");
		BattleManager.AddCombatant(zombie);
		Assert.False(field[0].activeSelf);
		Assert.Equal(new[] { "ENABLE" }, received);

		BattleManager.RemoveCombatant(zombie);
		Run(1.5f);
		Assert.True(block[0].activeSelf);
		Run(1f);
		Assert.False(block[0].activeSelf);
		Assert.Equal(new[] { "ZER03_001.S" }, Speeches());
		Assert.Equal(State.InProgress, StateOf(Objective.ZER03_P_Obj6));
		Assert.False(graph.gameObject.activeSelf);
	}
}
