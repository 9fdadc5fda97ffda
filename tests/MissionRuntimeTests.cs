/*
 * Tests the uScript runtime pieces the missions depend on. The event nodes turn behaviour
 * messages, trigger contacts, battle changes, damage and frame updates into events. The action
 * nodes play and stop speech, send events, toggle objects, set HP and update objectives. Two
 * complete graphs, AW00 and SYS01 second door, run from their starting event to their last step.
 * Time advances only through Engine.Step, so each delay is measured by counting fixed steps.
 * Listen and RelayBattle attach nodes whose handlers write each fired event into a list, and the
 * tests compare that list in order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The uScript runtime as the missions use it: the event nodes, the action nodes, and the AW00
/// objective and SYS01 second-door graphs from their event to their last step.
/// </summary>
public class MissionRuntimeTests : IDisposable
{
	/// <summary>
	/// Records the speech text the tests search; a new log is made for every test and released in
	/// Dispose.
	/// </summary>
	private readonly SpeechLog m_Speech = new SpeechLog();

	public MissionRuntimeTests()
	{
		// Runs before each test because xUnit builds a new instance for every test method.
		Engine.Reset();
	}

	public void Dispose()
	{
		m_Speech.Dispose();
	}

	#region Helpers

	/// <summary>Sends a named custom event through the game's own node, from inSender.</summary>
	private static void SendEvent(GameObject inSender, GameObject inTarget, string inEventName)
	{
		// The final false is passed the same way every time this helper is used; the runtime
		// events tests below compare true and false directly.
		new uScriptAct_SendCustomEventToTarget().SendCustomEvent(inEventName, new[] { inTarget }, inSender, false);
	}

	/// <summary>A uScript_BehaviorCustom on inObject, set as the graphs set it, that logs every event it fires.</summary>
	private static uScript_BehaviorCustom Listen(GameObject inObject, int inTimesToTrigger, List<string> inFired)
	{
		uScript_BehaviorCustom node = inObject.AddComponent<uScript_BehaviorCustom>();
		node.TimesToTrigger = inTimesToTrigger;
		// On and Enable entries include the name of the event's GameObject, so tests can see which
		// object the node reported as the sender.
		node.OnMessageOn += (o, e) => inFired.Add("On " + e.GameObject.name);
		node.OnMessageOff += (o, e) => inFired.Add("Off");
		node.OnMessageToggle += (o, e) => inFired.Add("Toggle");
		node.OnMessageOneShot += (o, e) => inFired.Add("OneShot");
		node.OnTriggerEnter += (o, e) => inFired.Add("TriggerEnter");
		node.OnTriggerLeave += (o, e) => inFired.Add("TriggerLeave");
		node.OnEnable += (o, e) => inFired.Add("Enable " + e.GameObject.name);
		node.OnDisable += (o, e) => inFired.Add("Disable");
		return node;
	}

	private static void Steps(int inCount, float inDeltaTime)
	{
		// The total simulated time is inCount times inDeltaTime; for example, 8 steps of 0.25 make
		// 2 seconds.
		for (int i = 0; i < inCount; ++i) Engine.Step(inDeltaTime);
	}

	/// <summary>The AW00 mission: the player, a hidden marker that a one-shot turns on, the trigger carrying the graph.</summary>
	private static GameObject BuildAw00(out vp_FPSPlayer outPlayer, out GameObject outMarker)
	{
		outPlayer = new GameObject("Player").AddComponent<vp_FPSPlayer>();
		outMarker = new GameObject("Marker");
		outMarker.SetActive(false);
		GameObject trigger = new GameObject("Trigger");
		AW00_Objective_P01_Component graph = trigger.AddComponent<AW00_Objective_P01_Component>();
		graph.OneShotMonobehaviours = new[] { outMarker.AddComponent<OneShotMonoBehaviour>() };
		graph.SetPlayerHP = 40f;
		// This single step comes before any event is sent, so the delays the tests measure start
		// from the later send.
		Engine.Step(0.25f);
		return trigger;
	}

	#endregion

	#region Graphs

	[Fact]
	public void Aw00TriggerEnterRunsOneShotsObjectiveAndHpThenTheSpeechOneSecondLater()
	{
		GameObject trigger = BuildAw00(out vp_FPSPlayer player, out GameObject marker);
		// Two seconds pass with no event, showing that the speech depends on the trigger and not
		// on elapsed time.
		Steps(8, 0.25f);
		Assert.DoesNotContain("AWA00_S003", m_Speech.Text);

		uScriptAct_SendBehaviorEventToTarget send = new uScriptAct_SendBehaviorEventToTarget();
		send.SetParent(player.gameObject);
		send.SendMessageTriggerEnterEvent(new[] { trigger }, false);

		// The marker, the objective and the HP all change during the send itself, before any step.
		Assert.True(marker.activeSelf);
		Assert.Equal(ObjectiveManager.ObjectiveState.InProgress, ObjectiveManager.GetObjectiveState((int)ObjectiveDefs.ObjectivesAll.AW00_P_Obj1));
		Assert.Equal(40f, player.GetHP());
		// After 0.75 seconds there is still no speech; the fourth step brings the total to 1.0
		// second, and the line plays then.
		Steps(3, 0.25f);
		Assert.DoesNotContain("AWA00_S003", m_Speech.Text);
		Engine.Step(0.25f);
		Assert.Contains("Speech AWA00_S003: AWA00 line S003", m_Speech.Text);
		Assert.Empty(Engine.LoggedErrors);
	}

	[Fact]
	public void Aw00DelayCountsScaledTime()
	{
		GameObject trigger = BuildAw00(out _, out _);
		// With half time scale, 7 steps of 0.25 give 0.875 scaled seconds, so no speech yet; the
		// eighth step reaches 1.0 scaled second and the line plays.
		Time.timeScale = 0.5f;
		SendEvent(null, trigger, "MESSAGE_ON");

		Steps(7, 0.25f);
		Assert.DoesNotContain("AWA00_S003", m_Speech.Text);
		Engine.Step(0.25f);
		Assert.Contains("AWA00_S003", m_Speech.Text);
	}

	[Fact]
	public void Sys01OneShotEnablesTheDoorsPlaysTheSpeechThenTurnsItsObjectOff()
	{
		List<string> doorEvents = new List<string>();
		GameObject door = new GameObject("Door");
		Listen(door, 0, doorEvents);
		GameObject owner = new GameObject("SecondDoor");
		owner.AddComponent<Script_SYS01_01b_SecondDoor_Component>().EnableSecondDoor = new[] { door };
		// The graph is set up before the one-shot, and this step is not counted in the timing
		// below.
		Engine.Step(0.5f);

		new uScriptAct_SendBehaviorEventToTarget().SendMessageOneShotEvent(new[] { owner }, true);

		// The door is enabled during the send, and the sender it reports is the graph's owner,
		// SecondDoor.
		Assert.Equal(new[] { "Enable SecondDoor" }, doorEvents);
		Assert.Contains("Speech SYS01_001.S: SYS01 line 001 (S)", m_Speech.Text);
		// After 2.5 seconds the owner is still active; it turns off on the sixth step, at 3.0
		// seconds, the same point at which the line's finished event fires in the PlaySpeech test.
		Steps(5, 0.5f);
		Assert.True(owner.activeSelf);
		Engine.Step(0.5f);
		Assert.False(owner.activeSelf);
		Assert.Empty(Engine.LoggedErrors);
	}

	#endregion

	#region Event nodes

	[Fact]
	public void BehaviorCustomMatchesTheEightMessageNames()
	{
		List<string> fired = new List<string>();
		GameObject target = new GameObject("Target");
		Listen(target, 0, fired);
		GameObject sender = new GameObject("Sender");

		// The last two names differ from real ones by text and by case, and nothing fires for
		// them, so matching is exact and case-sensitive.
		foreach (string name in new[] { "MESSAGE_ON", "MESSAGE_OFF", "MESSAGE_TOGGLE", "MESSAGE_ONESHOT", "MESSAGE_TRIGGER_ENTER", "MESSAGE_TRIGGER_LEAVE", "MESSAGE_ENABLE", "MESSAGE_DISABLE", "MESSAGE_UNKNOWN", "message_on" })
			SendEvent(sender, target, name);

		Assert.Equal(new[] { "On Sender", "Off", "Toggle", "OneShot", "TriggerEnter", "TriggerLeave", "Enable Sender", "Disable" }, fired);
	}

	[Fact]
	public void BehaviorCustomCountsEveryEventAgainstTimesToTriggerAndZeroIsWithoutLimit()
	{
		List<string> counted = new List<string>();
		GameObject target = new GameObject("Counted");
		Listen(target, 2, counted);
		List<string> unlimited = new List<string>();
		GameObject always = new GameObject("Always");
		Listen(always, 0, unlimited);

		// With a limit of 2, the unknown message uses up one trigger while firing nothing, so only
		// one Off reaches the counted node; the unlimited node gets both.
		foreach (string name in new[] { "MESSAGE_UNKNOWN", "MESSAGE_OFF", "MESSAGE_OFF" })
		{
			SendEvent(null, target, name);
			SendEvent(null, always, name);
		}

		Assert.Equal(new[] { "Off" }, counted);
		Assert.Equal(new[] { "Off", "Off" }, unlimited);
	}

	[Fact]
	public void TriggersCustomWithoutAMaskPassesLayersBelowSixteenAndCountsOnlyThose()
	{
		GameObject trigger = new GameObject("Trigger");
		uScript_TriggersCustom node = trigger.AddComponent<uScript_TriggersCustom>();
		node.TimesToTrigger = 2;
		List<string> fired = new List<string>();
		node.OnEnterTrigger += (o, e) => fired.Add("Enter " + e.GameObject.name);
		node.OnExitTrigger += (o, e) => fired.Add("Exit " + e.GameObject.name);
		GameObject player = new GameObject("Player");
		player.layer = 8;
		GameObject high = new GameObject("High");
		high.layer = 20;

		// The layer 20 contact is ignored and not counted; the player's enter and exit use up the
		// limit of 2, so the second enter fires nothing.
		trigger.SendMessage("OnTriggerEnter", high.AddComponent<Collider>());
		trigger.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
		trigger.SendMessage("OnTriggerExit", player.GetComponent<Collider>());
		trigger.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());

		Assert.Equal(new[] { "Enter Player", "Exit Player" }, fired);
	}

	/// <summary>
	/// A battle-state node on inOwner, noting each battle event that it relays.
	/// </summary>
	private static List<string> RelayBattle(GameObject inOwner)
	{
		uScript_OnBattleStateChanged node = inOwner.AddComponent<uScript_OnBattleStateChanged>();
		List<string> fired = new List<string>();
		node.BattleStart += (o, e) => fired.Add("Start " + e.Combatants);
		node.BattleUpdate += (o, e) => fired.Add("Update " + e.Combatants);
		node.BattleEnd += (o, e) => fired.Add("End " + e.Combatants);
		return fired;
	}

	[Fact]
	public void OnBattleStateChangedRelaysTheBattleWhileEnabled()
	{
		GameObject go = new GameObject("Battle");
		List<string> fired = RelayBattle(go);
		GameObject a = new GameObject("A"), b = new GameObject("B");

		// The counts run 1, 2, 1, 0: the first combatant starts the battle, and the last one to
		// leave ends it.
		BattleManager.AddCombatant(a);
		BattleManager.AddCombatant(b);
		BattleManager.RemoveCombatant(a);
		BattleManager.RemoveCombatant(b);
		// Once its object is inactive, the node relays nothing further, even though a whole battle
		// starts and ends.
		go.SetActive(false);
		BattleManager.AddCombatant(a);
		BattleManager.RemoveCombatant(a);

		Assert.Equal(new[] { "Start 1", "Update 2", "Update 1", "End 0" }, fired);
	}

	[Fact]
	public void DestroyedCombatantsLeaveTheBattleAndTheLastOneEndsIt()
	{
		List<string> fired = RelayBattle(new GameObject("Battle"));
		GameObject a = new GameObject("A"), b = new GameObject("B");
		// A combatant can also be added by its Transform.
		BattleManager.AddCombatant(a.transform);
		BattleManager.AddCombatant(b);

		UnityEngine.Object.Destroy(a);
		// The step lets the destruction happen; the destroyed combatant then leaves the battle as
		// if it had been removed.
		Engine.Step(0.1f);
		UnityEngine.Object.Destroy(b);
		Engine.Step(0.1f);
		// After the end, the next combatant starts a new battle at count 1.
		BattleManager.AddCombatant(new GameObject("C"));

		Assert.Equal(new[] { "Start 1", "Update 2", "Update 1", "End 0", "Start 1" }, fired);
	}

	[Fact]
	public void OnHitOrDestroyedRelaysTheDamageTypes()
	{
		GameObject go = new GameObject("Crate");
		Destruction destruction = go.AddComponent<Destruction>();
		uScript_OnHitOrDestroyed node = go.AddComponent<uScript_OnHitOrDestroyed>();
		List<string> fired = new List<string>();
		node.DamageEvent += (o, e) => fired.Add("Damage " + e.DamageType);
		node.DestroyedEvent += (o, e) => fired.Add("Destroyed " + e.DamageType);

		destruction.ReceiveDamage(40f, Destruction.DamageType.Fire, null);
		// The second hit raises its damage event before the destroyed event, and both carry that
		// hit's type.
		destruction.ReceiveDamage(60f, Destruction.DamageType.Bullet, null);

		Assert.Equal(new[] { "Damage Fire", "Damage Bullet", "Destroyed Bullet" }, fired);
	}

	[Fact]
	public void UpdateNodeRelaysUpdateLateUpdateAndFixedUpdate()
	{
		uScript_Update node = new GameObject("Master").AddComponent<uScript_Update>();
		List<string> fired = new List<string>();
		node.OnUpdate += (o, e) => fired.Add("Update");
		node.OnLateUpdate += (o, e) => fired.Add("LateUpdate");
		node.OnFixedUpdate += (o, e) => fired.Add("FixedUpdate");

		Engine.Step(0.02f);

		// A single step raises all three events in the order FixedUpdate, Update, LateUpdate.
		Assert.Equal(new[] { "FixedUpdate", "Update", "LateUpdate" }, fired);
	}

	#endregion

	#region Action nodes

	[Fact]
	public void PlaySpeechFinishesAfterTheLineAndAtOnceWhenThereIsNone()
	{
		uScriptAct_PlaySpeech node = new uScriptAct_PlaySpeech();
		int finished = 0;
		node.FinishedPlaying += (o, e) => finished++;

		node.In("SYS01_001.S", null, out float duration);
		// This line is still playing at 2.5 seconds and finishes by 3.0.
		Steps(5, 0.5f);
		Assert.Equal(0, finished);
		Engine.Step(0.5f);
		Assert.Equal(1, finished);

		// An unknown line finishes during the call itself and returns a negative duration.
		node.In("NO_SUCH_LINE", null, out duration);
		Assert.Equal(2, finished);
		Assert.True(duration < 0f);
	}

	[Fact]
	public void StopSpeechEndsTheLineWithoutItsFinishedCallback()
	{
		uScriptAct_PlaySpeech node = new uScriptAct_PlaySpeech();
		int finished = 0;
		node.FinishedPlaying += (o, e) => finished++;
		node.In("AWA00_S003", null, out _);

		new uScriptAct_StopSpeech().In();
		// Four seconds pass after the stop with no finished callback.
		Steps(4, 1f);

		Assert.Equal(0, finished);
	}

	[Fact]
	public void SendCustomEventReachesChildrenFromTheOwnerOrTheGivenSender()
	{
		GameObject owner = new GameObject("Owner");
		GameObject target = new GameObject("Target");
		GameObject child = new GameObject("Child");
		child.transform.parent = target.transform;
		List<string> fired = new List<string>();
		Listen(child, 0, fired);
		uScriptAct_SendCustomEventToTarget node = new uScriptAct_SendCustomEventToTarget();
		node.SetParent(owner);

		// With no sender given, the listener reports the node's parent as the sender; a given
		// sender is reported as itself.
		node.SendCustomEvent("MESSAGE_ON", new[] { target }, null, true);
		node.SendCustomEvent("MESSAGE_ON", new[] { target }, child, true);
		// With false, the event does not reach the child; the three calls together log exactly one
		// error.
		node.SendCustomEvent("MESSAGE_ON", new[] { target }, null, false);

		Assert.Equal(new[] { "On Owner", "On Child" }, fired);
		Assert.Single(Engine.LoggedErrors);
	}

	[Fact]
	public void SendCustomEventGameObjectSendsToItsTarget()
	{
		GameObject owner = new GameObject("Owner");
		GameObject target = new GameObject("Target");
		List<string> fired = new List<string>();
		Listen(target, 0, fired);
		uScriptAct_SendCustomEventGameObjectToTarget node = new uScriptAct_SendCustomEventGameObjectToTarget();
		node.SetParent(owner);

		// The listener reports the node's parent, Owner, as the event's GameObject.
		node.SendCustomEvent("MESSAGE_ENABLE", target, target, null);

		Assert.Equal(new[] { "Enable Owner" }, fired);
	}

	[Fact]
	public void ToggleGameObjectTurnsOnOffAndTogglesThenRaisesItsOutput()
	{
		GameObject a = new GameObject("A"), b = new GameObject("B");
		b.SetActive(false);
		uScriptAct_ToggleGameObject node = new uScriptAct_ToggleGameObject();
		List<string> fired = new List<string>();
		node.OnOut += (o, e) => fired.Add("On");
		node.OffOut += (o, e) => fired.Add("Off");
		node.ToggleOut += (o, e) => fired.Add("Toggle");

		// Toggle flips each object separately: the active one turns off and the inactive one turns
		// on.
		node.Toggle(new[] { a, b }, true);
		Assert.False(a.activeSelf);
		Assert.True(b.activeSelf);
		node.TurnOn(new[] { a, b }, false);
		Assert.True(a.activeSelf && b.activeSelf);
		node.TurnOff(new[] { a }, true);
		Assert.False(a.activeSelf);
		// Each of the three calls raises its own output once, whatever its second argument is.
		Assert.Equal(new[] { "Toggle", "On", "Off" }, fired);
	}

	[Fact]
	public void ToggleGameObjectTurnsOffATargetUnderAnInactiveParent()
	{
		GameObject parent = new GameObject("Parent"), child = new GameObject("Child");
		child.transform.parent = parent.transform;
		parent.SetActive(false);

		// The child's own active flag is still true under the inactive parent, and toggling turns
		// that flag off.
		new uScriptAct_ToggleGameObject().Toggle(new[] { child }, true);

		Assert.False(child.activeSelf);
	}

	[Fact]
	public void SetHpAndGetHpGoThroughThePlayer()
	{
		vp_FPSPlayer player = new GameObject("Player").AddComponent<vp_FPSPlayer>();
		int deaths = 0;
		PlayerStatus.OnDeathDelegate onDeath = () => deaths++;
		// OnDeath is static, so the handler is removed before the asserts to keep it out of later
		// tests.
		PlayerStatus.OnDeath += onDeath;

		// Setting 250 reads back as m_MaxHP; setting 0 reads back as 0 and raises OnDeath once.
		new uScriptAct_SetHP().Set(250f);
		new uScriptAct_GetHP().Get(out float full);
		new uScriptAct_SetHP().Set(0f);
		new uScriptAct_GetHP().Get(out float dead);
		PlayerStatus.OnDeath -= onDeath;

		Assert.Equal(player.m_MaxHP, full);
		Assert.Equal(0f, dead);
		Assert.Equal(1, deaths);
	}

	[Fact]
	public void UpdateObjectiveShowsTheFirstHelperAndHidesThemWhenFinished()
	{
		ObjectiveManager manager = new GameObject("Objectives").AddComponent<ObjectiveManager>();
		GameObject first = new GameObject("First"), second = new GameObject("Second");
		ObjectiveManager.ObjectiveHelpers helpers = new ObjectiveManager.ObjectiveHelpers();
		helpers.m_Objective = ObjectiveDefs.ObjectivesAll.AW00_P_Obj1;
		helpers.m_Helpers = new[] { first, second };
		manager.m_ObjectiveHelpers = new[] { helpers };
		uScriptAct_UpdateObjective node = new uScriptAct_UpdateObjective();

		// With InProgress and true, only the first of the two helpers is shown.
		node.In(ObjectiveDefs.ObjectivesAll.AW00_P_Obj1, ObjectiveManager.ObjectiveState.InProgress, true);
		Assert.True(first.activeSelf);
		Assert.False(second.activeSelf);
		// Finished hides the helpers, and the state can then be read through the static
		// GetObjectiveState.
		node.In(ObjectiveDefs.ObjectivesAll.AW00_P_Obj1, ObjectiveManager.ObjectiveState.Finished, false);

		Assert.False(first.activeSelf);
		Assert.Equal(ObjectiveManager.ObjectiveState.Finished, ObjectiveManager.GetObjectiveState((int)ObjectiveDefs.ObjectivesAll.AW00_P_Obj1));
	}

	#endregion
}
