// Stand-in for the uScript runtime's uScriptCustomEvent: the data of a custom event message.
using UnityEngine;

/// <summary>
/// Holds the data that a custom event carries to its receivers' CustomEvent message.
/// </summary>
public static class uScriptCustomEvent
{
	/// <summary>
	/// A custom event: its name and the game object that sent it. The value it carries is not kept:
	/// no receiver reads it.
	/// </summary>
	public class CustomEventData
	{
		private string m_EventName;
		private GameObject m_Sender;

		public CustomEventData(string inEventName, object inEventValue, GameObject inSender)
		{
			m_EventName = inEventName;
			m_Sender = inSender;
		}

		/// <summary>The event's name, which the receiver matches.</summary>
		public string EventName
		{
			get { return m_EventName; }
		}

		/// <summary>The game object that sent the event.</summary>
		public GameObject Sender
		{
			get { return m_Sender; }
		}
	}
}
