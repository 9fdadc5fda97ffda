/*
 * Waits up to 20 seconds or until a skip input, then enables New Game Plus, forces a save and
 * warps to the next level.
 */
using UnityEngine;
using System.Collections;

public class Congratulations : MonoBehaviour
{
	private float m_LastInput;

	IEnumerator Start ()
	{
		float end_time = Time.time + 20.0f;
		while (Time.time < end_time && !InputEvent())
		{
			yield return null;
		}
		NewGamePlus.SetAvailable(true);
		SlotManager.ForceSave();
		LevelLoader.WarpInstant(LevelLoaderData.Levels.Desert_Congratulations, true);
	}

	private bool InputEvent()
	{
		if (!Input.anyKeyDown)
		{
			return false;
		}
		if (Input.GetAxis("Menu") > 0.0f)
		{
			return true;
		}
		float now = Time.time;
		// Besides Menu, a second key press within one second of the last counts as a skip; for
		// example, presses at 5.0 and 5.6 seconds skip.
		if (now - m_LastInput < 1.0f)
		{
			return true;
		}
		m_LastInput = now;
		return false;
	}
}
