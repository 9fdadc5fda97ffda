/*
 * Drives each graph node through its entry methods and fixed Engine steps, then checks positions,
 * materials, active flags and the order of fired events. Run turns seconds into a count of 0.1 s
 * steps, and AssertNear compares vectors within 0.01. Nodes that finish on their own Update get
 * node.Update called by hand, so an assertion can sit between a request and its finished event.
 */
using System.Collections.Generic;
using Holoville.HOTween;
using Script;
using UnityEngine;
using Xunit;

/// <summary>
/// The tween, effect, message and object nodes run as a graph would call them, and the TimeManager
/// rule that they rest on.
/// </summary>
public class EffectNodesTests
{
	public EffectNodesTests()
	{
		// xUnit builds a new instance for each test, so scenes, logged errors and time speeds
		// start fresh every time.
		Engine.Reset();
	}

	private static void Run(float inSeconds, float inDeltaTime = 0.1f)
	{
		// Rounds to the nearest count: Run(2f) takes (int)(20 + 0.5) = 20 steps, and the added
		// half keeps a quotient just under a whole number from losing a step.
		int steps = (int)(inSeconds / inDeltaTime + 0.5f);
		for (int i = 0; i < steps; i++)
		{
			Engine.Step(inDeltaTime);
		}
	}

	private static void AssertNear(Vector3 inExpected, Vector3 inActual)
	{
		// Compares by distance, so tweens that stop a hair off the exact point still pass.
		Assert.True((inExpected - inActual).magnitude < 0.01f, "expected " + inExpected + " got " + inActual);
	}

	private static Renderer MakeRenderer(string inName, string inShader, GameObject inParent = null)
	{
		GameObject go = new GameObject(inName);
		if (inParent != null)
		{
			go.transform.parent = inParent.transform;
		}
		Renderer renderer = go.AddComponent<Renderer>();
		// Each renderer gets its own new Material, so a swapped material can be told apart by
		// reference.
		renderer.sharedMaterial = new Material(Shader.Find(inShader));
		return renderer;
	}

	#region The nodes

	[Fact]
	public void HOTMove_MovesAlongThePathAndFinishes()
	{
		GameObject target = new GameObject("Lift");
		target.transform.position = new Vector3(0f, 1f, 0f);
		uScriptAct_HOTMove node = new uScriptAct_HOTMove();
		int finished = 0;
		node.FinishedOut += (s, e) => finished++;

		// The asserted points fit waypoints offset by the start (0,1,0): the path runs to (1,1,0)
		// then (1,3,0), three units in 3 s, so after 20 steps the target has gone 1 along x and 1
		// up, to (1,2,0).
		node.StartHOT(target, new[] { new Vector3(1f, 0f, 0f), new Vector3(1f, 2f, 0f) }, 3f, 1, EaseType.Linear, true);
		Run(2f);
		AssertNear(new Vector3(1f, 2f, 0f), target.transform.position);
		Assert.Equal(0, finished);
		// The extra half second past the 3 s duration leaves room for the step that completes the
		// move.
		Run(1.5f);

		AssertNear(new Vector3(1f, 3f, 0f), target.transform.position);
		Assert.Equal(1, finished);
	}

	[Fact]
	public void HOTMove_LoopingMoveFinishesOnceAndCancelStopsIt()
	{
		GameObject target = new GameObject("Door");
		uScriptAct_HOTMove node = new uScriptAct_HOTMove();
		int finished = 0, canceled = 0;
		node.FinishedOut += (s, e) => finished++;
		node.CanceledOut += (s, e) => canceled++;
		Vector3[] path = { new Vector3(2f, 0f, 0f) };

		// Three 1 s loops end after 3 s, and FinishedOut fires once for the whole run, not once
		// per loop.
		node.StartHOT(target, path, 1f, 3, EaseType.Linear, false);
		Run(3.2f);
		Assert.Equal(1, finished);

		target.transform.position = Vector3.zero;
		// With -1 loops the move is still running at 1.5 s, so only StopHOT ends it, firing
		// CanceledOut and leaving the target where it stopped.
		node.StartHOT(target, path, 1f, -1, EaseType.Linear, false);
		Run(1.5f);
		node.StopHOT(target, path, 1f, -1, EaseType.Linear, false);
		Vector3 stopped = target.transform.position;
		Run(0.5f);

		AssertNear(stopped, target.transform.position);
		Assert.Equal(1, canceled);
		Assert.Equal(1, finished);
	}

	[Fact]
	public void ToggleHOTween_TurnsTweensOnOffAndTogglesById_AndPlaysFinishedOnesAgain()
	{
		GameObject owner = new GameObject("Platform");
		HOTweenComponent tweens = owner.AddComponent<HOTweenComponent>();
		GameObject lift = new GameObject("Lift");
		GameObject gate = new GameObject("Gate");
		// As the editor sets them up: paused, each with its id.
		Tweener liftTween = HOTween.To(lift.transform, 1f, new TweenParms().Prop("position", new Vector3(0f, 4f, 0f)).Ease(EaseType.Linear));
		Tweener gateTween = HOTween.To(gate.transform, 1f, new TweenParms().Prop("position", new Vector3(4f, 0f, 0f)).Ease(EaseType.Linear));
		liftTween.id = "lift";
		gateTween.id = "gate";
		liftTween.Pause();
		gateTween.Pause();
		// A null slot leads the list, so the node must skip empty entries while matching ids.
		tweens.generatedTweeners.Add(null);
		tweens.generatedTweeners.Add(liftTween);
		tweens.generatedTweeners.Add(gateTween);
		uScriptAct_ToggleHOTween node = new uScriptAct_ToggleHOTween();
		node.SetParent(owner);
		List<string> events = new List<string>();
		node.OnOut += (s, e) => events.Add("on");
		node.OffOut += (s, e) => events.Add("off");
		node.ToggleOut += (s, e) => events.Add("toggled");
		node.Finished += (s, e) => events.Add("finished");

		// Only the tween with id lift is driven, and the gate stays paused at zero. Half of the 1
		// s tween puts the lift at (0,2,0), where TurnOff holds it.
		node.TurnOn(new Component[] { tweens }, "lift", false);
		Run(0.5f);
		node.TurnOff(new Component[] { tweens }, "lift", false);
		Run(0.5f);
		AssertNear(new Vector3(0f, 2f, 0f), lift.transform.position);
		AssertNear(Vector3.zero, gate.transform.position);
		// Toggle resumes the paused tween and fires ToggleOut then OnOut; its last 0.5 s completes
		// inside this run, which adds Finished.
		node.Toggle(new Component[] { tweens }, "lift", false);
		Run(1f);

		AssertNear(new Vector3(0f, 4f, 0f), lift.transform.position);
		AssertNear(Vector3.zero, gate.transform.position);
		Assert.Equal(new[] { "on", "off", "toggled", "on", "finished" }, events.GetRange(0, 5));
		// Turned on, the tween is kept once complete, so Turn On plays it again from the start.
		node.TurnOn(new Component[] { tweens }, "lift", false);
		Run(0.5f);
		AssertNear(new Vector3(0f, 2f, 0f), lift.transform.position);
		// Complete, it is paused: Toggle plays it again from the start too.
		Run(1f);
		events.Clear();
		node.Toggle(new Component[] { tweens }, "lift", false);
		Run(0.5f);
		AssertNear(new Vector3(0f, 2f, 0f), lift.transform.position);
		Assert.Equal(new[] { "toggled", "on" }, events);
	}

	[Fact]
	public void FlashShader_FlashesTheColourAndComesBack()
	{
		GameObject zombie = new GameObject("Zombie");
		Renderer body = MakeRenderer("Body", "Diffuse", zombie);
		Material original = body.sharedMaterial;
		original.color = new Color(0f, 0f, 1f, 1f);
		uScriptAct_FlashShader node = new uScriptAct_FlashShader();
		node.SetParent(zombie);

		// At 0.5 s the renderer shows red through a different material; by 1.1 s the first
		// material is back, with its blue untouched.
		node.Flash(new Color(1f, 0f, 0f, 1f), 1f, 2);
		Run(0.5f);
		Color flashed = body.sharedMaterial.color;
		Assert.True(flashed.r > 0.99f && flashed.g < 0.01f && flashed.b < 0.01f);
		Assert.NotSame(original, body.sharedMaterial);
		Run(0.6f);

		Assert.Same(original, body.sharedMaterial);
		Assert.Equal(new Color(0f, 0f, 1f, 1f), original.color);
	}

	[Fact]
	public void DissolveBRDF_DissolvesTheTargetAndDisposesItsArrows()
	{
		GameObject zombie = new GameObject("Zombie");
		Renderer body = MakeRenderer("ZBody", "BRDF Skin", zombie);
		Renderer eyes = MakeRenderer("Eyes", "BRDF Skin", zombie);
		GameObject arrow = new GameObject("Arrow");
		arrow.transform.parent = zombie.transform;
		arrow.AddComponent<BowArrow>();
		Shader dissolve = Shader.Find(uScriptAct_DissolveBRDF.SHADER_NAME);
		Texture noise = new Texture2D(4, 4);
		uScriptAct_DissolveBRDF node = new uScriptAct_DissolveBRDF();
		node.SetParent(zombie);

		Material dissolveMaterial;
		// Both renderers use BRDF Skin, yet only the body gets the returned material, built on the
		// dissolve shader with the noise texture.
		node.Dissolve(zombie, dissolve, noise, new Color(0f, 1f, 0f, 1f), 2f, out dissolveMaterial);
		Assert.Same(dissolveMaterial, body.sharedMaterial);
		Assert.Same(dissolve, dissolveMaterial.shader);
		Assert.Same(noise, dissolveMaterial.GetTexture(uScriptAct_DissolveBRDF.DISSOLVE_TEXTURE_NAME));
		Assert.Equal("BRDF Skin", eyes.sharedMaterial.shader.name);
		Run(1f);
		// The parameter is about half at 1 s of the 2 s dissolve, and the range allows for step
		// timing.
		Assert.InRange(dissolveMaterial.GetFloat(uScriptAct_DissolveBRDF.DISSOLVE_PARAMETER_NAME), 0.45f, 0.6f);
		// Unity's == reports a destroyed object as null while the C# reference remains, so this
		// shows the arrow is gone.
		Assert.True(arrow == null);
		// 2.2 s in total passes the 2 s duration, so the parameter must have reached 0.
		Run(1.2f);

		Assert.Equal(0f, dissolveMaterial.GetFloat(uScriptAct_DissolveBRDF.DISSOLVE_PARAMETER_NAME));
	}

	[Fact]
	public void DissolveBRDF_WithNothingToDissolveStillDisposesTheArrows()
	{
		GameObject barrel = new GameObject("Barrel");
		MakeRenderer("ZBarrel", "Diffuse", barrel);
		GameObject arrow = new GameObject("Arrow");
		arrow.transform.parent = barrel.transform;
		arrow.AddComponent<BowArrow>();
		uScriptAct_DissolveBRDF node = new uScriptAct_DissolveBRDF();
		node.SetParent(barrel);

		Material dissolveMaterial;
		// A Diffuse renderer leaves nothing to dissolve: the material comes back null and an error
		// is logged, yet the arrow is still destroyed.
		node.Dissolve(barrel, Shader.Find(uScriptAct_DissolveBRDF.SHADER_NAME), null, new Color(0f, 1f, 0f, 1f), 1f, out dissolveMaterial);
		Run(0.1f);

		Assert.Null(dissolveMaterial);
		Assert.True(arrow == null);
		Assert.Contains("Fatal Error - Material for Dissolving not Found", Engine.LoggedErrors);
	}

	[Fact]
	public void ToggleRenderer_TogglesRenderersAndWholeObjects()
	{
		Renderer lamp = MakeRenderer("Lamp", "Diffuse");
		Renderer sign = MakeRenderer("Sign", "Diffuse");
		uScriptAct_ToggleRenderer node = new uScriptAct_ToggleRenderer();
		List<string> events = new List<string>();
		node.OnOut += (s, e) => events.Add("on");
		node.OffOut += (s, e) => events.Add("off");
		node.ToggleOut += (s, e) => events.Add("toggled");

		// With false only Renderer.enabled changes; with true the whole GameObject is switched
		// through activeSelf. Each call fires one event however many renderers it gets.
		node.TurnOff(new[] { lamp, sign }, false);
		Assert.False(lamp.enabled);
		node.Toggle(new[] { lamp }, false);
		Assert.True(lamp.enabled);
		Assert.False(sign.enabled);
		node.TurnOff(new[] { lamp }, true);
		Assert.False(lamp.gameObject.activeSelf);
		node.TurnOn(new[] { lamp }, true);
		Assert.True(lamp.gameObject.activeSelf);
		node.Toggle(new[] { lamp }, true);

		Assert.False(lamp.gameObject.activeSelf);
		Assert.Equal(new[] { "off", "toggled", "off", "on", "toggled" }, events);
	}

	[Fact]
	public void ToggleRenderer_TogglesAnObjectUnderAnInactiveParent()
	{
		GameObject room = new GameObject("Room");
		Renderer lamp = MakeRenderer("Lamp", "Diffuse", room);
		room.SetActive(false);
		uScriptAct_ToggleRenderer node = new uScriptAct_ToggleRenderer();

		// The lamp's own activeSelf is true under the inactive room; ending false shows Toggle
		// flips that flag rather than reading activeInHierarchy.
		node.Toggle(new[] { lamp }, true);

		Assert.False(lamp.gameObject.activeSelf);
	}

	[Fact]
	public void GetGameObjectLayer_ReadsTheLayer()
	{
		GameObject wall = new GameObject("Wall");
		wall.layer = 9;
		LayerMask layer;
		int layerInteger;

		new uScriptAct_GetGameObjectLayer().In(wall, out layer, out layerInteger);

		// The LayerMask cast gives the layer number 9, not the bit 1 << 9 = 512.
		Assert.Equal(9, (int)layer);
		Assert.Equal(9, layerInteger);
	}

	[Fact]
	public void SpawnPrefabGO_SpawnsAtThePointAndFinishesOnTheNextUpdate()
	{
		GameObject prefab = new GameObject("Crate");
		GameObject point = new GameObject("SpawnPoint");
		point.transform.position = new Vector3(5f, 0f, 5f);
		point.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
		uScriptAct_SpawnPrefabGO node = new uScriptAct_SpawnPrefabGO();
		int finished = 0;
		node.FinishedSpawning += (s, e) => finished++;
		GameObject spawned, child;
		int id;

		// The first spawn is unparented, at (5,0,5) + (0,1,0) = (5,1,5). The second is parented to
		// the point, and the point's 90 degree yaw turns its offset (0,0,2) into (2,0,0), giving
		// (7,0,5).
		node.In(prefab, point, "Loot", new Vector3(0f, 1f, 0f), false, out spawned, out id);
		node.In(prefab, point, "", new Vector3(0f, 0f, 2f), true, out child, out id);
		Assert.Equal(0, finished);
		// Neither In call fires FinishedSpawning. The first Update fires it once for both spawns,
		// and the second Update adds nothing.
		node.Update();
		node.Update();

		Assert.Equal(1, finished);
		Assert.Equal("Loot", spawned.name);
		AssertNear(new Vector3(5f, 1f, 5f), spawned.transform.position);
		Assert.Null(spawned.transform.parent);
		Assert.Same(point.transform, child.transform.parent);
		AssertNear(new Vector3(7f, 0f, 5f), child.transform.position);
		// The id is the instance id of the object just spawned.
		Assert.Equal(child.GetInstanceID(), id);
		Assert.NotSame(prefab, child);
	}

	[Fact]
	public void GetAnimObject_FindsTheAnimatedChild()
	{
		GameObject zombie = new GameObject("Zombie");
		GameObject model = new GameObject("Model");
		model.transform.parent = zombie.transform;
		model.AddComponent<Animation>();
		uScriptAct_GetAnimObject node = new uScriptAct_GetAnimObject();
		GameObject animated, none;

		// The rock has no child with an Animation, so the output is null and an error naming it is
		// logged.
		node.Get(zombie, out animated);
		node.Get(new GameObject("Rock"), out none);

		Assert.Same(model, animated);
		Assert.Null(none);
		Assert.Contains("This isn't valid Zombie: Rock", Engine.LoggedErrors);
	}

	[Fact]
	public void PlayAnimationWithCameraBehavior_PlaysTheClipToItsEnd_AndANewOneFromItsStart()
	{
		Animation animation = MissionScene.CutsceneCamera();
		CameraBehavior behavior = animation.GetComponent<CameraBehavior>();
		AnimationClip intro = new AnimationClip();
		intro.name = "Intro";
		intro.length = 2f;
		AnimationClip outro = new AnimationClip();
		outro.name = "Outro";
		outro.length = 2f;
		uScriptAct_PlayAnimationWithtCameraBehavior node = new uScriptAct_PlayAnimationWithtCameraBehavior();
		int finished = 0;
		node.Finished += (s, e) => finished++;

		node.In(behavior, intro);
		Run(1f);
		Assert.True(animation.IsPlaying("Intro"));
		// Both clips last 2 s. At 2.5 s in total Outro is still playing after only 1.5 s of its
		// own, so a new clip starts from its start; Finished waits for it, not for the replaced
		// Intro.
		node.In(behavior, outro);
		Run(1.5f);
		node.Update();
		Assert.True(animation.IsPlaying("Outro"));
		Assert.Equal(0, finished);
		// At 3.2 s Outro is past its end, and the Updates disable the camera behaviour and fire
		// Finished once.
		Run(0.7f);
		node.Update();
		node.Update();

		Assert.False(behavior.enabled);
		Assert.Equal(1, finished);
	}

	[Fact]
	public void ScriptMove_WalksTheCharacterToTheTarget()
	{
		GameObject zombie = new GameObject("Zombie");
		BehaviorScript script = zombie.AddComponent<BehaviorScript>();
		script.m_WalkSpeed = 2f;
		GameObject door = new GameObject("Door");
		door.transform.position = new Vector3(0f, 0f, 4f);
		uScriptAct_ScriptMove node = new uScriptAct_ScriptMove();
		int finished = 0;
		node.FinishedOut += (s, e) => finished++;

		// At speed 2 the 4 units take 2 s: the move is unfinished at 1 s and at the door by 2.1 s.
		node.Move(zombie, door.transform);
		Run(1f);
		Assert.Equal(0, finished);
		Run(1.1f);

		Assert.Equal(1, finished);
		AssertNear(door.transform.position, zombie.transform.position);
	}

	[Fact]
	public void GetFromEmitterAndDespawn_ListAndClearTheEmittedObjects()
	{
		GameObject prefab = new GameObject("Zombie");
		GameObject emitterObject = new GameObject("Emitter");
		emitterObject.transform.position = new Vector3(3f, 0f, 0f);
		EmitterBase emitter = emitterObject.AddComponent<EmitterBase>();
		emitter.m_Prefab = prefab;
		emitter.m_Count = 2;
		emitter.m_Interval = 0.5f;
		// Two objects at 0.5 s intervals are both out after 1 s, at the emitter's position.
		Run(1f);
		GameObject first;
		GameObject[] all;

		new uScriptAct_GetFromEmitter().Get(emitterObject, out first, out all);
		Assert.Equal(2, all.Length);
		Assert.Same(all[0], first);
		AssertNear(new Vector3(3f, 0f, 0f), first.transform.position);
		// Despawn at once lifts each object 1000 units and disables the emitter; 0.7 s later both
		// objects are destroyed and the emitter lists none.
		new uScriptAct_Despawn().Despawn(emitterObject);
		AssertNear(new Vector3(3f, 1000f, 0f), first.transform.position);
		Assert.False(emitter.enabled);
		Run(0.7f);

		Assert.True(all[0] == null && all[1] == null);
		new uScriptAct_GetFromEmitter().Get(emitterObject, out first, out all);
		Assert.Null(first);
		Assert.Empty(all);
	}

	[Fact]
	public void TogglePortal_OpensClosesAndTogglesPortals()
	{
		GameObject owner = new GameObject("Graph");
		Portal left = new GameObject("Left").AddComponent<Portal>();
		Portal right = new GameObject("Right").AddComponent<Portal>();
		uScriptAct_TogglePortal node = new uScriptAct_TogglePortal();
		node.SetParent(owner);
		List<string> events = new List<string>();
		node.PortalOpened += (s, e) => events.Add("opened");
		node.PortalClosed += (s, e) => events.Add("closed");
		node.Toggled += (s, e) => events.Add("toggled");

		// The null entry logs an error naming the parent object while the valid portal still
		// opens; Toggle flips each portal by its own state.
		node.Open(new[] { left, null });
		Assert.True(left.IsOpened());
		node.Toggle(new[] { left, right });
		Assert.False(left.IsOpened());
		Assert.True(right.IsOpened());
		node.Close(new[] { right });

		Assert.False(right.IsOpened());
		Assert.Equal(new[] { "opened", "toggled", "closed" }, events);
		Assert.Contains("Graph has some invalid Portals!", Engine.LoggedErrors);
	}

	private static UILabel ShowMessage(float inDuration)
	{
		Camera hud = new GameObject("HUDCamera").AddComponent<Camera>();
		hud.orthographic = true;
		hud.gameObject.AddComponent<CameraProfileManager>();
		// Asks for the message by key on the centre widget for inDuration seconds; 0.3 s of steps
		// later, the MessageManager's label is read from the scene.
		new uScriptAct_DisplayMessage().In("AWA01_003", MessageManager.Widget.Center, Vector3.zero, new Vector3(0.5f, 0.5f, 0f), inDuration);
		Run(0.3f);
		return ((MessageManager)Object.FindObjectOfType(typeof(MessageManager))).m_Label;
	}

	[Fact]
	public void DisplayMessage_ShowsTheSpeechOnTheHudAndMovesIt()
	{
		UILabel label = ShowMessage(5f);
		Assert.True(label.enabled);
		Assert.Equal("AWA01 line 003", label.text);
		AssertNear(Vector3.zero, label.transform.position);
		// A 5 s message holds at the origin through 2.3 s, has slid past x = 5 at under half alpha
		// by 4.3 s, and is off by 5.4 s.
		Run(2f);
		AssertNear(Vector3.zero, label.transform.position);
		Run(2f);
		Assert.True(label.transform.position.x > 5f && label.alpha < 0.5f);
		Run(1.1f);

		Assert.False(label.enabled);
	}

	[Fact]
	public void DisplayMessage_ShorterThanTheStayMovesAtOnce()
	{
		UILabel label = ShowMessage(2f);
		// A 2 s message is already past x = 2 at 1.3 s and off by 2.4 s.
		Run(1f);
		Assert.True(label.enabled);
		Assert.True(label.transform.position.x > 2f);
		Run(1.1f);

		Assert.False(label.enabled);
	}

	[Fact]
	public void PlaySoundTimeManaged_PlaysInItsTimeGroupAndStops()
	{
		GameObject speaker = new GameObject("Speaker");
		// 44100 * 2 samples at 44100 Hz make a 2 s mono clip.
		AudioClip clip = AudioClip.Create("Alarm", 44100 * 2, 1, 44100, false);
		uScriptAct_PlaySoundTimeManaged node = new uScriptAct_PlaySoundTimeManaged();
		int finished = 0;
		node.Finished += (s, e) => finished++;
		// World time at half speed puts the World-mode source at pitch 0.5.
		TimeManager.SetTimeSpeed(0.5f, 1f, 0f);

		node.Play(clip, new[] { speaker }, 0.7f, true, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
		AudioSource source = speaker.GetComponent<AudioSource>();
		Assert.True(source.isPlaying);
		Assert.Equal(0.5f, source.pitch);
		node.UpdateVolume(clip, new[] { speaker }, 0.2f, true, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
		Assert.Equal(0.2f, source.volume);
		node.Update();
		Assert.Equal(0, finished);
		// Stop puts the pitch back to 1; after an Update and one step, Finished has fired once and
		// the AudioSource is destroyed.
		node.Stop(clip, new[] { speaker }, 1f, true, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
		Assert.Equal(1f, source.pitch);
		node.Update();
		Run(0.1f);

		Assert.Equal(1, finished);
		Assert.True(speaker.GetComponent<AudioSource>() == null);
	}

	[Fact]
	public void PlaySoundTimeManaged_FinishesWhenItsSpeakerIsTurnedOff()
	{
		GameObject speaker = new GameObject("Speaker");
		GameObject off = new GameObject("Off");
		off.SetActive(false);
		AudioClip clip = AudioClip.Create("Alarm", 44100 * 10, 1, 44100, false);
		uScriptAct_PlaySoundTimeManaged node = new uScriptAct_PlaySoundTimeManaged();
		int finished = 0;
		node.Finished += (s, e) => finished++;

		// The 10 s clip can't end here, and Off is inactive from the start; Finished fires on the
		// first Update after the only active speaker is turned off.
		node.Play(clip, new[] { speaker, off }, 1f, false, uScriptAct_PlaySoundTimeManaged.TimeMode.World);
		Run(0.5f);
		node.Update();
		Assert.Equal(0, finished);
		speaker.SetActive(false);
		node.Update();

		Assert.Equal(1, finished);
	}

	[Fact]
	public void GiveReward_PutsTheLevelsGoldIntoThePlayersGold()
	{
		uScriptAct_GiveReward node = new uScriptAct_GiveReward();

		// From the reset state, the two calls together leave exactly MISSION_GOLD_BARS.
		node.GiveReward(LevelLoaderData.Levels.AW02_02);
		node.GiveReward(LevelLoaderData.Levels.AugmentationRoom);

		Assert.Equal(Rewards.MISSION_GOLD_BARS, GoldWrapper.GetGold());
	}

	#endregion

	#region The rules

	[Fact]
	public void TimeManager_SoundsPlayAtTheirGroupsSpeed()
	{
		AudioClip clip = AudioClip.Create("Step", 44100, 1, 44100, false);
		AudioSource world = new GameObject("World").AddComponent<AudioSource>();
		AudioSource player = new GameObject("Player").AddComponent<AudioSource>();
		world.clip = clip;
		player.clip = clip;
		TimeManager.RegisterWorldObject(world, true);
		TimeManager.RegisterPlayerObject(player, false);
		world.Play();
		player.Play();

		// Both 1 s clips play at their group's pitch: after 2 s the player has played 2 × 0.5 = 1
		// s of clip and stopped, while the world has played only 0.5 s and still plays.
		TimeManager.SetTimeSpeed(0.25f, 0.5f, 1f);
		Run(1f);
		Assert.Equal(0.25f, world.pitch);
		Assert.Equal(0.5f, player.pitch);
		Run(1f);
		Assert.True(world.isPlaying);
		Assert.False(player.isPlaying);
		// Back at speed 1, both pitches reset at once, with no step in between.
		TimeManager.SetTimeSpeed(1f, 1f, 0f);

		Assert.Equal(1f, world.pitch);
		Assert.Equal(1f, player.pitch);
	}

	#endregion
}
