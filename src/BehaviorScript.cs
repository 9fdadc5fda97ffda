using UnityEngine;

namespace Script
{
	/// <summary>
	/// Scripted movement of a character: given a target, the character walks to it at m_WalkSpeed,
	/// turned toward it, and reports when it has arrived.
	/// </summary>
	public class BehaviorScript : MonoBehaviour
	{
		#region Types

		public delegate void OnMoveFinishedDelegate();

		#endregion

		#region Fields

		/// <summary>
		/// Walking speed in metres a second.
		/// </summary>
		public float m_WalkSpeed = 1.5f;

		/// <summary>
		/// How close to the target the character stops, in metres.
		/// </summary>
		public float m_StopDistance = 0.1f;

		private Transform m_Target;
		private OnMoveFinishedDelegate m_OnMoveFinished;

		#endregion

		#region Public interface

		/// <summary>
		/// Sends the character to inTarget; inOnMoveFinished is called when it arrives. A new target
		/// replaces the one the character was walking to, whose callback is then not called. A null
		/// target gives nowhere to go: the move is finished at once.
		/// </summary>
		public void SetNewTargetTransform(Transform inTarget, OnMoveFinishedDelegate inOnMoveFinished)
		{
			m_Target = inTarget;
			m_OnMoveFinished = inOnMoveFinished;

			if (m_Target == null)
			{
				FinishMove();
			}
		}

		#endregion

		#region Unity

		void Update()
		{
			if (m_Target == null)
			{
				return;
			}

			Vector3 position = transform.position;
			Vector3 target = m_Target.position;
			// The character walks on the ground: the target's height is not followed.
			target.y = position.y;

			Vector3 direction = target - position;
			if (direction.sqrMagnitude > 0.0f)
			{
				transform.rotation = Quaternion.LookRotation(direction);
			}

			transform.position = Vector3.MoveTowards(position, target, m_WalkSpeed * Time.deltaTime);
			if (Vector3.Distance(transform.position, target) <= m_StopDistance)
			{
				FinishMove();
			}
		}

		#endregion

		#region Implementation

		/// <summary>
		/// The move is cleared before the callback runs, so the callback can send the character on.
		/// </summary>
		private void FinishMove()
		{
			OnMoveFinishedDelegate onMoveFinished = m_OnMoveFinished;
			m_Target = null;
			m_OnMoveFinished = null;

			if (onMoveFinished != null)
			{
				onMoveFinished();
			}
		}

		#endregion
	}
}
