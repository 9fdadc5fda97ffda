using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the state of the level's objectives, indexed by the numeric value of
/// ObjectiveDefs.ObjectivesAll, and turns on their helpers (the markers that lead the player to an
/// objective). One instance lives in the level; the static calls create it when the level has none.
/// </summary>
public class ObjectiveManager : SingletonBehaviour<ObjectiveManager>
{
	#region Types

	public enum ObjectiveState
	{
		/// <summary>
		/// Not given to the player yet: the state of every objective until it is set.
		/// </summary>
		Inactive,
		InProgress,
		Finished,
	}

	/// <summary>
	/// The helpers of one objective, in the order they lead the player.
	/// </summary>
	[System.Serializable]
	public class ObjectiveHelpers
	{
		public ObjectiveDefs.ObjectivesAll m_Objective;
		public GameObject[] m_Helpers = new GameObject[0];
	}

	#endregion

	#region Fields

	/// <summary>
	/// The helpers of the level's objectives, set in the level.
	/// </summary>
	public ObjectiveHelpers[] m_ObjectiveHelpers = new ObjectiveHelpers[0];

	private Dictionary<int, ObjectiveState> m_States = new Dictionary<int, ObjectiveState>();

	#endregion

	#region Public interface

	/// <summary>
	/// Sets the objective's state. An objective that is no longer in progress hides its helpers.
	/// </summary>
	public static void SetObjectiveState(int inObjectiveID, ObjectiveState inState)
	{
		ObjectiveManager manager = GetOrCreate();
		manager.m_States[inObjectiveID] = inState;
		Debug.Log("Objective " + (ObjectiveDefs.ObjectivesAll)inObjectiveID + ": " + inState);

		if (inState != ObjectiveState.InProgress)
		{
			manager.ShowHelpers(inObjectiveID, -1);
		}
	}

	/// <summary>
	/// The objective's state; Inactive for one that was never set.
	/// </summary>
	public static ObjectiveState GetObjectiveState(int inObjectiveID)
	{
		ObjectiveState state;
		if (GetOrCreate().m_States.TryGetValue(inObjectiveID, out state))
		{
			return state;
		}
		return ObjectiveState.Inactive;
	}

	/// <summary>
	/// Turns on the objective's first helper and turns its other helpers off.
	/// </summary>
	public static void ActiveFirstHelper(int inObjectiveID)
	{
		GetOrCreate().ShowHelpers(inObjectiveID, 0);
	}

	#endregion

	#region Implementation

	/// <summary>
	/// Turns on the objective's helper at inIndex and every other one of its helpers off; an index
	/// of -1 turns them all off.
	/// </summary>
	private void ShowHelpers(int inObjectiveID, int inIndex)
	{
		foreach (ObjectiveHelpers helpers in m_ObjectiveHelpers)
		{
			if (helpers == null || (int)helpers.m_Objective != inObjectiveID)
			{
				continue;
			}

			for (int idx = 0; idx < helpers.m_Helpers.Length; ++idx)
			{
				if (helpers.m_Helpers[idx] != null)
				{
					helpers.m_Helpers[idx].SetActive(idx == inIndex);
				}
			}
		}
	}

	#endregion
}
