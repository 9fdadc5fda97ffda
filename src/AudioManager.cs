/*
 * Plays background music and enemy sound effects through static calls that forward to the most
 * recently enabled instance, which is held in m_THIS until it is disabled. When there is no
 * instance, the play and query calls return at once with null, false or -1. A music request bumps
 * m_CoroutineID and starts ChangeMusic, which fades out, swaps the clip and fades back in. Each
 * fade checks that ID, so only the newest request finishes. Enemy sounds play one random clip at a
 * position, taken from this manager's arrays for Default or from a registered SpecialEnemyHolder
 * for other types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Handles all sound that aren't weapon-particular, like Music and Zombie's sound
/// </summary>
public class AudioManager : MonoBehaviour
{
	#region Enums

	/// <summary>
	/// None has no clip, so ChangeMusic clears the source's clip for it.
	/// </summary>
	public enum MusicType
	{
		None,
		Ambient,
		BattleLow,
		BattleHigh
	}

	/// <summary>
	/// Default uses this manager's own clip arrays; any other value is looked up among the
	/// registered holders, so an unregistered type plays nothing.
	/// </summary>
	public enum EnemyType : int
	{
		Default = 0,
		BigBadGuy = 1,
		Wagner = 2,
		FattyBoy = 3,
		Hazmat = 4,
		ChainSawBoy = 5,
		MinigunBoy = 6,
		Security = 7,
	}

	#endregion

	#region Variables

	/// <summary>
	/// The ambient music.
	/// </summary>
	public AudioClip m_Ambient;

	/// <summary>
	/// The battle low music.
	/// </summary>
	public AudioClip m_BattleLow;

	/// <summary>
	/// The battle high music.
	/// </summary>
	public AudioClip m_BattleHigh;

	/// <summary>
	/// The zombie moving sounds.
	/// </summary>
	public AudioClip[] m_ZombieMoving;

	/// <summary>
	/// The zombie attaking sounds.
	/// </summary>
	public AudioClip[] m_ZombieAttack;

	/// <summary>
	/// The zombie dying sounds.
	/// </summary>
	public AudioClip[] m_ZombieDeath;

	/// <summary>
	/// The battle range for music change transition.
	/// </summary>
	public int m_BattleRangeMin = 4;

	/// <summary>
	/// The battle range for music change transition.
	/// </summary>
	public int m_BattleRangeMax = 6;

	/// <summary>
	/// List for special enemies sounds
	/// </summary>
	[HideInInspector]
	public List<SpecialEnemyHolder> m_SpecialEnemies = new List<SpecialEnemyHolder>();

	/// <summary>
	/// The music fade durations.
	/// </summary>
	public static readonly float m_FadeInDuration = 1.0f;
	public static readonly float m_FadeOutDuration = 3.0f;



	/// <summary>
	/// Changes only after a fade-out finishes without a newer request replacing it.
	/// </summary>
	protected MusicType m_CurrentlyPlaying = MusicType.None;
	protected AudioSource m_AudioSource;

	/// <summary>
	/// Holds the last enabled instance and is cleared again on disable, so every static call
	/// depends on an enabled manager.
	/// </summary>
	private static AudioManager m_THIS;
	/// <summary>
	/// Goes up by one per music request; running fades compare their own ID with it and stop once a
	/// newer request exists.
	/// </summary>
	private int m_CoroutineID = 0;

	#endregion

	#region Functions

	private void
	OnEnable()
	{
		m_THIS = this;
		m_AudioSource = audio;
		// With playOnAwake off, nothing sounds until ChangeMusic assigns a clip and calls Play.
		m_AudioSource.playOnAwake = false;
	}

	private void
	OnDisable()
	{
		m_THIS = null;
		m_AudioSource = null;

		// Registrations do not survive a disable, so special enemies must register again after the
		// manager is re-enabled.
		m_SpecialEnemies.Clear();
	}

	public static void
	PlayMusic(MusicType inType)
	{
		if(m_THIS == null)
		{
			return;
		}

		// The pre-increment makes the new ID current before the coroutine starts, so the loops of
		// older ChangeMusic runs see a mismatch and end.
		m_THIS.StartCoroutine(m_THIS.ChangeMusic(inType, ++m_THIS.m_CoroutineID));
	}

	public static bool
	IsMusicPlaying()
	{
		if(m_THIS == null)
		{
			return false;
		}

		return m_THIS.m_CurrentlyPlaying != MusicType.None;
	}

	/// <summary>
	/// PlayAttack, PlayDeath and PlayMoving share one path: choose the clip array by enemy type,
	/// pick a random clip, and play it at the transform's position. Each returns the clip played,
	/// or null when none was found.
	/// </summary>
	public static AudioClip
	PlayAttack(Transform inTransform, EnemyType inType)
	{
		if(m_THIS == null)
		{
			return null;
		}

		AudioClip clip = null;
		if(inType == AudioManager.EnemyType.Default)
		{
			clip = GetClip(m_THIS.m_ZombieAttack);
		}
		else
		{
			SpecialEnemyHolder enemy_sounds = m_THIS.GetSpecialEnemy(inType);

			if(enemy_sounds != null)
			{
				clip = GetClip(enemy_sounds.m_ZombieAttack);
			}
		}

		if(clip != null)
		{
			// The clip plays as a one-shot at the position, apart from m_AudioSource, so the music
			// is not interrupted.
			AudioSource.PlayClipAtPoint(clip, inTransform.position);
		}

		return clip;
	}

	public static AudioClip
	PlayDeath(Transform inTransform, EnemyType inType)
	{
		if(m_THIS == null)
		{
			return null;
		}

		AudioClip clip = null;
		if(inType == AudioManager.EnemyType.Default)
		{
			clip = GetClip(m_THIS.m_ZombieDeath);
		}
		else
		{
			SpecialEnemyHolder enemy_sounds = m_THIS.GetSpecialEnemy(inType);

			if(enemy_sounds != null)
			{
				clip = GetClip(enemy_sounds.m_ZombieDeath);
			}
		}

		if(clip != null)
		{
			AudioSource.PlayClipAtPoint(clip, inTransform.position);
		}

		return clip;
	}

	public static AudioClip
	PlayMoving(Transform inTransform, EnemyType inType)
	{
		if(m_THIS == null)
		{
			return null;
		}

		AudioClip clip = null;
		if(inType == AudioManager.EnemyType.Default)
		{
			clip = GetClip(m_THIS.m_ZombieMoving);
		}
		else
		{
			SpecialEnemyHolder enemy_sounds = m_THIS.GetSpecialEnemy(inType);

			if(enemy_sounds != null)
			{
				clip = GetClip(enemy_sounds.m_ZombieMoving);
			}
		}

		if(clip != null)
		{
			AudioSource.PlayClipAtPoint(clip, inTransform.position);
		}

		return clip;
	}


	private SpecialEnemyHolder
	GetSpecialEnemy(EnemyType inType)
	{
		// Returns the first holder with a matching type, or null.
		return m_SpecialEnemies.Find(delegate(SpecialEnemyHolder sph)
		{
			return sph.m_Type == inType;
		});
	}

	private static AudioClip
	GetClip(AudioClip[] inAudioClips)
	{
		int size = inAudioClips.Length;
		if(size == 0)
		{
			return null;
		}

		// The integer Random.Range excludes its upper bound, so with size 3 the index is 0, 1 or
		// 2.
		return inAudioClips[UnityEngine.Random.Range(0, size)];
	}

	private IEnumerator
	ChangeMusic(MusicType inType, int inCoroutineID)
	{
		// Asking for the track already playing leaves it alone, so it does not restart; a fade-out
		// begun for another track is turned back up.
		if(inType == m_CurrentlyPlaying)
		{
			yield return StartCoroutine(ChangeVolumeTo(m_AudioSource, 1.0f, m_FadeInDuration, inCoroutineID));
			yield break;
		}

		if(m_AudioSource.isPlaying)
		{
			// If the source is idle, there is no fade-out and the clip switches at once.
			yield return StartCoroutine(ChangeVolumeTo(m_AudioSource, 0.0f, m_FadeOutDuration, inCoroutineID));
		}

		// A request made during the fade-out has taken over; returning here keeps this older
		// request from replacing its clip.
		if(inCoroutineID != m_CoroutineID)
		{
			yield break;
		}

		// Set even when the chosen clip is unassigned, in which case IsMusicPlaying reports true
		// while the source stays silent.
		m_CurrentlyPlaying = inType;

		m_AudioSource.Stop();
		switch(inType)
		{
		case MusicType.Ambient:
			m_AudioSource.clip = m_Ambient;
			break;

		case MusicType.BattleLow:
			m_AudioSource.clip = m_BattleLow;
			break;

		case MusicType.BattleHigh:
			m_AudioSource.clip = m_BattleHigh;
			break;

		default:
			m_AudioSource.clip = null;
			break;
		}

		if(m_AudioSource.clip != null)
		{
			m_AudioSource.Play();
		}
	
		// Runs even when no clip was started, which brings the volume back to 1 for the next
		// track.
		yield return StartCoroutine(ChangeVolumeTo(m_AudioSource, 1.0f, m_FadeInDuration, inCoroutineID));
	}

	private IEnumerator
	ChangeVolumeTo(AudioSource inAudioSource, float inVolume, float inFadeDuration, int inCoroutineID)
	{
		float volume = inAudioSource.volume;
		// The rate is in volume per second: fading from 0.4 to 1.0 over 1 second gives 0.6 per
		// second, about 0.01 per frame at 60 frames per second before the TimeManager factor.
		float delta = (inVolume - volume) / inFadeDuration;

		// Every call in this class targets exactly 0 or 1, and Clamp01 lands on those values
		// exactly, which is what lets the inequality test end the loop.
		while(inAudioSource.volume != inVolume && m_CoroutineID == inCoroutineID)
		{
			volume += delta * Time.deltaTime * TimeManager.WorldTimeCompensation;
			volume = Mathf.Clamp01(volume);
			inAudioSource.volume = volume;
			yield return null;
		}
	}

	public static void
	RegisterCustomSounds(EnemyType inEnemyType, SpecialEnemyHolder inEnemyHolder)
	{
		// Matches on the holder's own m_Type rather than on inEnemyType, and the first holder
		// registered for a type wins, so later duplicates are ignored.
		SpecialEnemyHolder present = m_THIS.m_SpecialEnemies.Find(delegate(SpecialEnemyHolder seh)
		{
			return seh.m_Type == inEnemyHolder.m_Type;
		});

		if(present != null)
		{
			return;
		}

		m_THIS.m_SpecialEnemies.Add(inEnemyHolder);
	}

	/// <summary>
	/// Returns -1 when there is no instance; the int field is widened to float.
	/// </summary>
	public static float
	GetBattleRangeMin()
	{
		if(m_THIS == null)
		{
			return -1;
		}

		return m_THIS.m_BattleRangeMin;
	}

	public static float
	GetBattleRangeMax()
	{
		if(m_THIS == null)
		{
			return -1;
		}

		return m_THIS.m_BattleRangeMax;
	}

	/// <summary>
	/// True only when a battle-low clip is assigned to the active instance.
	/// </summary>
	public static bool 
	CanPlayBattleLow ()
	{
		if(m_THIS == null)
		{
			return false;
		}

		return m_THIS.m_BattleLow != null;
	}

	public static bool 
	CanPlayBattleHigh ()
	{
		if(m_THIS == null)
		{
			return false;
		}

		return m_THIS.m_BattleHigh != null;
	}

	#endregion

	/// <summary>
	/// Special enemy sound holder.
	/// </summary>
	[Serializable]
	public class SpecialEnemyHolder
	{
		/// <summary>
		/// Used as the key by GetSpecialEnemy and RegisterCustomSounds.
		/// </summary>
		public EnemyType m_Type;
		public AudioClip[] m_ZombieMoving;
		public AudioClip[] m_ZombieAttack;
		public AudioClip[] m_ZombieDeath;
	}
}
