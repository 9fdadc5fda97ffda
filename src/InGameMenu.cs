/*
 * Opens and closes the overlays shown over gameplay: the pause menu, an augmentation room loaded
 * as an additive level, mini-games and an end-of-mission statistics screen. Public static entry
 * points forward to the single enabled instance. Each overlay has an open flag against double
 * opening and a coroutine. That coroutine turns on render-to-texture and the time profile over a
 * few frames, then locks controls with EnableControls(false). Closing undoes the same steps and
 * calls EnableControls(true). The pause menu is toggled by the menu button and also opens 5 s
 * after the player dies.
 */
using UnityEngine;
using System;
using System.Collections;

public class InGameMenu : MonoBehaviour
{
    /// <summary>
    /// True while the component is enabled and no overlay has taken the controls; OnMenu ignores
    /// the menu button when false, except to close the pause menu.
    /// </summary>
    public static bool IsEnabled { get; set; }
    
    /// <summary>
    /// Links a mini-game's scene object with its type and script; OpenMiniGame uses the first
    /// holder whose m_Type matches the request.
    /// </summary>
    [Serializable]
    public class MiniGameHolder
    {
        public GameObject m_MiniGame;
        public MiniGameBase.MiniGameType m_Type;
        public MiniGameBase m_MiniGameScript;
    }

    /// <summary>
    /// Pause menu objects; hidden in Awake, shown by OpenMenuDelayed and hidden again by CloseMenu.
    /// </summary>
    public GameObject[] m_MenuGameObjects;
    public MiniGameHolder[] m_MiniGames;
    /// <summary>
    /// Enabled as the first step of every overlay's opening and turned off when that overlay
    /// closes.
    /// </summary>
    public RenderToTextureBase m_RenderToTextureMenu;
    public InGameMenuTimeProfile m_TimeProfile;

    /// <summary>
    /// The instance the static entry points forward to; set in OnEnable and cleared in OnDisable.
    /// </summary>
    protected static InGameMenu m_THIS;

    private void Awake()
    {
        // Every menu and mini-game object starts hidden; each is shown only by its own open
        // coroutine.
        foreach (GameObject go in m_MenuGameObjects) go.SetActive(false);
        foreach (MiniGameHolder holder in m_MiniGames) holder.m_MiniGame.SetActive(false);
    }

    private void OnEnable()
    {
        m_THIS = this;
        IsEnabled = true;
        // Both handlers are removed again in OnDisable, so a disabled menu reacts to neither the
        // button nor a death.
        ControllerManager.GetButton(ControllerManager.ButtonType.Menu).OnButtonStateChanged += OnMenu;
        PlayerStatus.OnDeath += OnPlayerDeath;
    }

    private void OnDisable()
    {
        ControllerManager.GetButton(ControllerManager.ButtonType.Menu).OnButtonStateChanged -= OnMenu;
        PlayerStatus.OnDeath -= OnPlayerDeath;
        // Closing here restores controls when the component goes away with the pause menu open,
        // unless an open is still mid-way (m_MenuBlocked); the flags are cleared after it.
        CloseMenu();
        IsEnabled = false;
        m_THIS = null;
    }

    #region Controls management
    /// <summary>
    /// Controller states recorded by EnableControls(false); with these defaults a restore before
    /// any record turns every control on.
    /// </summary>
    private bool m_MovingEnabled = true;
    private bool m_LookingEnabled = true;
    private bool m_ShootingEnabled = true;
    private bool m_AbilityEnabled = true;
    private bool m_UseEnabled = true;
    private bool m_InterractionEnabled = true;
    private bool m_BloodEnabled = true;

    /// <summary>
    /// With false it records which controls and the blood overlay were on, then turns them all off.
    /// With true it turns back on only the recorded ones and never switches anything off. A second
    /// false before the matching true records the already-cleared states, so each false needs to be
    /// paired with one true.
    /// </summary>
    private void EnableControls(bool inEnable)
    {
        if (!inEnable)
        {
            m_MovingEnabled = ControllerManager.MovingEnabled;
            m_LookingEnabled = ControllerManager.LookingEnabled;
            m_ShootingEnabled = ControllerManager.ShootingEnabled;
            m_AbilityEnabled = ControllerManager.AbilityEnabled;
            m_UseEnabled = ControllerManager.UseEnabled;
            m_InterractionEnabled = ControllerManager.InterractionEnabled;
            m_BloodEnabled = GUIManager.GetVisibleGUIPart(GUIManager.AnchorType.Blood);
            ControllerManager.MovingEnabled = false;
            ControllerManager.LookingEnabled = false;
            ControllerManager.ShootingEnabled = false;
            ControllerManager.AbilityEnabled = false;
            ControllerManager.UseEnabled = false;
            ControllerManager.InterractionEnabled = false;
            GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Blood, false);
        }
        else
        {
            if (m_MovingEnabled) ControllerManager.MovingEnabled = true;
            if (m_LookingEnabled) ControllerManager.LookingEnabled = true;
            if (m_ShootingEnabled) ControllerManager.ShootingEnabled = true;
            if (m_AbilityEnabled) ControllerManager.AbilityEnabled = true;
            if (m_UseEnabled) ControllerManager.UseEnabled = true;
            if (m_InterractionEnabled) ControllerManager.InterractionEnabled = true;
            if (m_BloodEnabled) GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Blood, true);
        }

        // These HUD parts, the menu button flag and the cursor lock follow inEnable directly, with
        // no recorded state.
        GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.TopLeft, inEnable);
        GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Message, inEnable);
        GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Speech, inEnable);
        GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.Objective, inEnable);
        GUIManager.SetVisibleGUIPart(GUIManager.AnchorType.HPBars, inEnable);
        ControllerManager.MenuEnabled = inEnable;
        if (PlayerStatus.Player != null) PlayerStatus.Player.LockCursor = inEnable;
    }

    #endregion

    #region Augmentation Menu
    private bool m_AugmentationMenuOpened = false;
    private AugmentationMenuID m_AugmentationMenu = null;
    private System.Action m_OnAugmentationApplied;
    private System.Action m_OnAugmentationCanceled;

    public static void StartAugmentationMenu(AudioClip inStartClip, System.Action inOnAugmentationApplied, System.Action inOnAugmentationCanceled)
    {
        m_THIS.OpenAugmentationMenu(inStartClip, inOnAugmentationApplied, inOnAugmentationCanceled);
    }

    private void OpenAugmentationMenu(AudioClip inStartClip, System.Action inOnAugmentationApplied, System.Action inOnAugmentationCanceled)
    {
        // The flag is set on the coroutine's first line, which runs inside StartCoroutine, so a
        // second call arriving at once is already rejected.
        if (m_AugmentationMenuOpened) return;

        m_OnAugmentationApplied = inOnAugmentationApplied;
        m_OnAugmentationCanceled = inOnAugmentationCanceled;
        StartCoroutine(OpenAugmentationMenuDelayed(inStartClip));
    }

    private IEnumerator OpenAugmentationMenuDelayed(AudioClip inStartClip)
    {
        m_AugmentationMenuOpened = true;
        EnableControls(false);
        ScreenFader.FadeToBlack(0.5f);
        // The room loads additively while the screen fades; the coroutine waits out the 0.5 s fade
        // first and then the load itself.
        AsyncOperation synchro_object = Application.LoadLevelAdditiveAsync(LevelLoaderData.Levels.AugmentationRoom.ToString());
        yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(0.5f));
        yield return synchro_object;

        // Collection and asset unloading happen while the screen is still black.
        System.GC.Collect();
        Resources.UnloadUnusedAssets();

        m_AugmentationMenu = FindObjectOfType(typeof(AugmentationMenuID)) as AugmentationMenuID;
        // Without the menu object the opening is undone, the flag is cleared and neither callback
        // ever fires.
        if (m_AugmentationMenu == null)
        {
            Debug.LogError("Failed to load AugmentationMenu!");
            m_AugmentationMenuOpened = false;
            ScreenFader.FadeIn(0.5f);
            EnableControls(true);
            yield break;
        }

        // Render-to-texture and the time profile are switched on in separate frames before the
        // screen fades back in.
        m_RenderToTextureMenu.enabled = true;
        yield return null;
        m_TimeProfile.ActivateProfile();
        yield return null;
        AudioSource.PlayClipAtPoint(inStartClip, m_AugmentationMenu.transform.position);
        // Removed again at the start of CloseAugmentationMenuDelayed, so only one apply or cancel
        // is handled per opening.
        AugmentationMenuBtnScript.OnAugmentationApplied += OnAugmentationApplied;
        AugmentationMenuBtnScript.OnAugmentationCanceled += OnAugmentationCanceled;
        ScreenFader.FadeIn(0.5f);
        m_AugmentationMenu.SetupCamera();
        m_AugmentationMenu.enabled = true;
        // The HUD camera and its audio listener stay off until CloseAugmentationMenuDelayed turns
        // them back on.
        CameraProfileManager.HUDCamera.enabled = false;
        CameraProfileManager.HUDCamera.GetComponent<AudioListener>().enabled = false;
    }

    private void OnAugmentationApplied()
    {
        StartCoroutine(CloseAugmentationMenuDelayed(m_OnAugmentationApplied));
    }

    private void OnAugmentationCanceled()
    {
        StartCoroutine(CloseAugmentationMenuDelayed(m_OnAugmentationCanceled));
    }

    private IEnumerator CloseAugmentationMenuDelayed(System.Action inCallback)
    {
        AugmentationMenuBtnScript.OnAugmentationApplied -= OnAugmentationApplied;
        AugmentationMenuBtnScript.OnAugmentationCanceled -= OnAugmentationCanceled;
        ScreenFader.FadeToBlack(0.5f);
        yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(0.5f));
        Destroy(m_AugmentationMenu.gameObject);
        CameraProfileManager.HUDCamera.enabled = true;
        CameraProfileManager.HUDCamera.GetComponent<AudioListener>().enabled = true;

        // The caller's action runs after the room is destroyed and the HUD camera is back, but
        // before controls return.
        if (inCallback != null) inCallback();

        System.GC.Collect();
        Resources.UnloadUnusedAssets();

        m_RenderToTextureMenu.enabled = false;
        m_TimeProfile.DeactivateProfile();

        // Cleared only now, so a new augmentation menu can't be opened during the closing fade.
        m_AugmentationMenuOpened = false;
        DatabaseWrapper.ReadActualAugmentations();
        ScreenFader.FadeIn(0.5f);
        EnableControls(true);
    }
    #endregion

    #region Shooting Range
    private bool m_MiniGameOpened = false;
    private MiniGameHolder m_CurrentMiniGame = null;
    /// <summary>
    /// Stored by OpenMiniGame and called only after the mini-game has closed.
    /// </summary>
    private IMiniGameDelegates.OnSuccessDelegate m_OnSuccess = null;
    private IMiniGameDelegates.OnFailedDelegate m_OnFailed = null;

    public static void StartMiniGame(MiniGameBase.MiniGameType inType, IMiniGameDelegates.OnSuccessDelegate inOnSuccess, IMiniGameDelegates.OnFailedDelegate inOnFailed, string inParameter)
    {
        m_THIS.OpenMiniGame(inType, inOnSuccess, inOnFailed, inParameter);
    }

    /// <summary>
    /// Reverses OpenMiniGameDelayed; does nothing when no mini-game is open.
    /// </summary>
    private void CloseMiniGame()
    {
        if (!m_MiniGameOpened) return;
        m_CurrentMiniGame.m_MiniGame.SetActive(false);
        m_RenderToTextureMenu.enabled = false;
        m_TimeProfile.DeactivateProfile();
        m_CurrentMiniGame.m_MiniGameScript.OnSuccess -= OnMiniGameSuccess;
        m_CurrentMiniGame.m_MiniGameScript.OnFailed -= OnMiniGameFailed;
        EnableControls(true);
        m_MiniGameOpened = false;
        m_CurrentMiniGame = null;
    }

    private void OpenMiniGame(MiniGameBase.MiniGameType inType, IMiniGameDelegates.OnSuccessDelegate inOnSuccess, IMiniGameDelegates.OnFailedDelegate inOnFailed, string inParameter)
    {
        // Only one mini-game at a time; an unknown type returns silently and neither callback
        // fires.
        if (m_MiniGameOpened) return;
        m_CurrentMiniGame = null;
        foreach(MiniGameHolder holder in m_MiniGames) 
            if (holder.m_Type == inType)
            {
                m_CurrentMiniGame = holder;
                break;
            }
        if (m_CurrentMiniGame == null) return;

        m_OnSuccess = inOnSuccess;
        m_OnFailed = inOnFailed;

        StartCoroutine(OpenMiniGameDelayed(inParameter));
        // Marked open at once although the mini-game appears only over the next frames, so
        // repeated calls are ignored meanwhile.
        m_MiniGameOpened = true;
    }

    private IEnumerator OpenMiniGameDelayed(string inParameter)
    {
        m_RenderToTextureMenu.enabled = true;
        yield return null;
        m_CurrentMiniGame.m_MiniGame.SetActive(true);
        yield return null;
        // The parameter reaches the script before it starts; result events are hooked only after
        // controls are locked.
        m_CurrentMiniGame.m_MiniGameScript.SetParameter(inParameter);
        m_CurrentMiniGame.m_MiniGameScript.StartMiniGame();
        m_TimeProfile.ActivateProfile();
        yield return null;
        EnableControls(false);
        m_CurrentMiniGame.m_MiniGameScript.OnSuccess += OnMiniGameSuccess;
        m_CurrentMiniGame.m_MiniGameScript.OnFailed += OnMiniGameFailed;
    }

    /// <summary>
    /// Closes first and reports the reward a second later in scaled time; failure below reports
    /// immediately.
    /// </summary>
    private void OnMiniGameSuccess(int inMoneyReward)
    {
        CloseMiniGame();
        StartCoroutine(FireDelayedOnSuccess(inMoneyReward));
    }

    private IEnumerator FireDelayedOnSuccess(int inMoneyReward)
    {
        yield return new WaitForSeconds(1.0f);
        if (m_OnSuccess != null) m_OnSuccess(inMoneyReward);
    }

    private void OnMiniGameFailed()
    {
        CloseMiniGame();
        if (m_OnFailed != null) m_OnFailed();
    }
    #endregion

    #region Menu
    /// <summary>
    /// Set by BlockMenu; stops OpenMenu but not CloseMenu.
    /// </summary>
    private bool m_IsMenuExternallyBlocked = false;
    private bool m_MenuOpened = false;
    /// <summary>
    /// True while OpenMenuDelayed runs, so a close request during those frames is ignored.
    /// </summary>
    private bool m_MenuBlocked = false;
    private float m_MenuOpenedTime = 0.0f;

    /// <summary>
    /// Silently ignored when no InGameMenu is enabled.
    /// </summary>
    public static void BlockMenu(bool inBlock)
    {
        if (m_THIS == null) return;
        m_THIS.m_IsMenuExternallyBlocked = inBlock;
    }

    /// <summary>
    /// Only the press phase toggles the menu; release and other phases do nothing.
    /// </summary>
    private void OnMenu(ControllerManager.ButtonStateInfo inButtonState)
    {
        if (!IsEnabled && !m_MenuOpened) return;

        if (inButtonState.m_Phase == TouchPhase.Began) 
        {
            if (m_MenuOpened) CloseMenu();
            else OpenMenu();
        }
    }

    private void OnPlayerDeath()
    {
        StartCoroutine(ShowMenuAfterDeath());
    }

    /// <summary>
    /// Opens the pause menu after 5 s of compensated world time, unless the statistics screen is
    /// already up.
    /// </summary>
    private IEnumerator ShowMenuAfterDeath()
    {
        yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(5.0f));
        if (m_StatsOpened) yield break;
        OpenMenu();
    }

    private void CloseMenu()
    {
        // Both guards leave m_MenuOpened unchanged, so a rejected close can be repeated later.
        if (!m_MenuOpened) return;
        if (m_MenuBlocked) return;

        // Null checks let this run from OnDisable even if referenced objects are already
        // destroyed.
        foreach(GameObject go in m_MenuGameObjects)
            if (go != null) go.SetActive(false);
        if (m_RenderToTextureMenu != null) m_RenderToTextureMenu.enabled = false;
        if (m_TimeProfile != null) m_TimeProfile.DeactivateProfile();

        PauseMenuBtnScript.OnContinueGame -= CloseMenu;
        PauseMenuBtnScript.OnRestartGame -= OnRestart;
        PauseMenuBtnScript.OnExitGame -= OnExit;
        PauseMenuBtnScript.OnGiveUpGame -= OnGiveUp;

        // Adds real time spent in the menu, untouched by time scaling; e.g. opened at 100.0 s and
        // closed at 112.5 s adds 12.5 s.
        if (PlayerStatus.MissionStatistic != null) 
            PlayerStatus.MissionStatistic.TimeInMenu += Time.realtimeSinceStartup - m_MenuOpenedTime;
        EnableControls(true);
        GameSettings.ReloadConfiguration();
        m_MenuOpened = false;
    }

    private void OpenMenu()
    {
        // m_MenuOpened is set before the objects appear, so a second press during opening reaches
        // CloseMenu, which m_MenuBlocked rejects.
        if (m_MenuOpened) return;
        if (m_MenuBlocked || m_IsMenuExternallyBlocked) return;
        StartCoroutine(OpenMenuDelayed());
        m_MenuOpened = true;
        m_MenuOpenedTime = Time.realtimeSinceStartup;
    }

    private IEnumerator OpenMenuDelayed()
    {
        m_MenuBlocked = true;

        m_RenderToTextureMenu.enabled = true;
        yield return null;

        foreach (GameObject mgo in m_MenuGameObjects)
            mgo.SetActive(true);

        m_TimeProfile.ActivateProfile();
        yield return null;

        m_MenuBlocked = false;

        EnableControls(false);
        // Continue closes directly; restart, exit and give-up close through their own handlers.
        PauseMenuBtnScript.OnContinueGame += CloseMenu;
        PauseMenuBtnScript.OnRestartGame += OnRestart;
        PauseMenuBtnScript.OnExitGame += OnExit;
        PauseMenuBtnScript.OnGiveUpGame += OnGiveUp;
    }

    /// <summary>
    /// Each of these three handlers only calls CloseMenu.
    /// </summary>
    private void OnRestart()
    {
        CloseMenu();
    }

    private void OnExit()
    {
        CloseMenu();
    }

    private void OnGiveUp()
    {
        CloseMenu();
    }
    #endregion Menu

    // Statistics screen

    public SummarizationMenuScript m_Summarization;
    /// <summary>
    /// Also stops ShowMenuAfterDeath from opening the pause menu.
    /// </summary>
    private bool m_StatsOpened = false;

    public static void StartStatistics(SummarizationMenuScript.GameMode inMode, int inScore,
                                        int inCombos, float inScoreMultiplier)
    {
        // Forwards to the instance without a null check.
        m_THIS.OpenStats(inMode, inScore, inCombos, inScoreMultiplier);
    }

    private void CloseStats()
    {
        if (!m_StatsOpened) return;
        m_Summarization.gameObject.SetActive(false);
        m_RenderToTextureMenu.enabled = false;
        m_TimeProfile.DeactivateProfile();
        EnableControls(true);
        m_StatsOpened = false;
    }

    private void OpenStats(SummarizationMenuScript.GameMode inMode, int inScore,
                            int inCombos, float inScoreMultiplier)
    {
        // Set right after starting the coroutine, so repeated calls before the screen appears are
        // ignored.
        if (m_StatsOpened) return;
        StartCoroutine(OpenStatsDelayed(inMode, inScore, inCombos, inScoreMultiplier));
        m_StatsOpened = true;
    }

    private IEnumerator OpenStatsDelayed(SummarizationMenuScript.GameMode inMode, int inScore,
                                        int inCombos, float inScoreMultiplier)
    {
        m_RenderToTextureMenu.enabled = true;
        yield return null;
        // Mission time is read from the running statistic at the moment the screen fills in.
        m_Summarization.MissionTime = Common.ConvertTime(PlayerStatus.MissionStatistic.GetTimeInMission());
        m_Summarization.MissionScore = inScore;
        m_Summarization.Combos = inCombos;
        m_Summarization.SurviveScoreMultiplier = inScoreMultiplier;
        // Any multiplier other than exactly 1 is treated as the player having died; e.g. 1.0
        // counts the current wave as completed, 1.5 does not.
        FillGameStatistics(inScoreMultiplier != 1.0f);
        m_Summarization.gameObject.SetActive(true);
        m_Summarization.ShowPanel(inMode);
        m_TimeProfile.ActivateProfile();
        yield return null;
        EnableControls(false);
    }

	
	/// <summary>
	/// Copies mission counters into the summary screen and computes rewards from objects found in
	/// the loaded scene.
	/// </summary>
	public void FillGameStatistics(bool isPlayerDead)
    {
        m_Summarization.CreditsCollected = PlayerStatus.MissionStatistic.m_Other.MoneyCollected;
        m_Summarization.CreditsTotal = PlayerStatus.MissionStatistic.m_Other.MoneyCollectedTotal;
        m_Summarization.CreditsReward = GetCreditsReward(isPlayerDead);
        m_Summarization.GoldReward = GetGoldReward(isPlayerDead);

        m_Summarization.KilledTotal = PlayerStatus.MissionStatistic.m_Shooting.ZombiesKilled;
        m_Summarization.HeadShots = PlayerStatus.MissionStatistic.m_Shooting.HeadShots;
        // Hit rate, e.g. 30 hits of 40 shots gives 0.75; no shot fired gives 0.
        m_Summarization.Accuracy = (PlayerStatus.MissionStatistic.m_Shooting.ShotsFired == 0) ? 0.0f :
                                    (float)PlayerStatus.MissionStatistic.m_Shooting.ShotsHit /
                                    (float)PlayerStatus.MissionStatistic.m_Shooting.ShotsFired;
        m_Summarization.SecretOrbsDestroyed = PlayerStatus.MissionStatistic.m_Other.OrbDestroyed;
        m_Summarization.SecretOrbsTotal = PlayerStatus.MissionStatistic.m_Other.OrbTotal;
		
		int outWavesCompleted;
		int outWavesTotal;
		GetWavesInfo(isPlayerDead, out outWavesCompleted, out outWavesTotal);
        m_Summarization.WavesCompleted = outWavesCompleted;
        m_Summarization.WavesTotal = outWavesTotal;
		
        m_Summarization.TabletsCollected = PlayerStatus.MissionStatistic.m_Other.TabletsCollected;
        m_Summarization.TabletsTotal = PlayerStatus.MissionStatistic.m_Other.TabletsTotal;
        m_Summarization.Achievements = AchievementDatabase.GetNewFulfiledPlusGlobalAchievements();
    }
	
	/// <summary>
	/// With no wave container both counts are 0; otherwise a living player is credited with the
	/// current wave, e.g. index 4 gives 5 completed, while a dead one gets 4.
	/// </summary>
	private void GetWavesInfo(bool isPlayerDead, out int outWavesCompleted, out int outWavesTotal)
	{
		BioHazardResourceContainer bioHazardContainer = FindObjectOfType(typeof(BioHazardResourceContainer)) as BioHazardResourceContainer;
		if(bioHazardContainer == null)
		{
			outWavesCompleted = 0;
			outWavesTotal = 0;
			return;
		}
		
        outWavesCompleted = bioHazardContainer.GetCurrentWaveIndex() + (isPlayerDead ? 0 : 1);
        outWavesTotal = bioHazardContainer.GetWaveCount();
	}

    /// <summary>
    /// Sums the container's gold (told whether the player survived), every gold-bar emitter's
    /// amount and the level's fixed gold-bar reward; e.g. container 20, two emitters of 5 and level
    /// 10 give 40.
    /// </summary>
    private int GetGoldReward(bool isPlayerDead)
    {
        int goldReward = 0;

        BioHazardResourceContainer bioHazardContainer =
            FindObjectOfType(typeof(BioHazardResourceContainer)) as BioHazardResourceContainer;
        ZombieEmitterWithReward[] goldBarEmitters =
            FindObjectsOfType(typeof(ZombieEmitterWithReward)) as ZombieEmitterWithReward[];

        if (bioHazardContainer != null)
        {
            goldReward += bioHazardContainer.GetAllGoldRewards(!isPlayerDead);
        }

        if (goldBarEmitters != null)
        {
            foreach (ZombieEmitterWithReward goldBarEmitter in goldBarEmitters)
            {
                if (goldBarEmitter != null &&
                    goldBarEmitter.m_Reward == ZombieEmitterWithReward.RewardType.GoldBar)
                {
                    goldReward += goldBarEmitter.m_Amount;
                }
            }
        }
        goldReward += Rewards.GetGoldBarReward(PlayerStatus.CurrentLevel);

        return goldReward;
    }

    /// <summary>
    /// Same scene search as GetGoldReward but counting money-bundle emitters, and with no per-level
    /// bonus added.
    /// </summary>
    private int GetCreditsReward(bool isPlayerDead)
    {
        int creditsReward = 0;

        BioHazardResourceContainer bioHazardContainer =
            FindObjectOfType(typeof(BioHazardResourceContainer)) as BioHazardResourceContainer;
        ZombieEmitterWithReward[] rewardEmitters =
            FindObjectsOfType(typeof(ZombieEmitterWithReward)) as ZombieEmitterWithReward[];

        if (bioHazardContainer != null)
        {
            creditsReward += bioHazardContainer.GetAllMoneyRewards(!isPlayerDead);
        }

        if (rewardEmitters != null)
        {
            foreach (ZombieEmitterWithReward rewardEmitter in rewardEmitters)
            {
                if (rewardEmitter != null &&
                    rewardEmitter.m_Reward == ZombieEmitterWithReward.RewardType.MoneyBundle)
                {
                    creditsReward += rewardEmitter.m_Amount;
                }
            }
        }

        return creditsReward;
    }
}
