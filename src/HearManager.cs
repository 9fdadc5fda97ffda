using System.Collections.Generic;
using UnityEngine;

namespace Script
{
	/// <summary>
	/// Who hears the sounds of the game. Listeners (enemies) register with how far they hear; a
	/// sound made by the player reaches every listener within its range, and each one that hears it
	/// joins the fight through BattleManager, which starts a battle.
	/// </summary>
	public static class HearManager
	{
		#region Classes

		private class Listener
		{
			public Component m_Component;
			public float m_Range;
		}

		#endregion

		#region Variables

		private static List<Listener> m_Listeners = new List<Listener>();

		#endregion

		#region Functions

		/// <summary>
		/// A listener hears sounds made within inRange of it; registering again changes its range.
		/// </summary>
		public static void RegisterListener(Component inListener, float inRange)
		{
			Listener listener = m_Listeners.Find(l => l.m_Component == inListener);
			if (listener == null)
			{
				listener = new Listener();
				listener.m_Component = inListener;
				m_Listeners.Add(listener);
			}
			listener.m_Range = inRange;
		}

		/// <summary>
		/// A sound was made at inSource: every active listener within its range hears it and joins
		/// the battle.
		/// </summary>
		public static void OnSoundCreated(Component inSource)
		{
			if (inSource == null) return;

			m_Listeners.RemoveAll(l => l.m_Component == null);
			Vector3 position = inSource.transform.position;
			foreach (Listener listener in m_Listeners.ToArray())
			{
				if (!listener.m_Component.gameObject.activeInHierarchy) continue;
				float distance = (listener.m_Component.transform.position - position).magnitude;
				if (distance <= listener.m_Range) BattleManager.AddCombatant(listener.m_Component);
			}
		}

		#endregion
	}
}
