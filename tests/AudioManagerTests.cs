/*
 * Drives AudioManager only through its static methods against one scene object and reads the
 * result from that object's AudioSource: clip, volume and playing state. Time passes in 0.1 s
 * frames. The music tests time the 3 s fade-out, the clip swap and the 1 s fade-in, including
 * requests that arrive mid-fade and a slowed world. The other tests cover the enemy one-shots, the
 * sound registry that a disable clears, and the answers given once the manager is destroyed.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// AudioManager on a scene object with its AudioSource: music changes (fade out, new clip, fade in),
/// the enemy sounds and the queries.
/// </summary>
public class AudioManagerTests
{
	private readonly AudioManager m_Manager;
	private readonly AudioSource m_Source;
	private readonly AudioClip m_Ambient = Clip("ambient");
	private readonly AudioClip m_BattleLow = Clip("battle low");
	private readonly AudioClip m_BattleHigh = Clip("battle high");

	public AudioManagerTests()
	{
		Engine.Reset();
		GameObject go = new GameObject("Audio");
		m_Source = go.AddComponent<AudioSource>();
		m_Source.loop = true;
		m_Manager = go.AddComponent<AudioManager>();
		// m_BattleHigh stays unassigned here; the queries test reads CanPlayBattleHigh as false in
		// that state, and one fade test assigns it before asking for that track.
		m_Manager.m_Ambient = m_Ambient;
		m_Manager.m_BattleLow = m_BattleLow;
		m_Manager.m_ZombieMoving = new[] { Clip("moving") };
		m_Manager.m_ZombieAttack = new[] { Clip("attack 1"), Clip("attack 2") };
		// An empty death list makes PlayDeath for the default enemy return null.
		m_Manager.m_ZombieDeath = new AudioClip[0];
		Engine.Step(0.1f);
	}

	/// <summary>
	/// 44100 * 60 samples at 44100 Hz on one channel make a 60 s clip, created whole rather than
	/// streamed.
	/// </summary>
	private static AudioClip Clip(string inName) { return AudioClip.Create(inName, 44100 * 60, 1, 44100, false); }

	private static void Run(float inSeconds)
	{
		// Rounding the quotient keeps a frame from being lost when float division lands just under
		// a whole number; 1.5 s gives 15 frames.
		for (int i = 0; i < (int)System.Math.Round(inSeconds / 0.1f); i++)
			Engine.Step(0.1f);
	}

	[Fact]
	public void PlayMusic_FadesOutThreeSeconds_SwapsClip_FadesInOneSecond()
	{
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(0.1f);
		Assert.Same(m_Ambient, m_Source.clip);
		Assert.True(m_Source.isPlaying);
		Assert.True(AudioManager.IsMusicPlaying());

		AudioManager.PlayMusic(AudioManager.MusicType.BattleLow);
		Run(1.5f);
		// Halfway through the 3 s fade-out, so the volume is near 0.5.
		Assert.InRange(m_Source.volume, 0.45f, 0.55f);
		Run(1.4f);
		// At 2.9 s the old clip still plays; by 3.1 s the new one has replaced it.
		Assert.Same(m_Ambient, m_Source.clip);
		Run(0.2f);
		Assert.Same(m_BattleLow, m_Source.clip);
		Assert.True(m_Source.isPlaying);
		// About 0.1 s into the 1 s fade-in.
		Assert.True(m_Source.volume < 0.3f);
		Run(1.0f);
		Assert.Equal(1f, m_Source.volume);

		AudioManager.PlayMusic(AudioManager.MusicType.None);
		Run(4.1f);
		Assert.False(AudioManager.IsMusicPlaying());
		Assert.Null(m_Source.clip);
		Assert.False(m_Source.isPlaying);
		// Stopping clears the clip and leaves the volume at 1, ready for the next track.
		Assert.Equal(1f, m_Source.volume);
	}

	[Fact]
	public void PlayMusic_SameTrackAgain_LeavesItPlaying()
	{
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(0.5f);
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(0.5f);
		Assert.Same(m_Ambient, m_Source.clip);
		Assert.True(m_Source.isPlaying);
		Assert.Equal(1f, m_Source.volume);
	}

	[Fact]
	public void PlayMusic_NewerRequestDuringFadeOut_Wins()
	{
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(0.1f);
		AudioManager.PlayMusic(AudioManager.MusicType.BattleLow);
		Run(1.0f);
		// Assigned only now, as the constructor leaves this clip empty.
		m_Manager.m_BattleHigh = m_BattleHigh;
		AudioManager.PlayMusic(AudioManager.MusicType.BattleHigh);
		// The first request would have swapped at 3 s: the newer one fades on from where the volume was.
		Run(2.5f);
		// 3.5 s after the first request the old clip still plays; the newer track is in place, at
		// full volume, within 4.5 s.
		Assert.Same(m_Ambient, m_Source.clip);
		Run(2.0f);
		Assert.Same(m_BattleHigh, m_Source.clip);
		Assert.Equal(1f, m_Source.volume);
	}

	[Fact]
	public void PlayMusic_PlayingTrackAskedAgainDuringFadeOut_ComesBackToFullVolume()
	{
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(0.1f);
		AudioManager.PlayMusic(AudioManager.MusicType.BattleLow);
		Run(1.0f);
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(4.0f);
		Assert.Same(m_Ambient, m_Source.clip);
		Assert.Equal(1f, m_Source.volume);
	}

	[Fact]
	public void PlayMusic_SlowWorld_FadesInRealTime()
	{
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
		Run(0.1f);
		TimeManager.SetTimeSpeed(0.25f, 1f, 0f);
		AudioManager.PlayMusic(AudioManager.MusicType.BattleLow);
		// At a quarter speed, 32 frames of 0.1 s are only 0.8 s of game time, well short of the 3
		// s fade, yet the clip has changed.
		Run(3.2f);
		Assert.Same(m_BattleLow, m_Source.clip);
	}

	[Fact]
	public void EnemySounds_DefaultOrRegistered_PlayAtThePoint()
	{
		Transform enemy = new GameObject("Enemy").transform;
		enemy.position = new Vector3(1f, 2f, 3f);

		AudioClip attack = AudioManager.PlayAttack(enemy, AudioManager.EnemyType.Default);
		Assert.Contains(attack, m_Manager.m_ZombieAttack);
		AudioSource oneShot = GameObject.Find("One shot audio").GetComponent<AudioSource>();
		Assert.Same(attack, oneShot.clip);
		Assert.Equal(enemy.position, oneShot.transform.position);
		Assert.Same(m_Manager.m_ZombieMoving[0], AudioManager.PlayMoving(enemy, AudioManager.EnemyType.Default));
		Assert.Null(AudioManager.PlayDeath(enemy, AudioManager.EnemyType.Default));

		Assert.Null(AudioManager.PlayDeath(enemy, AudioManager.EnemyType.Wagner));
		AudioClip wagnerDeath = Clip("wagner death");
		AudioManager.SpecialEnemyHolder wagner = new AudioManager.SpecialEnemyHolder { m_Type = AudioManager.EnemyType.Wagner, m_ZombieDeath = new[] { wagnerDeath } };
		AudioManager.RegisterCustomSounds(AudioManager.EnemyType.Wagner, wagner);
		// A second registration for the same type does not replace the first: the death clip stays
		// wagnerDeath.
		AudioManager.RegisterCustomSounds(AudioManager.EnemyType.Wagner, new AudioManager.SpecialEnemyHolder { m_Type = AudioManager.EnemyType.Wagner, m_ZombieDeath = new[] { Clip("other") } });
		Assert.Same(wagnerDeath, AudioManager.PlayDeath(enemy, AudioManager.EnemyType.Wagner));
		Assert.Null(AudioManager.PlayDeath(enemy, AudioManager.EnemyType.FattyBoy));

		// Turning the manager off drops the registrations; on again, they must be made anew.
		m_Manager.enabled = false;
		Assert.Null(AudioManager.PlayAttack(enemy, AudioManager.EnemyType.Default));
		m_Manager.enabled = true;
		Assert.Null(AudioManager.PlayDeath(enemy, AudioManager.EnemyType.Wagner));
	}

	[Fact]
	public void Queries_WithAndWithoutManager()
	{
		Assert.Equal(4f, AudioManager.GetBattleRangeMin());
		Assert.Equal(6f, AudioManager.GetBattleRangeMax());
		Assert.True(AudioManager.CanPlayBattleLow());
		Assert.False(AudioManager.CanPlayBattleHigh());

		// Destroy takes effect at the end of the frame, so one step runs before the queries.
		Object.Destroy(m_Manager.gameObject);
		Engine.Step(0.1f);
		Assert.Equal(-1f, AudioManager.GetBattleRangeMin());
		Assert.Equal(-1f, AudioManager.GetBattleRangeMax());
		Assert.False(AudioManager.CanPlayBattleLow());
		Assert.False(AudioManager.IsMusicPlaying());
		// With no manager, PlayMusic must return without throwing, as an exception would fail the
		// test.
		AudioManager.PlayMusic(AudioManager.MusicType.Ambient);
	}
}
