// Stand-in for the Unity engine's AudioClip: a sound asset (only its name and length).
namespace UnityEngine
{
	/// <summary>A sound: a name and a length in seconds. There is no sample data.</summary>
	public sealed class AudioClip : Object
	{
		#region Fields
		private int m_Samples;
		private int m_Frequency = 44100;
		#endregion

		/// <summary>Length in seconds.</summary>
		public float length { get { return m_Frequency > 0 ? (float)m_Samples / m_Frequency : 0f; } }

		/// <summary>Creates a clip of inLengthSamples samples at inFrequency per second (its length is their ratio).</summary>
		public static AudioClip Create(string inName, int inLengthSamples, int inChannels, int inFrequency, bool inStream)
		{
			AudioClip clip = new AudioClip();
			clip.name = inName;
			clip.m_Samples = inLengthSamples;
			clip.m_Frequency = inFrequency;
			return clip;
		}
	}
}
