/*
 * Tests uScript mission graphs. Each test adds a graph's component with its object fields set
 * through MissionScene.AddGraph, fires the message or trigger event that starts it, then runs
 * time. It checks the lines played, objective states, objects turned on or off, and the behaviour
 * messages reaching targets. Each test gets a fresh instance, so Engine.Reset runs before it, and
 * Dispose afterwards restores BulletTime.IsEnabled and disposes the speech log. The node tests
 * call ChangeLevel, Cutscene and ParticlesAll directly, without a graph.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static MissionScene;

/// <summary>
/// The mission graphs AW01_03, AW02_01, AW02_04, AW02_08, AW02_09, DAY02_01_Start and
/// DAY03_03_ThirdWave, each started through its _Component from the event that starts it, and
/// the nodes ChangeLevel, Cutscene and ParticlesAll.
/// </summary>
public class MissionGraphsATests : IDisposable
{
	/// <summary>
	/// One log per test, disposed in Dispose. Speeches returns the lines played for the given
	/// group, in the order they played.
	/// </summary>
	private readonly SpeechLog m_Speech = new SpeechLog();

	public MissionGraphsATests()
	{
		Engine.Reset();
	}

	/// <summary>
	/// The console and BulletTime's switch, which no object of the scene owns, are given back.
	/// </summary>
	public void Dispose()
	{
		BulletTime.IsEnabled = true;
		m_Speech.Dispose();
	}

	#region Helpers

	/// <summary>
	/// The behaviour messages that reach the object, in order.
	/// </summary>
	private static List<string> Messages(GameObject inTarget)
	{
		// Each handler appends a fixed tag, so a test compares the whole sequence, for example
		// Enable then On.
		List<string> messages = new List<string>();
		uScript_BehaviorCustom events = inTarget.AddComponent<uScript_BehaviorCustom>();
		events.TimesToTrigger = 0;
		events.OnMessageOn += (o, e) => messages.Add("On");
		events.OnMessageToggle += (o, e) => messages.Add("Toggle");
		events.OnEnable += (o, e) => messages.Add("Enable");
		events.OnDisable += (o, e) => messages.Add("Disable");
		return messages;
	}

	#endregion

	#region Graphs

	/// <summary>
	/// MESSAGE_ON finishes objective 2 and turns on the start objects. After the battle the lines
	/// play through, and the Enable target gets Enable and then On. The slow-motion and end objects
	/// turn on, objective 3 starts, and the graph deactivates its own object.
	/// </summary>
	[Fact]
	public void AW01_03_MessageOnAndBattleEnd_PlayTheLinesAndOpenObjective3()
	{
		GameObject[] start = Objects(1, false), sloMo = Objects(1, false), end = Objects(1, false);
		GameObject[] enable = Objects(1, true);
		List<string> messages = Messages(enable[0]);
		Script_AW01_03_Component graph = AddGraph<Script_AW01_03_Component>(g =>
		{
			g.Turn_On_Start = start; g.Turn_On_SloMo = sloMo; g.Turn_On_End = end; g.Enable = enable;
		});

		Send(graph.gameObject, "MESSAGE_ON");
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, StateOf(ObjectiveDefs.ObjectivesAll.AW01_P_Obj2));
		Assert.True(start[0].activeSelf);
		Run(7f);
		Battle();
		Run(1.4f);
		Assert.Equal(new[] { "AWA01_001.S", "AWA01_003" }, m_Speech.Speeches("AWA01"));
		Run(40f);

		Assert.Equal(new[] { "AWA01_001.S", "AWA01_003", "AWA01_001.W", "AWA01_005", "AWA01_002.W", "AWA01_006", "AWA01_003.W", "AWA01_007", "AWA01_004.W" }, m_Speech.Speeches("AWA01"));
		Assert.Equal(new[] { "Enable", "On" }, messages);
		Assert.True(sloMo[0].activeSelf);
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.AW01_P_Obj3));
		Assert.True(end[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	/// <summary>
	/// Entering the trigger turns off and disables its targets at once and starts bullet time with
	/// BulletTime.IsEnabled false. By 13 s the lines have played, objective 1 is in progress and
	/// the Enable target has received Enable.
	/// </summary>
	[Fact]
	public void AW02_01_TriggerEnter_StartsBulletTimeAndTheLinesThenObjective1()
	{
		GameObject trigger = new GameObject("Trigger");
		GameObject[] turnOff = Objects(1, true), disable = Objects(1, true), enable = Objects(1, true);
		List<string> disabled = Messages(disable[0]), enabled = Messages(enable[0]);
		AddGraph<Script_AW02_01_Component>(g =>
		{
			g.Trigger_Start = trigger; g.Turn_Off = turnOff; g.Disable = disable; g.Enable = enable;
		});

		Send(trigger, "MESSAGE_TRIGGER_ENTER");
		Assert.False(turnOff[0].activeSelf);
		Assert.Equal(new[] { "Disable" }, disabled);
		Assert.True(BulletTime.IsRunning);
		Assert.False(BulletTime.IsEnabled);
		Run(13f);

		Assert.Equal(new[] { "AWA02_001", "AWA02_001.W", "AWA02_002", "AWA02_002.W" }, m_Speech.Speeches("AWA02"));
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj1));
		Assert.Equal(new[] { "Enable" }, enabled);
	}

	/// <summary>
	/// MESSAGE_ON finishes objective 2 and turns on the spawner. The particle systems stop one at a
	/// time: the first by 0.3 s, the second later. Objective 3 then starts and Button2 shows.
	/// </summary>
	[Fact]
	public void AW02_04_MessageOn_StopsTheParticlesOneByOneAndShowsButton2()
	{
		GameObject[] particles = Objects(2, true);
		foreach (GameObject particle in particles)
		{
			particle.AddComponent<ParticleSystem>();
		}
		GameObject spawner = Objects(1, false)[0], button = Objects(1, false)[0];
		Script_AW02_04_Component graph = AddGraph<Script_AW02_04_Component>(g =>
		{
			g.Particles = particles; g.Spawner = spawner; g.Button2 = button;
		});

		Send(graph.gameObject, "MESSAGE_ON");
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj2));
		Assert.True(spawner.activeSelf);
		Run(0.3f);
		Assert.False(particles[0].GetComponent<ParticleSystem>().isPlaying);
		Assert.True(particles[1].GetComponent<ParticleSystem>().isPlaying);
		Run(6f);

		Assert.False(particles[1].GetComponent<ParticleSystem>().isPlaying);
		Assert.Equal(new[] { "AWA02_002.S", "AWA02_005.W" }, m_Speech.Speeches("AWA02"));
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj3));
		Assert.True(button.activeSelf);
	}

	/// <summary>
	/// Also the comment at Script_AW02_08.cs:127: after a disable and enable of the graph each
	/// battle event still runs the chain once.
	/// </summary>
	[Fact]
	public void AW02_08_BattleStartAndEnd_RunOnceToBulletTimeAndObjective6()
	{
		GameObject button = Objects(1, false)[0];
		Script_AW02_08_Component graph = AddGraph<Script_AW02_08_Component>(g => g.Button = button);
		graph.enabled = false;
		graph.enabled = true;

		GameObject enemy = new GameObject("Enemy");
		// Adding a combatant starts the battle and objective 5, and removing it finishes objective
		// 5. Bullet time follows, then objective 6 starts and the button shows.
		BattleManager.AddCombatant(enemy);
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj5));
		Run(3.2f);
		BattleManager.RemoveCombatant(enemy);
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj5));
		Run(6.2f);
		Assert.True(BulletTime.IsRunning);
		Run(8f);

		Assert.Equal(new[] { "AWA02_009.W", "AWA02_005", "AWA02_010.W" }, m_Speech.Speeches("AWA02"));
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj6));
		Assert.True(button.activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	/// <summary>
	/// MESSAGE_ON finishes objective 6, stops bullet time and plays Main, then Endless. The warp to
	/// AW02_02 comes a few seconds after Main ends, not when it ends.
	/// </summary>
	[Fact]
	public void AW02_09_MessageOn_PlaysBothCutscenesAndWarpsToAW02_02()
	{
		Animation animation = CutsceneCamera();
		AnimationClip main = new AnimationClip { name = "Main", length = 2f };
		AnimationClip endless = new AnimationClip { name = "Endless", length = 1000f };
		Script_AW02_09_Component graph = AddGraph<Script_AW02_09_Component>(g =>
		{
			g.Clip_Main = main; g.Clip_Endless = endless;
		});
		// Bullet time is forced to run first, so that the graph stopping it shows in the assertion
		// below.
		BulletTime.ForceStart(-1f, -1f, -1f);

		Send(graph.gameObject, "MESSAGE_ON");
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, StateOf(ObjectiveDefs.ObjectivesAll.AW02_P_Obj6));
		Assert.False(BulletTime.IsRunning);
		Assert.False(BulletTime.IsEnabled);
		Assert.True(animation.IsPlaying("Main"));
		// Main lasts 2 s, so by 2.2 s Endless has taken over; its 1000 s length keeps it playing
		// through the rest of the wait.
		Run(2.2f);
		Assert.True(animation.IsPlaying("Endless"));
		Assert.Empty(Engine.LoadedLevels);
		Run(3f);

		Assert.Equal(new[] { "AWA02_003.S", "AWA02_004.S" }, m_Speech.Speeches("AWA02"));
		Assert.Equal(new[] { "AW02_02" }, Engine.LoadedLevels);
	}

	/// <summary>
	/// Trigger enter starts objective 1 and turns off its targets. Some 9 s after the battle the
	/// doors get Enable and TurnOn activates. 0.6 s later the doors get On, objective 1 finishes
	/// and objective 2 starts.
	/// </summary>
	[Fact]
	public void DAY02_01_Start_TriggerEnterAndBattleEnd_OpenTheDoorsAndStartObjective2()
	{
		GameObject[] turnOff = Objects(1, true), turnOn = Objects(1, false), doors = Objects(1, true);
		List<string> doorMessages = Messages(doors[0]);
		Script_DAY02_01_Start_Component graph = AddGraph<Script_DAY02_01_Start_Component>(g =>
		{
			g.TurnOff = turnOff; g.TurnOn = turnOn; g.EnableAndOpen = doors;
		});

		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.DAY02_P_Obj1));
		Assert.False(turnOff[0].activeSelf);
		Run(13f);
		Battle();
		Run(9.2f);
		Assert.Equal(new[] { "Enable" }, doorMessages);
		Assert.True(turnOn[0].activeSelf);
		Run(0.6f);

		Assert.Equal(new[] { "DAY02_001.W", "DAY02_001", "DAY02_002.W", "DAY02_001.S", "DAY02_002.S", "DAY02_003.W", "DAY02_002" }, m_Speech.Speeches("DAY02"));
		Assert.Equal(new[] { "Enable", "On" }, doorMessages);
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, StateOf(ObjectiveDefs.ObjectivesAll.DAY02_P_Obj1));
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.DAY02_P_Obj2));
		Assert.False(graph.gameObject.activeSelf);
	}

	/// <summary>
	/// Trigger enter finishes objective 2. By 6.1 s objective 3 has started, the spawner is on, the
	/// doors have received Toggle and the emitter is playing. By 12.2 s the sound has stopped, and
	/// the end of the battle releases the fourth wave.
	/// </summary>
	[Fact]
	public void DAY03_03_ThirdWave_TriggerEnterAndBattleEnd_SoundTheAlarmAndSendTheFourthWave()
	{
		GameObject spawner = Objects(1, false)[0];
		GameObject[] doors = Objects(1, true), emitters = Objects(1, true), fourthWave = Objects(1, false);
		List<string> doorMessages = Messages(doors[0]);
		Script_DAY03_03_ThirdWave_Component graph = AddGraph<Script_DAY03_03_ThirdWave_Component>(g =>
		{
			g.ThirdSpawner = spawner; g.openDoor = doors; g.soundEmitor = emitters; g.fourthWave = fourthWave;
			// 44100 samples at 44100 Hz on one channel make a one-second clip, so it has stopped
			// before the second 6.1 s run ends.
			g.Alarm = AudioClip.Create("Alarm", 44100, 1, 44100, false);
		});

		Send(graph.gameObject, "MESSAGE_TRIGGER_ENTER");
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, StateOf(ObjectiveDefs.ObjectivesAll.DAY03_P_Obj2));
		Run(6.1f);
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, StateOf(ObjectiveDefs.ObjectivesAll.DAY03_P_Obj3));
		Assert.True(spawner.activeSelf);
		Assert.Equal(new[] { "Toggle" }, doorMessages);
		Assert.True(emitters[0].GetComponent<AudioSource>().isPlaying);
		Run(6.1f);
		Assert.False(emitters[0].GetComponent<AudioSource>().isPlaying);
		Battle();

		Assert.Equal(new[] { "DAY03_003.W", "DAY03_003", "DAY03_003.S" }, m_Speech.Speeches("DAY03"));
		Assert.True(fourthWave[0].activeSelf);
		Assert.False(graph.gameObject.activeSelf);
	}

	#endregion

	#region Nodes

	/// <summary>
	/// Instant loads the level at once, without a Step, and adds one to MISSIONS_SUCCEEDED.
	/// </summary>
	[Fact]
	public void ChangeLevel_Instant_FinishesTheMissionAndLoadsTheLevel()
	{
		new uScriptAct_ChangeLevel().Instant(LevelLoaderData.Levels.AW02_02);

		Assert.Equal(new[] { "AW02_02" }, Engine.LoadedLevels);
		Assert.Equal(1, SlotManager.GetIntLocal("MISSIONS_SUCCEEDED", 0));
	}

	/// <summary>
	/// FinishedPlaying fires once when a 1 s clip ends: not yet at 0.5 s, but by 1.2 s. It fires
	/// once more when Deactivate stops the clip. A clip later started through CameraBehavior,
	/// outside the node, does not fire it again.
	/// </summary>
	[Fact]
	public void Cutscene_FinishesOnceWhenTheClipEndsOrIsStopped()
	{
		Animation animation = CutsceneCamera();
		AnimationClip clip = new AnimationClip { name = "Door", length = 1f };
		uScriptAct_Cutscene cutscene = new uScriptAct_Cutscene();
		int finished = 0;
		cutscene.FinishedPlaying += (o, e) => ++finished;

		cutscene.Activate(clip);
		Run(0.5f);
		Assert.True(animation.IsPlaying("Door"));
		Assert.Equal(0, finished);
		Run(0.7f);
		Assert.Equal(1, finished);

		cutscene.Activate(clip);
		cutscene.Deactivate(clip);
		Assert.False(animation.IsPlaying("Door"));
		Assert.Equal(2, finished);
		Script.CameraBehavior.ForceStart(clip);
		Run(1.2f);
		Assert.Equal(2, finished);
	}

	/// <summary>
	/// StopEmitting with false stops the emitter and the system below the target but keeps their
	/// live particles. StartEmitting with true starts them again and clears those particles.
	/// </summary>
	[Fact]
	public void ParticlesAll_StartsAndStopsTheEmittersAndSystemsBelowTheTargets()
	{
		GameObject target = new GameObject("Effect"), child = new GameObject("Sparks");
		child.transform.parent = target.transform;
		ParticleEmitter emitter = target.AddComponent<ParticleEmitter>();
		ParticleSystem system = child.AddComponent<ParticleSystem>();
		// 0.3 s of running gives the system particles, so the count check after stopping has
		// something to keep.
		Run(0.3f);
		uScriptAct_ParticlesAll particles = new uScriptAct_ParticlesAll();

		particles.StopEmitting(new[] { null, target }, false);
		Run(0.3f);
		Assert.False(emitter.emit);
		Assert.False(system.isPlaying);
		Assert.True(system.particleCount > 0);

		particles.StartEmitting(new[] { target }, true);
		Assert.True(emitter.emit);
		Assert.True(system.isPlaying);
		Assert.Equal(0, emitter.particleCount);
		Assert.Equal(0, system.particleCount);
	}

	#endregion
}
