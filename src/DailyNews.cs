/*
 * Downloads a news text, shows it in a label and scrolls it horizontally in a loop; if the request
 * fails, nothing is shown. After a frame the second label is placed at the end of the text.
 * StartScrolling moves the scroll bar from 0 to 1 over a time proportional to the text width and
 * restarts each time it reaches the end.
 */
using System.Collections;
using UnityEngine;

public class DailyNews : MonoBehaviour
{
	public UILabel m_TextLabel;
	public UILabel m_LastLabel;
	public UIScrollBar m_ScrollBar;
	
	private static readonly string URL = "http://news.example/news_android.txt";
	
	private void Awake()
	{
		transform.localScale = new Vector3(Screen.width, Screen.width, Screen.width);
	}

	private IEnumerator Start()
	{
		WWW www_request = new WWW(URL);
		yield return www_request;
		if (www_request.error != null)
		{
			// don't show anything
			yield break;
		}
		m_TextLabel.text = www_request.text;
		
		yield return null;
		
		Vector3 last_label_position = m_TextLabel.transform.localPosition;
		// Places the second label right after the first text's scaled width.
		last_label_position.x += m_TextLabel.relativeSize.x * m_TextLabel.cachedTransform.localScale.x;
		m_LastLabel.transform.localPosition = last_label_position;
		
		StartCoroutine(StartScrolling());
	}
	
	private IEnumerator StartScrolling()
	{
		yield return null;
		// A relative width of 50 gives a 40-second pass.
		float duration = m_TextLabel.relativeSize.x * 0.8f;
		float end_time = Time.time + duration;
		while (enabled)
		{
			m_ScrollBar.scrollValue = Mathf.Clamp01(1.0f - (end_time - Time.time) / duration);
			if (m_ScrollBar.scrollValue >= 1.0f)
			{
				end_time = Time.time + duration;
			}
			yield return null;
		}
	}
}
