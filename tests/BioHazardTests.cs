using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static HudScene;

/// <summary>
/// The bio-hazard survival mode: BioHazardManager with its selector and statistics on a scene with
/// the player, the HUD's controls, the in-game menu with its summary, the message label and the
/// waves.
/// </summary>
public class BioHazardTests : IDisposable
{
	private readonly SpeechLog m_Speech = new SpeechLog();
	private readonly List<string> m_Messages = new List<string>();
	private vp_FPSPlayer m_Player;
	private Inventory m_Inventory;
	private UILabel m_Label;
	private SummarizationMenuScript m_Summary;
	private BioHazardManager m_Manager;
	private GameObject m_PauseMenu;

	private readonly BioHazardDefs.BiohazardLength m_Length = BioHazardDefs.CurrentBiohazardLength;
	private readonly DifficultyDefs.Difficulty m_Difficulty = BioHazardDefs.CurrentBiohazardDifficulty;

	/// <summary>
	/// The waves pay their base rewards: Long at Normal.
	/// </summary>
	public BioHazardTests()
	{
		Engine.Reset();
		BioHazardDefs.CurrentBiohazardLength = BioHazardDefs.BiohazardLength.Long;
		BioHazardDefs.CurrentBiohazardDifficulty = DifficultyDefs.Difficulty.Normal;
	}

	/// <summary>
	/// The console, the mode's settings and plain damage multipliers, which no object of the scene
	/// owns, are given back.
	/// </summary>
	public void Dispose()
	{
		m_Speech.Dispose();
		BioHazardDefs.CurrentBiohazardLength = m_Length;
		BioHazardDefs.CurrentBiohazardDifficulty = m_Difficulty;
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0, 0);
	}

	/// <summary>
	/// Builds the scene inactive and activates it as a level load would: two waves of one enemy
	/// each (100 credits and 2 gold bars, then 300 and 0), one spot for the ammo box, and
	/// inWaveVoices as the manager's wave voices.
	/// </summary>
	private void BuildScene(params string[] inWaveVoices)
	{
		GameObject scene = new GameObject("Scene");
		scene.SetActive(false);

		GameObject player = Child(scene, "Player");
		player.AddComponent<PlayerStatus>();
		m_Player = player.AddComponent<vp_FPSPlayer>();
		m_Inventory = player.AddComponent<Inventory>();

		GameObject hud = Child(scene, "HUDCamera");
		hud.AddComponent<Camera>();
		hud.AddComponent<GUIManager>();
		AddButtons(hud);
		AddSticksAndManager(scene);
		MessageManager messages = Child(hud, "Messages").AddComponent<MessageManager>();
		m_Label = messages.m_Label = Child(hud, "Label").AddComponent<UILabel>();

		AddInGameMenu(scene, out m_PauseMenu, out m_Summary);

		GameObject enemy = new GameObject("Zombie");
		BioHazardResourceContainer container = Child(scene, "Waves").AddComponent<BioHazardResourceContainer>();
		container.m_Waves = new[]
		{
			new BioHazardResourceContainer.Wave { m_Enemies = new[] { enemy }, m_MoneyReward = 100, m_GoldBarReward = 2 },
			new BioHazardResourceContainer.Wave { m_Enemies = new[] { enemy }, m_MoneyReward = 300 }
		};
		container.m_SpawnPoints = new[] { Child(scene, "SpawnPoint").transform };

		GameObject bioHazard = Child(scene, "BioHazard");
		bioHazard.AddComponent<BioHazardSelector>();
		bioHazard.AddComponent<BioHazardStatistics>();
		m_Manager = bioHazard.AddComponent<BioHazardManager>();
		Transform boxSpot = Child(scene, "BoxSpot").transform;
		boxSpot.position = new Vector3(3, 0, 4);
		m_Manager.m_RefillAmmoBoxes = new[] { boxSpot };
		m_Manager.m_RefillAmmoBoxPrefab = new GameObject("AmmoBox");
		m_Manager.m_WaveMessages = inWaveVoices;

		scene.SetActive(true);
	}

	/// <summary>
	/// Runs frames of 0.1 s for inSeconds of game time, noting each new message text shown.
	/// </summary>
	private void Run(float inSeconds)
	{
		for (int i = 0; i < (int)Math.Round(inSeconds * 10); i++)
		{
			Engine.Step(0.1f);
			if (m_Label.enabled && (m_Messages.Count == 0 || m_Messages[m_Messages.Count - 1] != m_Label.text)) m_Messages.Add(m_Label.text);
		}
	}

	/// <summary>
	/// Runs frames of 0.1 s until inDone holds (at most 10 s).
	/// </summary>
	private void RunUntil(Func<bool> inDone)
	{
		for (int i = 0; i < 100 && !inDone(); i++) Run(0.1f);
	}

	/// <summary>
	/// The active copies of the prefab inName: the enemies spawned, the ammo boxes dropped.
	/// </summary>
	private static List<GameObject> Clones(string inName)
	{
		List<GameObject> result = new List<GameObject>();
		foreach (Transform t in UnityEngine.Object.FindObjectsOfType(typeof(Transform)))
			if (t.name == inName + "(Clone)" && t.gameObject.activeInHierarchy) result.Add(t.gameObject);
		return result;
	}

	/// <summary>
	/// The enemies of the wave are gone: the player shot them.
	/// </summary>
	private static void KillWave()
	{
		foreach (GameObject zombie in Clones("Zombie"))
		{
			PlayerStatus.NotifyZombieKilled(false);
			zombie.SetActive(false);
		}
	}

	#region Jobs

	[Fact]
	public void Start_SetsTheDamageMultipliersAndTheDifficulty()
	{
		SlotManager.SetIntLocal("NEW_GAME_PLUS", 1);
		BioHazardDefs.CurrentBiohazardDifficulty = DifficultyDefs.Difficulty.Hard;
		BuildScene();
		Run(0.1f);

		Assert.Equal(1.5f, PlayerStatus.DamageReceivedMultiplier);
		Assert.Equal(1f / 1.5f, PlayerStatus.DamageDealtMultiplier);
		Assert.Equal(DifficultyDefs.Difficulty.Hard, DifficultyDefs.CurrentDifficulty);
	}

	/// <summary>
	/// Any line of the speech table serves as the wave voice.
	/// </summary>
	[Fact]
	public void Countdown_SpeaksAndCountsFiveToOne_ThenTheWaveBegins()
	{
		BuildScene("SYS02_004");
		Run(9.5f);
		Assert.Empty(Clones("Zombie"));

		Run(1.5f);
		GameObject zombie = Assert.Single(Clones("Zombie"));
		Assert.Equal(Vector3.zero, zombie.transform.position);
		Assert.Equal(new[] { "SYS02_004", "BIO00_001.S" }, m_Speech.Speeches());
		Assert.Equal(new[] { "5", "4", "3", "2", "1", "[DBFEFE]Wave started! (1/2)" }, m_Messages);
	}

	[Fact]
	public void WaveFinished_PaysSaysAndDropsAnAmmoBox()
	{
		BuildScene("SYS02_004");
		Run(11f);
		KillWave();
		Run(2f);

		Assert.Equal(100, m_Inventory.Money);
		Assert.Equal(2, GoldWrapper.GetGold());
		Assert.Equal("Wave finished! (1/2)[7FD8FF]\nCredits Reward: 100[FFD700]\nGold Bars Reward: 2", m_Messages[m_Messages.Count - 1]);
		Assert.Equal(new Vector3(3, 0, 4), Assert.Single(Clones("AmmoBox")).transform.position);
		Assert.Equal(new[] { "SYS02_004", "BIO00_001.S", "SYS02_004", "BIO00_001.S" }, m_Speech.Speeches());
	}

	/// <summary>
	/// Each message shows when it is added: the second countdown's numbers take the place of the
	/// first wave's message, a second each, and "Wave started!" shows at the spawn.
	/// </summary>
	[Fact]
	public void SecondCountdown_ShowsItsNumbersAtTheirSeconds_AndTheWaveStartAtTheSpawn()
	{
		BuildScene();
		Run(11f);
		KillWave();
		RunUntil(() => m_Label.text == "5");
		foreach (string number in new[] { "4", "3", "2", "1" })
		{
			Run(1f);
			Assert.Equal(number, m_Label.text);
		}
		Run(1f);
		Assert.False(m_Label.enabled);

		RunUntil(() => Clones("Zombie").Count > 0);
		Run(0.1f);
		Assert.Equal("[DBFEFE]Wave started! (2/2)", m_Label.text);
	}

	[Fact]
	public void PlayerDeath_FailsTheMission_AndOpensTheStatisticsAtHalfScore()
	{
		BuildScene();
		Run(11f);
		PlayerStatus.NotifyZombieKilled(true);
		PlayerStatus.NotifyZombieKilled(false);
		Run(0.1f);
		m_Player.SetHP(0f);
		RunUntil(() => Time.timeScale < 1f);

		Engine.SetAxis("Menu", 1f);
		Run(0.1f);
		Engine.SetAxis("Menu", 0f);
		Run(2f);
		Assert.False(m_PauseMenu.activeSelf);
		Assert.Equal(0.01f, Time.timeScale, 3);
		Assert.False(m_Summary.gameObject.activeSelf);

		Run(0.6f);
		Assert.True(m_Summary.gameObject.activeSelf);
		Assert.Equal(100 + 2 * 100 + 50, m_Summary.MissionScore);
		Assert.Equal(1, m_Summary.Combos);
		Assert.Equal(0.5f, m_Summary.SurviveScoreMultiplier);
		Assert.Equal(0, m_Summary.WavesCompleted);
		Assert.Equal(1, SlotManager.GetIntLocal("MISSIONS_FAILED", 0));
		Assert.Contains("[FA4646]Mission Failed!", m_Messages);
		Assert.DoesNotContain("SUR00_008.S", m_Speech.Speeches());
	}

	/// <summary>
	/// The last wave pays too; its message has no gold line, as it pays none, and "Mission Success!"
	/// follows it before the statistics open; the box of the first wave was not picked up, so no second one comes. The rewards
	/// are not counted as credits collected.
	/// </summary>
	[Fact]
	public void LastWave_SucceedsTheMission_AndOpensTheStatisticsAtFullScore()
	{
		BuildScene();
		Run(11f);
		KillWave();
		Run(11f);
		KillWave();
		RunUntil(() => m_Summary.gameObject.activeSelf);

		Assert.Equal(200, m_Summary.MissionScore);
		Assert.Equal(1f, m_Summary.SurviveScoreMultiplier);
		Assert.Equal(2, m_Summary.WavesCompleted);
		Assert.Equal(400, m_Inventory.Money);
		Assert.Equal(400, m_Summary.CreditsReward);
		Assert.Equal(0, m_Summary.CreditsCollected);
		Assert.Equal(1, SlotManager.GetIntLocal("MISSIONS_SUCCEEDED", 0));
		Assert.Equal("SUR00_008.S", m_Speech.Speeches()[m_Speech.Speeches().Length - 1]);
		Assert.Equal(new[] { "Wave finished! (2/2)[7FD8FF]\nCredits Reward: 300", "[6DD96F]Mission Success!" },
		             m_Messages.GetRange(m_Messages.Count - 2, 2));
		Assert.Single(Clones("AmmoBox"));
	}

	#endregion

	#region Rules

	/// <summary>
	/// Base times the difficulty's multiplier times the length's (Short 0.27, Medium 0.66667,
	/// Long 1), the fraction dropped.
	/// </summary>
	[Fact]
	public void MoneyReward_ScalesByLengthAndDifficulty()
	{
		Assert.Equal(405, BioHazardDefs.GetMoneyReward(BioHazardDefs.BiohazardLength.Short, DifficultyDefs.Difficulty.Pro, 1000));
		Assert.Equal(666, BioHazardDefs.GetMoneyReward(BioHazardDefs.BiohazardLength.Medium, DifficultyDefs.Difficulty.Normal, 1000));
		Assert.Equal(750, BioHazardDefs.GetMoneyReward(BioHazardDefs.BiohazardLength.Long, DifficultyDefs.Difficulty.Easy, 1000));
	}

	/// <summary>
	/// As money, with the gold multiplier; a positive base gives at least one bar, none gives none.
	/// </summary>
	[Fact]
	public void GoldReward_ScalesByLengthAndDifficulty_AndIsAtLeastOneBar()
	{
		Assert.Equal(6, BioHazardDefs.GetGoldReward(BioHazardDefs.BiohazardLength.Long, DifficultyDefs.Difficulty.Pro, 3));
		Assert.Equal(2, BioHazardDefs.GetGoldReward(BioHazardDefs.BiohazardLength.Medium, DifficultyDefs.Difficulty.Normal, 4));
		Assert.Equal(1, BioHazardDefs.GetGoldReward(BioHazardDefs.BiohazardLength.Short, DifficultyDefs.Difficulty.Easy, 1));
		Assert.Equal(0, BioHazardDefs.GetGoldReward(BioHazardDefs.BiohazardLength.Long, DifficultyDefs.Difficulty.Pro, 0));
	}

	/// <summary>
	/// The run that a disable and enable replaced ends without ending the mission; the new run
	/// counts down and begins the wave.
	/// </summary>
	[Fact]
	public void DisableAndEnable_LeavesTheEndToTheNewRun()
	{
		BuildScene();
		Run(0.5f);
		m_Manager.enabled = false;
		m_Manager.enabled = true;
		Run(11f);

		Assert.Single(Clones("Zombie"));
		Assert.DoesNotContain("[6DD96F]Mission Success!", m_Messages);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(0, SlotManager.GetIntLocal("MISSIONS_SUCCEEDED", 0));
	}

	/// <summary>
	/// A one-wave survival, disabled and enabled while the wave runs: once the wave is killed, the
	/// new run's countdown begins nothing, and the statistics count the wave as played.
	/// </summary>
	[Fact]
	public void DisableAndEnable_DuringTheLastWave_SpawnsItNoMore()
	{
		BuildScene();
		BioHazardResourceContainer container = (BioHazardResourceContainer)UnityEngine.Object.FindObjectOfType(typeof(BioHazardResourceContainer));
		container.m_Waves = new[] { container.m_Waves[0] };
		Run(11f);
		m_Manager.enabled = false;
		m_Manager.enabled = true;
		Run(2f);
		KillWave();
		Run(10f);
		RunUntil(() => m_Summary.gameObject.activeSelf);

		Assert.True(m_Summary.gameObject.activeSelf);
		Assert.Empty(Clones("Zombie"));
		Assert.Equal(1, m_Summary.WavesCompleted);
	}

	#endregion
}
