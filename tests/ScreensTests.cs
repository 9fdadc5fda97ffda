/*
 * Checks the menu screens by building each one as the game's menus hold it, then stepping the
 * engine, with times, keys, axes and saved values set on the engine or the slot store. Daily news
 * fetches its text over HTTP, so Serve starts a local HttpListener answered on a background thread
 * and points the engine's WWW host at it. The instance keeps that listener until Dispose closes
 * it. Screens are wired while inactive and then activated, so their fields are already set when
 * they start.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;
using static HudScene;

/// <summary>
/// The screens: daily bonus, daily news, credits, congratulations, and the save on quit, on scenes
/// built as the game's menus hold them.
/// </summary>
public class ScreensTests : IDisposable
{
	private HttpListener m_Listener;
	/// <summary>
	/// Counts answered requests. The listener thread raises it with Interlocked while the test
	/// thread polls it.
	/// </summary>
	private int m_Served;

	public ScreensTests()
	{
		Engine.Reset();
		// A static flag, set again for every instance, so the daily bonus panel opens once loaded.
		DailyBonus.m_ShowPanelAfterLoad = true;
	}

	public void Dispose()
	{
		// Closing the listener makes the pending GetContext throw, which ends the serving thread
		// through its catch.
		if (m_Listener != null)
		{
			m_Listener.Close();
		}
	}

	private static void Run(float inSeconds, float inDeltaTime = 0.1f)
	{
		// The 0.001 margin keeps float sums from adding a step. Run(0.5f) takes 5 steps of 0.1
		// even when the running total lands just under 0.5.
		for (float t = 0.0f; t < inSeconds - 0.001f; t += inDeltaTime)
		{
			Engine.Step(inDeltaTime);
		}
	}

	/// <summary>
	/// The save as the game leaves it when it was last played inDaysAgo days ago on streak day
	/// inStreakDay.
	/// </summary>
	private static void LastPlayed(int inDaysAgo, int inStreakDay)
	{
		// The timestamp is written with DateTime.ToString in the current culture, the form these
		// tests expect DailyBonus to read back.
		SlotManager.SetStringLocal("KEY_TIMESTAMP_LAST_PLAYED", DateTime.Now.AddDays(-inDaysAgo).ToString());
		SlotManager.SetIntLocal("KEY_BONUS_COUNT", inStreakDay);
	}

	[Fact]
	public void DailyBonusShowsTheStreakDaysSpriteAndItsMultiplier()
	{
		// Last played yesterday on streak day 2. The screen shows the third of the five sprites
		// with the Today label and reports a modifier of 0.4.
		LastPlayed(1, 2);
		GameObject panel = new GameObject("DailyBonus");
		panel.SetActive(false);
		panel.AddComponent<UIPanel>().enabled = false;
		DailyBonus bonus = panel.AddComponent<DailyBonus>();
		bonus.m_DailySprites = new UISprite[5];
		bonus.m_DailyDayTexts = new UILabel[5];
		for (int i = 0; i < 5; i++)
		{
			bonus.m_DailySprites[i] = Child(panel, "Day" + i).AddComponent<UISprite>();
			bonus.m_DailyDayTexts[i] = Child(panel, "DayText" + i).AddComponent<UILabel>();
		}
		panel.SetActive(true);
		Engine.Step(0.1f);

		Assert.True(panel.activeSelf);
		Assert.True(panel.GetComponent<UIPanel>().enabled);
		Assert.Equal(new[] { false, false, true, false, false }, Array.ConvertAll(bonus.m_DailySprites, s => s.enabled));
		Assert.Equal("Today", bonus.m_DailyDayTexts[2].text);
		Assert.Equal(0.4f, DailyBonus.GetBonusModifier());

		// The continue button closes the panel. Writing the bonus then moves the streak to 3, and
		// because the game now counts as played today, the modifier drops to 0.
		panel.SendMessage("OnContinueButtonPressed", panel);
		Assert.False(panel.activeSelf);

		DailyBonus.WriteDailyBonus();
		Assert.Equal(3, SlotManager.GetIntLocal("KEY_BONUS_COUNT", 0));
		Assert.Equal(0.0f, DailyBonus.GetBonusModifier());
	}

	[Fact]
	public void DailyBonusStreakGoesUpOnConsecutiveDaysOnly()
	{
		// Played today: no bonus, and the streak stays.
		LastPlayed(0, 3);
		DailyBonus.WriteDailyBonus();
		Assert.Equal(0.0f, DailyBonus.GetBonusModifier());
		Assert.Equal(3, SlotManager.GetIntLocal("KEY_BONUS_COUNT", 0));

		// Yesterday: the next day, up to the fifth.
		LastPlayed(1, 4);
		Assert.Equal(1.0f, DailyBonus.GetBonusModifier());
		// A streak already at 5 stays at 5 the next day.
		LastPlayed(1, 5);
		DailyBonus.WriteDailyBonus();
		Assert.Equal(5, SlotManager.GetIntLocal("KEY_BONUS_COUNT", 0));

		// Longer ago, or never: day 1 again.
		LastPlayed(2, 4);
		DailyBonus.WriteDailyBonus();
		Assert.Equal(1, SlotManager.GetIntLocal("KEY_BONUS_COUNT", 0));
		// With the saves cleared there is no last-played time, and the modifier is 0.2, as for a
		// first day.
		PlayerPrefs.DeleteAll();
		Assert.Equal(0.2f, DailyBonus.GetBonusModifier());
	}

	/// <summary>
	/// Serves inStatus and inBody for every request on a free port of this machine, and points the
	/// engine's WWW at it.
	/// </summary>
	private void Serve(int inStatus, string inBody)
	{
		// Binding to port 0 lets the system pick a free port. The probe is stopped so the
		// HttpListener can take that port.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		m_Listener = new HttpListener();
		m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		m_Listener.Start();
		// The thread keeps its own reference to this listener instance.
		HttpListener listener = m_Listener;
		new Thread(() =>
		{
			try
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					// Only the news file's path gets the body, and any other path gets an empty
					// one, both with the given status.
					byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/news_android.txt" ? inBody : "");
					context.Response.StatusCode = inStatus;
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
					Interlocked.Increment(ref m_Served);
				}
			}
			catch (Exception)
			{
				// The listener was closed.
			}
		}) { IsBackground = true }.Start();
		// The engine's WWW requests go to this local host and port instead of the real one.
		Engine.WwwHost = "127.0.0.1:" + port;
	}

	private static DailyNews BuildNews()
	{
		GameObject root = new GameObject("DailyNews");
		// The labels and scroll bar are wired while the object is inactive, so DailyNews sees them
		// set when it is activated.
		root.SetActive(false);
		DailyNews news = root.AddComponent<DailyNews>();
		news.m_TextLabel = Child(root, "Text").AddComponent<UILabel>();
		news.m_TextLabel.transform.localPosition = new Vector3(0.05f, 0.0f, 0.0f);
		news.m_TextLabel.transform.localScale = new Vector3(0.02f, 0.02f, 1.0f);
		news.m_LastLabel = Child(root, "Last").AddComponent<UILabel>();
		news.m_ScrollBar = Child(root, "ScrollBar").AddComponent<UIScrollBar>();
		root.SetActive(true);
		return news;
	}

	/// <summary>
	/// Runs frames (with a little real time for the download) until the fetched text has come in
	/// and the ticker has started to move.
	/// </summary>
	private static void RunUntilFetched(DailyNews inNews)
	{
		// At most 500 rounds. The sleep gives the download thread real time, and a scroll value
		// above 0 shows the text came in and the ticker moved.
		for (int i = 0; i < 500 && inNews.m_ScrollBar.scrollValue == 0.0f; i++)
		{
			Engine.Step(0.1f);
			Thread.Sleep(5);
		}
	}

	[Fact]
	public void DailyNewsShowsTheFetchedTextAndScrollsIt()
	{
		Serve(200, "Zombies seen near the old dam");
		DailyNews news = BuildNews();
		Assert.Equal(1280.0f, news.transform.localScale.x);
		RunUntilFetched(news);

		Assert.Equal("Zombies seen near the old dam", news.m_TextLabel.text);
		// The last label follows right after the text: 29 glyphs half a line wide, at the label's scale.
		Assert.Equal(0.05f + 14.5f * 0.02f, news.m_LastLabel.transform.localPosition.x, 4);

		// 14.5 wide scrolls in 11.6 s, then starts over.
		float start = news.m_ScrollBar.scrollValue;
		// 5.8 s is half of 11.6, so the ticker has moved about half the bar. Six seconds more pass
		// the end, and it starts again near 0.
		Run(5.8f);
		Assert.InRange(news.m_ScrollBar.scrollValue - start, 0.45f, 0.55f);
		Run(6.0f);
		Assert.InRange(news.m_ScrollBar.scrollValue, 0.0f, 0.1f);
	}

	[Fact]
	public void DailyNewsShowsNothingWhenTheFetchFails()
	{
		Serve(404, "Not here");
		DailyNews news = BuildNews();
		news.m_TextLabel.text = "...";
		// Waits until the listener has answered once, then gives the failed response real time and
		// frames to be handled.
		for (int i = 0; i < 500 && m_Served == 0; i++)
		{
			Engine.Step(0.1f);
			Thread.Sleep(5);
		}
		Thread.Sleep(200);
		Run(2.0f);
		Assert.Equal(1, m_Served);

		Assert.Equal("...", news.m_TextLabel.text);
		Assert.Equal(0.0f, news.m_LastLabel.transform.localPosition.x);
		Assert.Equal(0.0f, news.m_ScrollBar.scrollValue);
		// A 404 leaves the label, the last label's position and the scroll as they were, and logs
		// no error.
		Assert.Empty(Engine.LoggedErrors);
	}

	private static Credits BuildCredits(out UIPanel outScrollPanel, out UIWidget outLast, out UIScrollBar outScrollBar)
	{
		GameObject root = new GameObject("CreditsRoot");
		// Everything is wired while inactive. The root's UIStretch stays disabled, and the Title
		// label is added before TheEnd, so it is the first label found in the children.
		root.SetActive(false);
		root.AddComponent<UIStretch>().enabled = false;
		GameObject main = Child(root, "Credits");
		main.AddComponent<UIPanel>();
		Credits credits = main.AddComponent<Credits>();
		credits.m_Audio = main.AddComponent<AudioSource>();
		GameObject scroll = Child(main, "Scroll");
		credits.m_ScrollablePanel = scroll.AddComponent<UIDraggablePanel>();
		outScrollPanel = scroll.AddComponent<UIPanel>();
		Child(scroll, "Title").AddComponent<UILabel>().transform.localPosition = new Vector3(10.4f, -3.6f, 0.0f);
		outLast = credits.m_LastWidget = Child(scroll, "TheEnd").AddComponent<UILabel>();
		outScrollBar = Child(main, "ScrollBar").AddComponent<UIScrollBar>();
		root.SetActive(true);
		return credits;
	}

	[Fact]
	public void CreditsFadeScrollAndWarpToTheStoryLoader()
	{
		Credits credits = BuildCredits(out UIPanel scroll_panel, out UIWidget last, out UIScrollBar scroll_bar);
		UIPanel main_panel = credits.GetComponent<UIPanel>();
		// After 0.5 s the main panel is still clear and the last widget has been placed at -720.
		Run(0.5f);
		Assert.Equal(0.0f, main_panel.alpha);
		Assert.Equal(-720.0f, last.transform.localPosition.y);

		// The title fades in, stays and fades out before the scroll starts.
		Run(3.0f);
		Assert.Equal(1.0f, main_panel.alpha);
		Run(4.0f);
		Assert.Equal(0.0f, main_panel.alpha);
		Assert.InRange(scroll_bar.scrollValue, 0.0f, 0.05f);
		Run(10.0f);
		Assert.InRange(scroll_bar.scrollValue, 0.45f, 0.55f);
		// The title label, placed at (10.4, -3.6), has moved to whole units.
		Assert.Equal(new Vector3(10.0f, -4.0f, 0.0f), credits.GetComponentInChildren<UILabel>().transform.localPosition);

		// By 29.5 s the scroll is at its end, the scroll panel and music are faded out, and the
		// story loader has been requested.
		Run(12.0f);
		Assert.Equal(1.0f, scroll_bar.scrollValue);
		Assert.Equal(0.0f, scroll_panel.alpha);
		Assert.Equal(0.0f, credits.m_Audio.volume);
		Assert.Equal(new[] { "Loader_StoryAndCut" }, Engine.LoadedLevels);
	}

	[Fact]
	public void CreditsAreSkippedByASecondKeyPressWithinASecond()
	{
		BuildCredits(out _, out _, out _);
		// One held press does not skip, not even 2 s later. A press, release and second press
		// within a second does load the story loader.
		Run(10.0f);
		Engine.SetKey(KeyCode.Space, true);
		Run(0.5f);
		Engine.SetKey(KeyCode.Space, false);
		Run(2.0f);
		Assert.Empty(Engine.LoadedLevels);

		Engine.SetKey(KeyCode.Space, true);
		Engine.SetKey(KeyCode.Space, false);
		Run(0.5f);
		Engine.SetKey(KeyCode.Space, true);
		Run(2.0f);
		Assert.Equal(new[] { "Loader_StoryAndCut" }, Engine.LoadedLevels);
	}

	[Fact]
	public void CongratulationsUnlockNewGamePlusSaveAndWarp()
	{
		new GameObject("Congratulations").AddComponent<Congratulations>();
		// Nothing happens until about 20 s. By 20.5 s new game plus is unlocked, saved as 1 and
		// the congratulations level is loaded.
		Run(19.5f);
		Assert.False(NewGamePlus.IsNewGamePlus());
		Assert.Empty(Engine.LoadedLevels);

		Run(1.0f);
		Assert.True(NewGamePlus.IsNewGamePlus());
		Assert.Equal((object)1, Engine.SavedPrefs["NEW_GAME_PLUS"]);
		Assert.Equal(new[] { "Desert_Congratulations" }, Engine.LoadedLevels);
		Assert.Empty(Engine.LoggedErrors);
	}

	[Fact]
	public void CongratulationsAreSkippedByTheMenuInput()
	{
		new GameObject("Congratulations").AddComponent<Congratulations>();
		Run(3.0f);
		// The Menu axis with Escape held skips the wait at 3 s, with the same unlock and level
		// load.
		Engine.SetAxis("Menu", 1.0f);
		Engine.SetKey(KeyCode.Escape, true);
		Run(0.2f);
		Assert.True(NewGamePlus.IsNewGamePlus());
		Assert.Equal(new[] { "Desert_Congratulations" }, Engine.LoadedLevels);
	}

	[Fact]
	public void TheGameSavesOnQuit()
	{
		new GameObject("ApplicationStatus").AddComponent<ApplicationStatus>();
		Run(0.2f);
		Engine.SetApplicationPaused(true);
		Engine.SetApplicationPaused(false);
		// Availability is set after the pause and resume, so the saved 1 can only come from the
		// save on quit.
		NewGamePlus.SetAvailable(true);
		Engine.Quit();

		Assert.True(Engine.HasQuit);
		Assert.Equal((object)1, Engine.SavedPrefs["NEW_GAME_PLUS"]);
		Assert.Empty(Engine.LoggedErrors);
	}
}
