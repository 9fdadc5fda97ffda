/*
 * Shows queued reward texts one at a time on a panel. Each text fades in over 0.5 s, stays for 2 s
 * of compensated world time and fades out over 0.5 s. The static ShowReward forwards to the
 * instance set in Awake. AddReward queues the text and starts the display coroutine when none is
 * running. That coroutine drains the queue, so texts added meanwhile are shown in turn, and it
 * hides the panel once the queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class LootRewardGUI : MonoBehaviour
{
    private UIPanel m_Panel;
    private UILabel m_Label;
    private bool m_IsRunning = false;
    /// <summary>
    /// Texts waiting to be shown; AddReward appends and DisplayRewards takes them in arrival order.
    /// </summary>
    private Queue<string> m_TextToDisplay = new Queue<string>();

    private static LootRewardGUI m_THIS;

    private void Awake()
    {
        m_THIS = this;
        m_Panel = GetComponent<UIPanel>();
        m_Label = GetComponentInChildren<UILabel>();
    }

    private void Start()
    {
        // A reward already showing (given after Awake) keeps the panel up.
        m_Panel.gameObject.SetActive(m_IsRunning);
        m_Panel.enabled = true;
    }

    private void Destroy()
    {
        m_THIS = null;
    }

    public static void ShowReward(string inText)
    {
        // Texts given while no instance exists are dropped.
        if (m_THIS == null) return;
        m_THIS.AddReward(inText);
    }

    private void AddReward(string inText)
    {
        m_TextToDisplay.Enqueue(inText);
        // m_IsRunning is set on the coroutine's first line, which runs inside StartCoroutine, so
        // only one display loop runs at a time and later texts join its queue.
        if (!m_IsRunning)
        {
            m_Panel.gameObject.SetActive(true);
            StartCoroutine(DisplayRewards());
        }
    }

    private IEnumerator DisplayRewards()
    {
        m_IsRunning = true;
        while (m_TextToDisplay.Count > 0)
        {
            string text = m_TextToDisplay.Dequeue();
            m_Label.text = text;
            // Each text starts fully transparent before its fade-in.
            m_Panel.alpha = 0.0f;
            yield return StartCoroutine(FadeIn(0.5f));
            yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(2.0f));
            yield return StartCoroutine(FadeOut(0.5f));
        }
        m_Panel.gameObject.SetActive(false);
        m_IsRunning = false;
    }

    private IEnumerator FadeIn(float inDuration)
    {
        TimedObjectWorld end_time = new TimedObjectWorld(inDuration);
        float time;
        do
        {
            time = Time.time;

            // Fraction of time left (world time turned back into real time); e.g. 0.2 s left of
            // 0.5 gives 0.4, so alpha is 0.6.
            float t = (end_time - time) * TimeManager.WorldTimeCompensation / inDuration;
            t = Mathf.Clamp01(1.0f - t);
            m_Panel.alpha = t;

            yield return null;
        } while (time < end_time);

        m_Panel.alpha = 1.0f;
    }

    private IEnumerator FadeOut(float inDuration)
    {
        TimedObjectWorld end_time = new TimedObjectWorld(inDuration);
        float time;
        do
        {
            time = Time.time;

            // Same remaining fraction as in FadeIn, used directly as alpha; e.g. 0.1 s left of 0.5
            // gives 0.2.
            float t = (end_time - time) * TimeManager.WorldTimeCompensation / inDuration;
            t = Mathf.Clamp01(t);
            m_Panel.alpha = t;

            yield return null;

        } while (time < end_time);

        m_Panel.alpha = 0.0f;
    }
}
