using System;
using UnityEngine;

/// <summary>
/// The start: builds the AW00 objective mission in code (the player, the music, the objective's
/// trigger with its one-shot behaviours, the SYS01 second door), does the engine's part (frames,
/// the level's behaviour messages) and prints what the game does.
/// </summary>
public static class Program
{
	private const float FRAME_TIME = 0.1f;

	public static void Main()
	{
		Console.WriteLine("ProjectZ example: mission AW00");

		// The player, with its status.
		GameObject playerObject = new GameObject("Player");
		playerObject.layer = 8;
		vp_FPSPlayer player = playerObject.AddComponent<vp_FPSPlayer>();
		playerObject.AddComponent<PlayerStatus>();

		// The level's music.
		GameObject musicObject = new GameObject("AudioManager");
		AudioSource musicSource = musicObject.AddComponent<AudioSource>();
		AudioManager audioManager = musicObject.AddComponent<AudioManager>();
		audioManager.m_Ambient = AudioClip.Create("AW00_Ambient", 44100 * 120, 2, 44100, false);
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);

		// The objectives, and the marker that the objective's one-shot shows.
		new GameObject("ObjectiveManager").AddComponent<ObjectiveManager>();
		GameObject marker = new GameObject("AW00_Marker");
		marker.SetActive(false);
		OneShotMonoBehaviour markerShot = marker.AddComponent<OneShotMonoBehaviour>();

		// The objective's trigger, carrying the AW00 graph as the level sets it.
		GameObject trigger = new GameObject("AW00_Trigger");
		AW00_Objective_P01_Component objective = trigger.AddComponent<AW00_Objective_P01_Component>();
		objective.OneShotMonobehaviours = new OneShotMonoBehaviour[] { markerShot };
		objective.SetPlayerHP = 50f;

		// The second door and the SYS01 graph that opens it.
		GameObject door = new GameObject("SecondDoor");
		uScript_BehaviorCustom doorEvents = door.AddComponent<uScript_BehaviorCustom>();
		doorEvents.TimesToTrigger = 0;
		doorEvents.OnEnable += (sender, args) => Print("door " + door.name + " enabled by " + args.GameObject.name);
		GameObject secondDoor = new GameObject("SYS01_01b_SecondDoor");
		secondDoor.AddComponent<Script_SYS01_01b_SecondDoor_Component>().EnableSecondDoor = new GameObject[] { door };

		Run(1.0f);
		Print("music: " + (musicSource.isPlaying ? musicSource.clip.name + " playing" : "silent") + ", volume " + musicSource.volume);
		Print("player HP " + player.GetHP() + ", marker " + (marker.activeSelf ? "on" : "off"));

		// The player steps into the objective's trigger: the level sends the behaviour message.
		Print("the player enters " + trigger.name);
		uScriptAct_SendBehaviorEventToTarget level = new uScriptAct_SendBehaviorEventToTarget();
		level.SetParent(playerObject);
		level.SendMessageTriggerEnterEvent(new GameObject[] { trigger }, false);
		Print("objective AW00_P_Obj1 " + ObjectiveManager.GetObjectiveState((int)ObjectiveDefs.ObjectivesAll.AW00_P_Obj1) +
		      ", player HP " + player.GetHP() + ", marker " + (marker.activeSelf ? "on" : "off"));
		Run(1.5f);

		// The level fires the second door's one-shot.
		Print("the level fires the one-shot of " + secondDoor.name);
		level.SetParent(trigger);
		level.SendMessageOneShotEvent(new GameObject[] { secondDoor }, true);
		Run(3.5f);
		Print(secondDoor.name + " " + (secondDoor.activeSelf ? "on" : "off") + ", music " +
		      (musicSource.isPlaying ? musicSource.clip.name + " playing" : "silent"));
		Print(Engine.LoggedErrors.Count + " errors");
	}

	/// <summary>
	/// Runs frames for inSeconds of game time.
	/// </summary>
	private static void Run(float inSeconds)
	{
		for (float time = 0f; time < inSeconds - 0.001f; time += FRAME_TIME)
		{
			Engine.Step(FRAME_TIME);
		}
	}

	private static void Print(string inText)
	{
		Console.WriteLine(string.Format("[{0,4:0.0}s] {1}", Time.time, inText));
	}
}
