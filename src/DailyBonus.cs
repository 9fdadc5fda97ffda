/*
 * Tracks a daily play streak in local slot storage and shows it on a panel. GetBonus compares
 * today's date with the stored last-played date: the same day gives 0, the next day gives the
 * stored streak plus one capped at 5, and a longer gap restarts at 1. WriteDailyBonus stores that
 * streak and the current time, and GetBonusModifier maps it to a multiplier. The panel is shown
 * once per load, through the static m_ShowPanelAfterLoad, and highlights the current day's sprite.
 */
using UnityEngine;
using System;

public class DailyBonus : MonoBehaviour
{

    public UISprite[] m_DailySprites;
    public UILabel[] m_DailyDayTexts;

    private static readonly string KEY_TIMESTAMP_LAST_PLAYED = "KEY_TIMESTAMP_LAST_PLAYED";
    private static readonly string KEY_BONUS_COUNT = "KEY_BONUS_COUNT";

    private static readonly int BONUS_COUNT = 5;
    /// <summary>
    /// Indexed by streak minus one; for example, day 3 gives 0.4, and day 5 gives 1.
    /// </summary>
    private static readonly float[] BONUS_ADD_MULTIPLIERS = new float[5] { 0.2f, 0.3f, 0.4f, 0.5f, 1f };

    public static bool m_ShowPanelAfterLoad = true;

    private void Awake()
    {
        UIStretch stretch = GetComponent<UIStretch>();
        if (stretch != null)
        {
            stretch.enabled = true;
        }
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            panel.enabled = true;
        }
    }

    private void Start()
    {
        bool canShowPanel = CanShowPanel();
        ShowPanel(canShowPanel);
        if (canShowPanel)
        {
            SelectDateBonus();
        }
    }

    private void OnContinueButtonPressed(GameObject inSender)
    {
        ShowPanel(false);
    }

    private void SelectDateBonus()
    {
        int bonus = GetBonus();
        // The clamp makes a streak longer than the sprite count highlight the last sprite.
        bonus = Mathf.Clamp(bonus, 1, m_DailySprites.Length);
        int select_index = bonus - 1;
        for (int i = 0; i < m_DailySprites.Length; i++)
        {
            UISprite sprite = m_DailySprites[i];
            // The assignment enables only the sprite at select_index and reuses the result; labels
            // for the other days keep their text.
            bool show_today = sprite.enabled = select_index == i;
            if (show_today)
            {
                m_DailyDayTexts[i].text = "Today";
            }
        }
    }

    private bool CanShowPanel()
    {
        if (!m_ShowPanelAfterLoad)
        {
            return false;
        }
        int bonus = GetBonus();
        return bonus > 0;
    }

    private void ShowPanel(bool inShow)
    {
        gameObject.SetActive(inShow);
        if (inShow)
        {
            // Cleared once shown, so later scene loads in the same run skip the panel.
            m_ShowPanelAfterLoad = false;
        }
    }




    // STATIC

    public static float GetBonusModifier()
    {
        {
            int bonus = GetBonus();
            // A bonus of 0 means the player already played today, so there is no multiplier.
            if (bonus == 0)
            {
                return 0.0f;
            }
            int index = bonus - 1;
            return BONUS_ADD_MULTIPLIERS[index];
        }
    }

    public static void WriteDailyBonus()
    {
        int bonus = GetBonus();
        if (bonus > 0)
        {
            // On a second play the same day, the stored streak stays unchanged while the timestamp
            // is refreshed.
            WriteBonus(bonus);
        }
        WriteTimeStamp(KEY_TIMESTAMP_LAST_PLAYED, DateTime.Now);
    }

    private static int GetBonus()
    {
        DateTime date_last_played = GetTimeStampLastPlayed().Date;
        DateTime date_now = DateTime.Now.Date;
        if (date_last_played == date_now)
        {
            return 0;
        }
        TimeSpan span = date_now - date_last_played;
        TimeSpan one_day = TimeSpan.FromDays(1);
        // For example, last played Monday: on Tuesday the span is one day and the streak grows; on
        // Wednesday it is two days and the streak resets to 1.
        if (span > one_day)
        {
            return 1;
        }
        return Mathf.Clamp(GetLastBonus() + 1, 1, BONUS_COUNT);
    }

    private static int GetLastBonus()
    {
        return SlotManager.GetIntLocal(KEY_BONUS_COUNT, 0);
    }

    private static void WriteBonus(int inBonus)
    {
        SlotManager.SetIntLocal(KEY_BONUS_COUNT, inBonus);
    }

    private static DateTime GetTimeStampLastPlayed()
    {
        return GetTimeStamp(KEY_TIMESTAMP_LAST_PLAYED);
    }

    private static void WriteTimeStamp(string inKey, DateTime inDateTime)
    {
        // Written with DateTime.ToString and read back with DateTime.TryParse, both using the
        // current culture.
        SlotManager.SetStringLocal(inKey, inDateTime.ToString());
    }

    private static DateTime GetTimeStamp(string inKey)
    {
        string data = SlotManager.GetStringLocal(inKey, string.Empty);
        // A missing or unparsable stamp becomes DateTime.MinValue, which GetBonus sees as a long
        // gap, giving a streak of 1.
        if (data == string.Empty)
        {
            return DateTime.MinValue;
        }
        DateTime time_stamp;
        bool success = DateTime.TryParse(data, out time_stamp);
        if (!success)
        {
            return DateTime.MinValue;
        }
        return time_stamp;
    }

}
