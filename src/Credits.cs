/*
 * Runs the credits sequence. The panel fades in and out as an intro, then the scroll bar is driven
 * from 0 to 1 over m_CreditsDuration seconds while labels are snapped pixel-perfect each frame. A
 * skip input or the end of the scroll fades the audio and the scroll panel, then warps to the next
 * level. FinishCredits may be started several times, but m_IsStopping lets only the first run
 * proceed.
 */
using System.Collections;
using Holoville.HOTween;
using UnityEngine;

public class Credits : MonoBehaviour
{
	
	public UIDraggablePanel m_ScrollablePanel;
	public UIWidget m_LastWidget;
	public AudioSource m_Audio;
	public float m_CreditsDuration = 20.0f;
    
	protected UILabel[] m_Labels;
	protected UIPanel m_Panel;
	private bool m_IsStopping;
	private float m_LastInput;

	private void Awake ()
	{
		m_Panel = GetComponent<UIPanel>();
		m_Labels = m_ScrollablePanel.GetComponentsInChildren<UILabel>();
		m_Panel.alpha = 0.0001f;
		TweenPanelTo(m_Panel, 0.0f, 0.1f);
	}

	private IEnumerator Start()
	{
		StartCoroutine(SetupEndOfCredits());
		UIScrollBar scroll_bar = GetComponentInChildren<UIScrollBar>();

		yield return new WaitForSeconds(1);
		yield return StartCoroutine(HandleMainPanel());

		float start_time = Time.time;
		while (scroll_bar.scrollValue < 1.0f)
		{
			// With a 20-second duration, 5 seconds in gives a scroll value of 0.25; the loop ends
			// once the value reaches 1.
			scroll_bar.scrollValue = (Time.time - start_time) / m_CreditsDuration;
			MakePixelPerfect();
			// Scrolling continues after a skip; later FinishCredits calls return at once through
			// m_IsStopping.
			if (InputEvent())
			{
				StartCoroutine(FinishCredits());
			}
			yield return null;
		}
		StartCoroutine(FinishCredits());
	}

	private IEnumerator SetupEndOfCredits()
	{
		UIStretch stretch = GetComponentInParent<UIStretch>();
		Vector3 orig_scale = stretch.transform.localScale;
		stretch.enabled = true;
		yield return null;
		Vector3 actual_scale = stretch.transform.localScale;
		// Compares the scale before and after UIStretch has applied for a frame. For example, an
		// original y of 1 and a stretched y of 0.5 give a factor of 2, so on a 600-pixel screen
		// the last widget moves down 1200 units.
		float scale_comp = orig_scale.y / actual_scale.y;
		m_LastWidget.transform.localPosition -= scale_comp * (Vector3.up * Screen.height);
	}

	private IEnumerator FinishCredits()
	{
		if (m_IsStopping)
		{
			yield break;
		}
		m_IsStopping = true;
		StopAudio(1);
		TweenPanelTo(m_ScrollablePanel.GetComponent<UIPanel>(), 0.0f, 1.0f);
		// Waits past the one-second fades before warping.
		yield return new WaitForSeconds(1.5f);
		LevelLoader.WarpInstant(LevelLoaderData.Levels.Loader_StoryAndCut, false);
	}

	private bool InputEvent()
	{
		if (!Input.anyKeyDown)
		{
			return false;
		}
		if (Input.GetAxis("Menu") > 0.0f)
		{
			return true;
		}
		float now = Time.time;
		if (now - m_LastInput < 1.0f)
		{
			return true;
		}
		m_LastInput = now;
		return false;
	}

	private IEnumerator HandleMainPanel()
	{
		TweenPanelTo(m_Panel, 1.0f, 2.0f);
		yield return new WaitForSeconds(4.0f);
		TweenPanelTo(m_Panel, 0.0f, 2.0f);
		yield return new WaitForSeconds(2.0f);
	}

	private void TweenPanelTo(UIPanel inPanel, float inValue, float inDuration)
	{
		TweenParms parms = new TweenParms();
		parms.Prop("alpha", inValue);
		HOTween.To(inPanel, inDuration, parms);
	}

	private void StopAudio(int inDuration)
	{
		TweenParms parms = new TweenParms();
		parms.Prop("volume", 0);
		HOTween.To(m_Audio, inDuration, parms);
	}

	private void MakePixelPerfect()
	{
		foreach (UILabel label in m_Labels)
		{
			label.MakePixelPerfect();
		}
	}
}
