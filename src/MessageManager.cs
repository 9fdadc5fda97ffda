using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows animated messages on the HUD's label, each for its duration, from the frame it is added: a
/// message added while another shows takes its place at once, and messages added in one frame show
/// one after another. The manager lives on the HUD; the static calls create one when the level has
/// none. Messages run in real time, so slowed time does not hold them on screen.
/// </summary>
public class MessageManager : SingletonBehaviour<MessageManager>
{
	#region Types

	/// <summary>
	/// The HUD places that a message can be shown at.
	/// </summary>
	public enum Widget
	{
		Center,
	}

	private class Message
	{
		public string m_Text;
		public float m_Duration;
		public Vector3 m_StartPosition;
		public float m_StartScale;
		public Vector3 m_EndPosition;
		public float m_EndScale;
		public float m_StayTime;
		public float m_MoveTime;
	}

	#endregion

	#region Fields

	/// <summary>
	/// The label the messages are shown on; one is created when none is set.
	/// </summary>
	public UILabel m_Label;

	/// <summary>
	/// The HUD places of the widgets, indexed by Widget. A widget without one is at the manager.
	/// </summary>
	public Transform[] m_WidgetAnchors = new Transform[0];

	private Queue<Message> m_Queue = new Queue<Message>();
	private Message m_Actual;
	private float m_ActualTime;
	private float m_LastRealTime;
	private Vector3 m_LabelScale;

	#endregion

	#region Public interface

	/// <summary>
	/// Shows a message, in place of the one on screen, or after those added in the same frame. It
	/// shows for inDuration seconds: it stays at
	/// inStartPosition, inStartScale times the label's size, for inStayTime seconds, then in
	/// inMoveTime seconds moves to inEndPosition, scales to inEndScale and fades out. A negative
	/// span counts as none.
	/// </summary>
	public static void AddMessageAnimated(string inText, float inDuration, Vector3 inStartPosition, float inStartScale,
	                                      Vector3 inEndPosition, float inEndScale, float inStayTime, float inMoveTime)
	{
		Message message = new Message();
		message.m_Text = inText;
		message.m_Duration = inDuration;
		message.m_StartPosition = inStartPosition;
		message.m_StartScale = inStartScale;
		message.m_EndPosition = inEndPosition;
		message.m_EndScale = inEndScale;
		message.m_StayTime = Mathf.Max(0.0f, inStayTime);
		message.m_MoveTime = Mathf.Max(0.0f, inMoveTime);
		MessageManager manager = GetOrCreate();
		if (manager.m_Actual != null)
		{
			manager.m_Actual = null;
			manager.m_Queue.Clear();
		}
		manager.m_Queue.Enqueue(message);
	}

	/// <summary>
	/// The world position of the HUD widget.
	/// </summary>
	public static Vector3 GetWidgetLocation(Widget inWidget)
	{
		MessageManager manager = GetOrCreate();
		int index = (int)inWidget;
		if (index < manager.m_WidgetAnchors.Length && manager.m_WidgetAnchors[index] != null)
		{
			return manager.m_WidgetAnchors[index].position;
		}
		return manager.transform.position;
	}

	#endregion

	#region Unity

	protected override void Awake()
	{
		base.Awake();
		if (m_Label == null)
		{
			GameObject go = new GameObject("Message");
			go.transform.parent = transform;
			m_Label = go.AddComponent<UILabel>();
		}
		m_LabelScale = m_Label.transform.localScale;
		m_Label.enabled = false;
		m_LastRealTime = Time.realtimeSinceStartup;
	}

	void Update()
	{
		float now = Time.realtimeSinceStartup;
		float delta = now - m_LastRealTime;
		m_LastRealTime = now;

		if (m_Actual != null)
		{
			m_ActualTime += delta;
			if (m_ActualTime >= m_Actual.m_Duration)
			{
				m_Actual = null;
			}
		}

		if (m_Actual == null)
		{
			if (m_Queue.Count == 0)
			{
				m_Label.enabled = false;
				return;
			}
			m_Actual = m_Queue.Dequeue();
			m_ActualTime = 0.0f;
			m_Label.text = m_Actual.m_Text;
			m_Label.enabled = true;
		}

		ShowActual();
	}

	#endregion

	#region Implementation

	/// <summary>
	/// Puts the label where the actual message is at its time: still during its stay, then moving,
	/// scaling and fading for its move time.
	/// </summary>
	private void ShowActual()
	{
		float moved = 0.0f;
		if (m_ActualTime > m_Actual.m_StayTime)
		{
			moved = m_Actual.m_MoveTime > 0.0f ? Mathf.Clamp01((m_ActualTime - m_Actual.m_StayTime) / m_Actual.m_MoveTime) : 1.0f;
		}

		m_Label.transform.position = Vector3.Lerp(m_Actual.m_StartPosition, m_Actual.m_EndPosition, moved);
		m_Label.transform.localScale = m_LabelScale * Mathf.Lerp(m_Actual.m_StartScale, m_Actual.m_EndScale, moved);
		m_Label.alpha = 1.0f - moved;
	}

	#endregion
}
