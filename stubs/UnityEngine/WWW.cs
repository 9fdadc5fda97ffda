// Stand-in for the Unity engine's WWW: fetches an address over HTTP, on a host the run chooses.
//
// Setting: the environment variable PROJECTZ_WWW_HOST (or Engine.WwwHost, which starts from it) gives
// the host (and port) that replaces the host of every address, e.g. PROJECTZ_WWW_HOST=localhost:8080
// turns "http://news.example/news_android.txt" into "http://localhost:8080/news_android.txt". When it
// is empty the request fails at once with an error, so no run ever calls the host the game names.
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// A download started on construction; a coroutine yields it to wait until isDone, then reads text or error.
	/// </summary>
	public sealed class WWW : YieldInstruction
	{
		#region Fields
		private static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		private volatile bool m_Done;
		private byte[] m_Bytes = new byte[0];
		private string m_Error;
		#endregion

		/// <summary>Starts fetching the address, with its host replaced by Engine.WwwHost.</summary>
		public WWW(string inUrl)
		{
			string host = Engine.WwwHost;
			if (string.IsNullOrEmpty(host))
			{
				m_Error = "WWW: no host set (PROJECTZ_WWW_HOST), " + inUrl + " not fetched";
				m_Done = true;
				return;
			}
			Uri address;
			try
			{
				UriBuilder builder = new UriBuilder(inUrl);
				Uri replacement = new Uri("http://" + host);
				builder.Host = replacement.Host;
				builder.Port = replacement.IsDefaultPort ? -1 : replacement.Port;
				address = builder.Uri;
			}
			catch (Exception e)
			{
				m_Error = e.Message;
				m_Done = true;
				return;
			}
			_ = Fetch(address);
		}

		#region Properties
		/// <summary>True once the download has finished (well or not).</summary>
		public bool isDone { get { return m_Done; } }

		/// <summary>The failure, or null when the download worked.</summary>
		public string error { get { return m_Done ? m_Error : null; } }

		/// <summary>The body as UTF-8 text ("" until done).</summary>
		public string text { get { return m_Done ? Encoding.UTF8.GetString(m_Bytes) : ""; } }
		#endregion

		private async Task Fetch(Uri inAddress)
		{
			try
			{
				using (HttpResponseMessage response = await s_Client.GetAsync(inAddress).ConfigureAwait(false))
				{
					if (!response.IsSuccessStatusCode)
						m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
					else
						m_Bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
				}
			}
			catch (Exception e)
			{
				m_Error = e.Message;
			}
			m_Done = true;
		}
	}
}
