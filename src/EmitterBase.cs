using System.Collections.Generic;
using UnityEngine;

namespace Script
{
	/// <summary>
	/// Emits copies of a prefab at its position while it is enabled: m_Count of them, one every
	/// m_Interval seconds, and keeps the list of what it has emitted.
	/// </summary>
	public class EmitterBase : MonoBehaviour
	{
		#region Fields

		/// <summary>
		/// The object that is emitted.
		/// </summary>
		public GameObject m_Prefab;

		/// <summary>
		/// How many objects are emitted in all.
		/// </summary>
		public int m_Count = 1;

		/// <summary>
		/// Seconds between two emissions; the first is emitted at once.
		/// </summary>
		public float m_Interval = 1.0f;

		private List<GameObject> m_EmittedObjects = new List<GameObject>();
		private int m_EmittedCount;
		private float m_NextEmitTime;

		#endregion

		#region Public interface

		/// <summary>
		/// The emitted objects that still exist, in the order they were emitted.
		/// </summary>
		public List<GameObject> GetEmittedObjects()
		{
			m_EmittedObjects.RemoveAll(go => go == null);
			return m_EmittedObjects;
		}

		#endregion

		#region Unity

		void Update()
		{
			if (m_Prefab == null || m_EmittedCount >= m_Count || Time.time < m_NextEmitTime)
			{
				return;
			}

			GameObject emitted = (GameObject)Instantiate(m_Prefab, transform.position, transform.rotation);
			m_EmittedObjects.Add(emitted);
			++m_EmittedCount;
			m_NextEmitTime = Time.time + m_Interval;
		}

		#endregion
	}
}
