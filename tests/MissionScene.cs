using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Builds and drives a mission scene as the game's graphs see it: a graph's _Component on its own
/// object, the objects that it switches, the behaviour messages and battles that start its
/// chains, and the frames that run them.
/// </summary>
public static class MissionScene
{
	/// <summary>
	/// A graph's component on a new object, set up by inSetup and started by a first frame.
	/// </summary>
	public static T AddGraph<T>(Action<T> inSetup) where T : MonoBehaviour
	{
		T graph = new GameObject(typeof(T).Name).AddComponent<T>();
		inSetup(graph);
		Engine.Step(0.1f);
		return graph;
	}

	/// <summary>
	/// inCount new objects, active or not.
	/// </summary>
	public static GameObject[] Objects(int inCount, bool inActive)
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
	/// Sends a behaviour message (MESSAGE_ON, MESSAGE_TRIGGER_ENTER ...) to the object, as the
	/// game's triggers and graphs do.
	/// </summary>
	public static void Send(GameObject inTarget, string inEventName)
	{
		inTarget.SendMessage("CustomEvent", new uScriptCustomEvent.CustomEventData(inEventName, null, null));
	}

	/// <summary>
	/// One enemy joins the fight and leaves it: a battle starts and ends.
	/// </summary>
	public static void Battle()
	{
		GameObject enemy = new GameObject("Enemy");
		BattleManager.AddCombatant(enemy);
		BattleManager.RemoveCombatant(enemy);
	}

	/// <summary>
	/// Runs frames of inDeltaTime for inSeconds.
	/// </summary>
	public static void Run(float inSeconds, float inDeltaTime = 0.1f)
	{
		for (float time = 0f; time < inSeconds; time += inDeltaTime)
		{
			Engine.Step(inDeltaTime);
		}
	}

	public static ObjectiveManager.ObjectiveState StateOf(ObjectiveDefs.ObjectivesAll inObjective)
	{
		return ObjectiveManager.GetObjectiveState((int)inObjective);
	}

	/// <summary>
	/// The level's cutscene camera: an Animation and the CameraBehavior that plays it.
	/// </summary>
	public static Animation CutsceneCamera()
	{
		GameObject camera = new GameObject("CutsceneCamera");
		Animation animation = camera.AddComponent<Animation>();
		camera.AddComponent<Script.CameraBehavior>();
		return animation;
	}
}

/// <summary>
/// Records what the game writes to the console (the speech lines that SpeechTable plays among it)
/// from its creation until it is disposed.
/// </summary>
public sealed class SpeechLog : IDisposable
{
	private readonly TextWriter m_Console = Console.Out;
	private readonly StringWriter m_Output = new StringWriter();

	public SpeechLog()
	{
		Console.SetOut(m_Output);
	}

	/// <summary>
	/// All that was written.
	/// </summary>
	public string Text
	{
		get { return m_Output.ToString(); }
	}

	/// <summary>
	/// The ids of the speech lines played so far whose id starts with inPrefix, in order.
	/// </summary>
	public string[] Speeches(string inPrefix = "")
	{
		return Regex.Matches(Text, @"^Speech ([^\s:]+)", RegexOptions.Multiline)
			.Select(m => m.Groups[1].Value)
			.Where(id => id.StartsWith(inPrefix))
			.ToArray();
	}

	public void Dispose()
	{
		Console.SetOut(m_Console);
	}
}
