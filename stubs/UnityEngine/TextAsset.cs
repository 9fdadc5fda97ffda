// Stand-in for the Unity engine's TextAsset: a text file under Resources.
using System.Text;

namespace UnityEngine
{
	/// <summary>A text file's contents.</summary>
	public sealed class TextAsset : Object
	{
		private readonly byte[] m_Bytes;

		internal TextAsset(string inName, byte[] inBytes)
		{
			name = inName;
			m_Bytes = inBytes;
		}

		/// <summary>The file as UTF-8 text (a byte order mark dropped).</summary>
		public string text
		{
			get
			{
				string text = Encoding.UTF8.GetString(m_Bytes);
				return text.Length > 0 && text[0] == '\uFEFF' ? text.Substring(1) : text;
			}
		}
	}
}
