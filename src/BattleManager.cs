using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the fight that the player is in: the combatants (enemies) that fight the player. The first
/// combatant starts a battle (OnBattleStart), each later change updates it (OnBattleUpdate), and
/// the battle ends when the last combatant leaves (OnBattleEnd). A combatant whose object is
/// destroyed leaves as RemoveCombatant does.
/// </summary>
public static class BattleManager
{
	#region Delegates

	public delegate void OnBattleStartDelegate(int inCombatants);
	public delegate void OnBattleUpdateDelegate(int inCombatants);
	public delegate void OnBattleEndDelegate();

	#endregion

	#region Events

	public static event OnBattleStartDelegate OnBattleStart;
	public static event OnBattleUpdateDelegate OnBattleUpdate;
	public static event OnBattleEndDelegate OnBattleEnd;

	#endregion

	#region Classes

	/// <summary>
	/// Sits on a combatant's object: when the object is destroyed, the combatant leaves the fight.
	/// </summary>
	private class CombatantWatcher : MonoBehaviour
	{
		public Object m_Combatant;

		void OnDestroy()
		{
			RemoveCombatant(m_Combatant);
		}
	}

	#endregion

	#region Variables

	private static List<Object> m_Combatants = new List<Object>();

	#endregion

	#region Accessors

	/// <summary>
	/// How many combatants fight now (destroyed ones no longer count).
	/// </summary>
	public static int Combatants
	{
		get
		{
			m_Combatants.RemoveAll(c => c == null);
			return m_Combatants.Count;
		}
	}

	#endregion

	#region Functions

	/// <summary>
	/// A combatant joins the fight: the first one starts a battle, a later one updates it. One that
	/// fights already is not counted twice.
	/// </summary>
	public static void AddCombatant(Object inCombatant)
	{
		if (inCombatant == null) return;

		bool starting = Combatants == 0;
		if (m_Combatants.Contains(inCombatant)) return;
		m_Combatants.Add(inCombatant);
		GameObject owner = inCombatant is Component ? ((Component)inCombatant).gameObject : inCombatant as GameObject;
		if (owner != null) owner.AddComponent<CombatantWatcher>().m_Combatant = inCombatant;

		if (starting)
		{
			if (OnBattleStart != null) OnBattleStart(m_Combatants.Count);
		}
		else
		{
			if (OnBattleUpdate != null) OnBattleUpdate(m_Combatants.Count);
		}
	}

	/// <summary>
	/// A combatant leaves the fight (it died, or lost the player): updates the battle, and ends it
	/// when none is left.
	/// </summary>
	public static void RemoveCombatant(Object inCombatant)
	{
		if (!m_Combatants.Remove(inCombatant)) return;

		int count = Combatants;
		if (count > 0)
		{
			if (OnBattleUpdate != null) OnBattleUpdate(count);
		}
		else
		{
			if (OnBattleEnd != null) OnBattleEnd();
		}
	}

	#endregion
}
