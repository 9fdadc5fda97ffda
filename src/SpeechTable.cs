using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;

/// <summary>
/// Plays the speech lines of the missions. The lines (id, duration in seconds, subtitle text) are
/// read from the XML table Resources/Speech/SpeechTable the first time one is asked for. A line
/// plays for its duration in real time, so bullet time does not stretch it; lines started while
/// another plays run alongside it. The table plays its lines from a hidden object it creates.
/// </summary>
public class SpeechTable : SingletonBehaviour<SpeechTable>
{
	#region Types

	/// <summary>
	/// Called with the speech id when the line has played to its end.
	/// </summary>
	public delegate void OnSpeechFinishedDelegate(string inSpeechID);

	private class Speech
	{
		public string m_ID;
		public string m_Text;
		public float m_Duration;
	}

	private class PlayingSpeech
	{
		public Speech m_Speech;
		public float m_EndTime;
		public OnSpeechFinishedDelegate m_OnFinished;
	}

	#endregion

	#region Fields

	private static readonly string SPEECH_TABLE = "Speech/SpeechTable";

	private static Dictionary<string, Speech> m_Table;

	private List<PlayingSpeech> m_Playing = new List<PlayingSpeech>();

	#endregion

	#region Public interface

	/// <summary>
	/// Plays the line in the player's head. Returns its duration, or -1 when there is no such line.
	/// </summary>
	public static float PlaySpeech(string inSpeechID)
	{
		return PlaySpeech(inSpeechID, null, null);
	}

	/// <summary>
	/// Plays the line from inPlayFrom (in the player's head when null) and calls inOnFinished when
	/// it has played to its end. Returns its duration, or -1 when there is no such line; then
	/// nothing plays and inOnFinished is not called.
	/// </summary>
	public static float PlaySpeech(string inSpeechID, GameObject inPlayFrom, OnSpeechFinishedDelegate inOnFinished)
	{
		Speech speech = FindSpeech(inSpeechID);
		if (speech == null)
		{
			Debug.LogWarning("SpeechTable: no speech " + inSpeechID);
			return -1.0f;
		}

		PlayingSpeech playing = new PlayingSpeech();
		playing.m_Speech = speech;
		playing.m_EndTime = Time.realtimeSinceStartup + speech.m_Duration;
		playing.m_OnFinished = inOnFinished;
		Get().m_Playing.Add(playing);

		string from = inPlayFrom != null ? " (" + inPlayFrom.name + ")" : string.Empty;
		Debug.Log("Speech " + speech.m_ID + from + ": " + speech.m_Text);
		return speech.m_Duration;
	}

	/// <summary>
	/// Stops every line that is playing. Their finished callbacks are not called.
	/// </summary>
	public static void StopActualSpeech()
	{
		if (m_THIS == null)
		{
			return;
		}
		m_THIS.m_Playing.Clear();
	}

	/// <summary>
	/// The line's subtitle text; the id itself when there is no such line.
	/// </summary>
	public static string GetSpeech(string inSpeechID)
	{
		Speech speech = FindSpeech(inSpeechID);
		if (speech == null)
		{
			Debug.LogWarning("SpeechTable: no speech " + inSpeechID);
			return inSpeechID;
		}
		return speech.m_Text;
	}

	#endregion

	#region Unity

	/// <summary>
	/// Ends the lines whose time is up. They are taken off the list before their callbacks run, as
	/// a callback often starts the next line.
	/// </summary>
	void Update()
	{
		float now = Time.realtimeSinceStartup;
		List<PlayingSpeech> finished = m_Playing.FindAll(p => p.m_EndTime <= now);
		if (finished.Count == 0)
		{
			return;
		}

		m_Playing.RemoveAll(p => finished.Contains(p));
		foreach (PlayingSpeech playing in finished)
		{
			if (playing.m_OnFinished != null)
			{
				playing.m_OnFinished(playing.m_Speech.m_ID);
			}
		}
	}

	#endregion

	#region Implementation

	private static SpeechTable Get()
	{
		if (m_THIS == null)
		{
			DontDestroyOnLoad(GetOrCreate().gameObject);
		}
		return m_THIS;
	}

	private static Speech FindSpeech(string inSpeechID)
	{
		if (m_Table == null)
		{
			m_Table = ReadTable();
		}

		Speech speech;
		if (inSpeechID != null && m_Table.TryGetValue(inSpeechID, out speech))
		{
			return speech;
		}
		return null;
	}

	/// <summary>
	/// Reads the lines: &lt;speech id="EXO00_008.S" duration="3"&gt;text&lt;/speech&gt; under
	/// &lt;speeches&gt;. A missing table gives no lines.
	/// </summary>
	private static Dictionary<string, Speech> ReadTable()
	{
		Dictionary<string, Speech> table = new Dictionary<string, Speech>();

		TextAsset textAsset = (TextAsset)Resources.Load(SPEECH_TABLE, typeof(TextAsset));
		if (textAsset == null)
		{
			Debug.LogError("SpeechTable: " + SPEECH_TABLE + " not found");
			return table;
		}

		XmlDocument xmldoc = new XmlDocument();
		xmldoc.XmlResolver = null;
		xmldoc.LoadXml(textAsset.text);

		foreach (XmlNode node in xmldoc.SelectNodes("//speeches/speech"))
		{
			Speech speech = new Speech();
			speech.m_ID = node.Attributes["id"].Value;
			speech.m_Duration = float.Parse(node.Attributes["duration"].Value, CultureInfo.InvariantCulture);
			speech.m_Text = node.InnerText;
			table[speech.m_ID] = speech;
		}
		return table;
	}

	#endregion
}
