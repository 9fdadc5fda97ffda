using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class BioHazardDefs
{
	public enum BiohazardLength
	{
		Short = 0,
		Medium = 1,
		Long = 2
	}
	
	/// <summary>
	/// Current biohazard length and difficulty
	/// </summary>
	public static BiohazardLength CurrentBiohazardLength = BiohazardLength.Short;
	public static DifficultyDefs.Difficulty CurrentBiohazardDifficulty = DifficultyDefs.Difficulty.Pro;
	
	/// <summary>
	/// Reward multiplayer map
	/// </summary>
	public static Dictionary<BiohazardLength, float> RewardMultiplierMap = new Dictionary<BiohazardLength, float>()
	{
		{ BiohazardLength.Short, 0.27f},
		{ BiohazardLength.Medium, 0.66667f},
		{ BiohazardLength.Long, 1f}
	};
	
	#region Functions
	
	/// <summary>
	/// Calculates the bio hazard level bonus money reward.
	/// </summary>
	/// <returns>The bio hazard money reward.</returns>
	/// <param name="inLength">In length.</param>
	/// <param name="inDifficulty">In difficulty.</param>
	public static int
	GetMoneyReward(BiohazardLength inLength, DifficultyDefs.Difficulty inDifficulty, int inBaseMoneyReward)
	{
		DifficultyManager.DifficultyInfo difficultyInfo = DifficultyManager.GetDifficultyInfo(inDifficulty);
		// For example, a base of 1000 with a money multiplier of 1.5 on Short gives
		// (int)(1000*1.5*0.27) = 405; the fraction is dropped.
		return (int)(inBaseMoneyReward * difficultyInfo.m_MoneyMul * RewardMultiplierMap[inLength]);
	}
	
	/// <summary>
	/// Calculates the bio hazard level bonus gold reward.
	/// </summary>
	/// <returns>The bio hazard gold reward.</returns>
	/// <param name="inLength">In length.</param>
	/// <param name="inDifficulty">In difficulty.</param>
	public static int
	GetGoldReward(BiohazardLength inLength, DifficultyDefs.Difficulty inDifficulty, int inBaseGoldReward)
	{
		// A base of zero or less gives no gold at all.
		if(inBaseGoldReward <= 0)
		{
			return 0;
		}
		
		DifficultyManager.DifficultyInfo difficultyInfo = DifficultyManager.GetDifficultyInfo(inDifficulty);
		int result = (int)(inBaseGoldReward * difficultyInfo.m_GoldMul * RewardMultiplierMap[inLength]);
		
		// A positive base always gives at least one bar, even when Short scaling would round it
		// down to 0.
		return Mathf.Max(1, result);
	}
	
	#endregion
}

/// <summary>
/// This class handles all biohazard mode game logic. IE keeping track of score or what wave the zombies are spawning.
/// </summary>
public class BioHazardManager : MonoBehaviour
{	
	#region Variables	

	/// <summary>
	/// How long should the countdown last (sec).
	/// </summary>
	public int m_CountDown = 5;	
	
	/// <summary>
	/// The wave voice messages (speech ids, set in the scene); one plays at random when a wave is loaded.
	/// </summary>
	public string[] m_WaveMessages = new string[0];
		
	/// <summary>
	/// The bio hazard spawner.
	/// </summary>
	protected BioHazardSelector m_BioHazardSelector;

	/// <summary>
	/// The bio hazard score keeper.
	/// </summary>
	protected BioHazardStatistics m_Statistics;
	
	/// <summary>
	/// Should we do the next wave?
	/// </summary>
	protected bool m_DoNextWave = false;

	/// <summary>
	/// The refill ammo box spots.
	/// </summary>
	public Transform[] m_RefillAmmoBoxes;
	
	/// <summary>
	/// The refill ammo box prefab.
	/// </summary>
	public GameObject m_RefillAmmoBoxPrefab;
	
	/// <summary>
	/// The refill ammo box instance.
	/// </summary>
	protected GameObject m_RefillAmmoBoxInstance;
	
	
	private int m_CoroutineID = 0;

	#endregion

	#region Accessors
	
	/// <summary>
	/// Are waves currently being spawned.
	/// </summary>
	public bool
	IsSpawning
	{
		get;
		private set;
	}

	public static bool 
	IsBioHazardRunning
	{ 
		get;
		private set;
	}

	#endregion

	#region Functions

	private void 
	Awake()
	{
		IsSpawning = false;
		// Static flag set on Awake and cleared on OnDestroy, so other code can check the mode
		// without a reference to this object.
		IsBioHazardRunning = true;
		m_BioHazardSelector = GetComponent<BioHazardSelector>();
		m_Statistics = GetComponent<BioHazardStatistics>();
	}

	private void
	Start()
	{
		// Damage multipliers and difficulty are set before the first wave can spawn, because the
		// mode coroutine waits at least one second.
		PlayerStatus.ComputeAndSetPlayerDamageMultipliers(0, NewGamePlus.IsNewGamePlus() ? 1 : 0);
		DifficultyManager.UpdateDifficultyToDefs(BioHazardDefs.CurrentBiohazardDifficulty);
	}

	private void 
	OnDestroy()
	{
		IsBioHazardRunning = false;
	}

	private void 
	OnEnable()
	{
		// Each enable starts a new run, and disabling bumps the ID so the previous run's loop
		// exits.
		StartCoroutine(StartBioHazardMode (++m_CoroutineID));	
	}

	private void 
	OnDisable ()
	{
		m_CoroutineID ++;
	}

	private IEnumerator
	StartBioHazardMode(int inCoroutineID)
	{
		//Add delay because sometimes it get fasten then loading screen
		yield return new WaitForSeconds(1f);
		yield return null;
		yield return StartCoroutine (StartBioHazard(inCoroutineID));
		// A run replaced by a disable and enable (the ID moved on by two) leaves the end to the new run.
		if(m_CoroutineID - inCoroutineID > 1) yield break;
		yield return StartCoroutine (FinishBioHazard (inCoroutineID));
	}
	
	private IEnumerator 
	StartCountDown(int inCoroutineID)
	{
		float speech_duration = SpeechTable.PlaySpeech("BIO00_001.S");
		yield return new WaitForSeconds(speech_duration);

		// All countdown numbers are queued at once, and the animated message manager shows them in
		// order.
		for(int i = m_CountDown; i > 0; --i)
		{			
			MessageManager.AddMessageAnimated(i.ToString(), 1f, Vector3.zero, 2f, Vector3.zero, 0.5f, 0.1f, 1f);			
		}
		// The extra second covers the display of the last number before the wave spawns.
		yield return new WaitForSeconds(m_CountDown + 1);
	}
	
	private IEnumerator 
	PlaySpeechDelayed(string inMessage, float inDelay)
	{
		yield return new WaitForSeconds(inDelay);
		SpeechTable.PlaySpeech(inMessage);	
	}

	private IEnumerator
	StartBioHazard(int inCoroutineID)
	{
		m_DoNextWave = true;
		// Subscribed only for the length of the loop and removed when it ends, so re-enabling does
		// not add double handlers.
		m_BioHazardSelector.OnWaveStarted += OnWaveStarted;
		m_BioHazardSelector.OnWaveFinished += OnWaveFinished;
		m_BioHazardSelector.OnWaveLoaded += OnWaveLoaded;

		StartCoroutine(m_BioHazardSelector.WaitForLoadingFinished());

		// Ends when the run is replaced, when the final wave bumps the ID, or when statistics say
		// play can no longer continue.
		while(inCoroutineID == m_CoroutineID && m_Statistics.CanPlay)
		{
			// Set again by OnWaveFinished, so each wave is followed by a new countdown.
			if(m_DoNextWave)
			{
				m_DoNextWave = false;
				yield return StartCoroutine(StartCountDown (inCoroutineID));				
				IsSpawning = true;
				m_BioHazardSelector.Begin();
			}
			
			// The loop polls every half second instead of every frame.
			yield return new WaitForSeconds(0.5f);
		}
		
		m_BioHazardSelector.OnWaveStarted -= OnWaveStarted;
		m_BioHazardSelector.OnWaveFinished -= OnWaveFinished;
		m_BioHazardSelector.OnWaveLoaded -= OnWaveLoaded;
		
		IsSpawning = false;

		yield break;
	}
	
	private void 
	OnWaveLoaded(int inCurrentWave, int inWaveCount)
	{
		//Play random voice message.
		PlayWaveMessage();
	}
	
	private void 
	OnWaveStarted(int inCurrentWave, int inWaveCount)
	{
		MessageManager.AddMessageAnimated("[DBFEFE]Wave started! (" + inCurrentWave + "/" + inWaveCount + ")", 2f, Vector3.zero, 2f, Vector3.zero, 0.5f, 0.5f, 1.5f);
	}

	private void 
	OnWaveFinished(int inCurrentWave, int inWaveCount, int inMoneyReward, int inGoldBarReward)
	{
		HandleReward(inCurrentWave, inWaveCount, inMoneyReward, inGoldBarReward);
		
		m_DoNextWave = true;

		// After the final wave, changing the ID ends the StartBioHazard loop, which then leads to
		// FinishBioHazard.
		if(inCurrentWave == inWaveCount)
		{
			m_CoroutineID ++;
		}
		
		// A box is offered after every wave, including the last one.
		SpawnRefillAmmoBox();
	}

	private void 
	SpawnRefillAmmoBox()
	{
		//There's one box,just haven't be picked up yet
		if(m_RefillAmmoBoxInstance != null)
		{
			return;
		}

		//No prefab for this game mode
		if(m_RefillAmmoBoxPrefab == null)
		{
			return;
		}

		//No spot for this game mode
		if(m_RefillAmmoBoxes.Length == 0)
		{
			return;
		}

		//Spawn a refill box
		m_RefillAmmoBoxInstance = Instantiate(m_RefillAmmoBoxPrefab) as GameObject;

		if(m_RefillAmmoBoxInstance == null)
		{
			return;
		}

		//Put it in random spot
		Transform point = m_RefillAmmoBoxes[UnityEngine.Random.Range(0, m_RefillAmmoBoxes.Length)];
		m_RefillAmmoBoxInstance.transform.position = point.position;
		m_RefillAmmoBoxInstance.transform.rotation = point.rotation;
	}
	
	private static void 
	HandleReward(int inCurrentWave, int inWaveCount, int inMoneyReward, int inGoldBarReward)
	{
		Inventory inventory = PlayerStatus.Inventory;

		// With no inventory there is no reward and no wave-finished message.
		if(inventory == null)
		{
			return;
		}
		
		bool doMoneyReward = inMoneyReward > 0;
		bool doGoldBarReward = inGoldBarReward > 0;
		
		if(doMoneyReward)
		{
			inventory.AddMoney(inMoneyReward);
		}
		
		if(doGoldBarReward)
		{
			GoldWrapper.DepositGold(inGoldBarReward);
		}
		
		string message = "Wave finished! (" + inCurrentWave + "/" + inWaveCount + ")";
		// Reward lines appear only for values above zero.
		string money = doMoneyReward ? LootDefs.MONEY_COLOR + "\nCredits Reward: " + inMoneyReward : string.Empty;
		string gold = doGoldBarReward ? LootDefs.GOLD_COLOR + "\nGold Bars Reward: " + inGoldBarReward : string.Empty;
		
		MessageManager.AddMessageAnimated(message + money + gold, 5f, Vector3.zero, 2f, Vector3.zero, 0.5f, 3.5f, 1.5f);
	}

	private void 
	PlayWaveMessage ()
	{
		// With no wave messages set, no speech plays.
		if(m_WaveMessages.Length == 0)
		{
			return;
		}
		
		string message = m_WaveMessages[UnityEngine.Random.Range(0, m_WaveMessages.Length)];
		SpeechTable.PlaySpeech(message);
	}
	

	private IEnumerator
	FinishBioHazard(int inCoroutineID)
	{
		InGameMenu.BlockMenu(true);
		// Health at zero or below counts as failure and halves the score multiplier.
		bool is_player_death = PlayerStatus.Player.GetHP() <= 0;
		float score_mul = 1f;
		if(is_player_death)
		{
			MessageManager.AddMessageAnimated("[FA4646]Mission Failed!", 2f, Vector3.zero, 2f, Vector3.zero, 0.5f, 0.5f, 1.5f);
			score_mul = 0.5f;
		}
		else
		{
			MessageManager.AddMessageAnimated("[6DD96F]Mission Success!", 2f, Vector3.zero, 2f, Vector3.zero, 0.5f, 0.5f, 1.5f);
			SpeechTable.PlaySpeech("SUR00_008.S");
		}

		// The success speech gets a second to start before time is slowed.
		if(!is_player_death)
		{
			yield return new WaitForSeconds(1f);
		}
		
		// World time is slowed almost to a stop, so the wait is world-compensated in order to last
		// about 2.5 real seconds.
		TimeManager.SetTimeSpeed(0.01f, 0.01f, 2f);
		yield return StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(2.5f));
		// The mission result is recorded before the statistics screen opens.
		LevelLoader.HandleMissionFinished(!is_player_death);
		InGameMenu.StartStatistics(SummarizationMenuScript.GameMode.BIOHAZARD, m_Statistics.Score, m_Statistics.Combos, score_mul);
	}

	#endregion
}
