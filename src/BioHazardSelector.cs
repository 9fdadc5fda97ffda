using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the bio-hazard waves of the scene's BioHazardResourceContainer: Begin spawns the current
/// wave's enemies, the wave is finished when all of them are gone (destroyed or deactivated), and
/// the next wave is then made ready. The manager hears of each step through the events.
/// </summary>
public class BioHazardSelector : MonoBehaviour
{
	#region Types

	/// <summary>
	/// A wave event: the wave's number (1-based) and the number of waves.
	/// </summary>
	public delegate void WaveDelegate(int inCurrentWave, int inWaveCount);

	/// <summary>
	/// A finished wave: its number (1-based), the number of waves and the wave's rewards.
	/// </summary>
	public delegate void WaveFinishedDelegate(int inCurrentWave, int inWaveCount, int inMoneyReward, int inGoldBarReward);

	#endregion

	#region Variables

	/// <summary>
	/// The waves; found in the scene when not set.
	/// </summary>
	public BioHazardResourceContainer m_Container;

	private bool m_Loaded = false;
	private bool m_WaveRunning = false;
	private bool m_AllWavesFinished = false;
	private List<GameObject> m_Spawned = new List<GameObject>();

	#endregion

	#region Events

	/// <summary>
	/// A wave is ready to begin: the first once loading has finished, each next one after the
	/// previous is finished.
	/// </summary>
	public event WaveDelegate OnWaveLoaded;

	/// <summary>
	/// A wave has begun and its enemies are spawned.
	/// </summary>
	public event WaveDelegate OnWaveStarted;

	/// <summary>
	/// Every enemy of a wave is gone; carries the wave's rewards for the current length and
	/// difficulty.
	/// </summary>
	public event WaveFinishedDelegate OnWaveFinished;

	#endregion

	#region Functions

	/// <summary>
	/// Waits until the scene's wave container is there (the level may still be loading), then
	/// reports the first wave as loaded.
	/// </summary>
	public IEnumerator
	WaitForLoadingFinished()
	{
		while (m_Container == null)
		{
			m_Container = FindObjectOfType(typeof(BioHazardResourceContainer)) as BioHazardResourceContainer;
			if (m_Container == null) yield return null;
		}

		m_Loaded = true;
		if (m_Container.GetWaveCount() > 0 && OnWaveLoaded != null)
			OnWaveLoaded(m_Container.GetCurrentWaveIndex() + 1, m_Container.GetWaveCount());
	}

	/// <summary>
	/// Begins the current wave, once loading has finished; ignored while a wave is running and
	/// once the last wave has finished.
	/// </summary>
	public void
	Begin()
	{
		if (m_WaveRunning || m_AllWavesFinished) return;
		m_WaveRunning = true;
		StartCoroutine(RunWave());
	}

	private IEnumerator
	RunWave()
	{
		while (!m_Loaded) yield return null;

		int index = m_Container.GetCurrentWaveIndex();
		int count = m_Container.GetWaveCount();
		if (index >= count)
		{
			m_WaveRunning = false;
			yield break;
		}

		SpawnWave(m_Container.GetWave(index));
		if (OnWaveStarted != null) OnWaveStarted(index + 1, count);

		while (IsAnyEnemyAlive()) yield return null;
		m_Spawned.Clear();
		m_WaveRunning = false;

		// The next wave is made current before the finish is reported, except after the last one,
		// which stays current so the statistics count it as played.
		bool has_next = index + 1 < count;
		if (has_next) m_Container.SetCurrentWaveIndex(index + 1);
		else m_AllWavesFinished = true;

		if (OnWaveFinished != null)
			OnWaveFinished(index + 1, count, m_Container.GetMoneyReward(index), m_Container.GetGoldReward(index));

		if (has_next && OnWaveLoaded != null) OnWaveLoaded(index + 2, count);
	}

	/// <summary>
	/// One instance of each enemy of the wave, at the container's spawn points in turn.
	/// </summary>
	private void
	SpawnWave(BioHazardResourceContainer.Wave inWave)
	{
		Transform[] points = m_Container.m_SpawnPoints;
		for (int i = 0; i < inWave.m_Enemies.Length; ++i)
		{
			GameObject enemy = Instantiate(inWave.m_Enemies[i]) as GameObject;
			if (enemy == null) continue;
			if (points.Length > 0)
			{
				Transform point = points[i % points.Length];
				enemy.transform.position = point.position;
				enemy.transform.rotation = point.rotation;
			}
			m_Spawned.Add(enemy);
		}
	}

	private bool
	IsAnyEnemyAlive()
	{
		foreach (GameObject enemy in m_Spawned)
			if (enemy != null && enemy.activeInHierarchy) return true;
		return false;
	}

	#endregion
}
