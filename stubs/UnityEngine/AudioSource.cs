// Stand-in for the Unity engine's AudioSource: plays clips (nothing is heard; the play position advances).
namespace UnityEngine
{
	/// <summary>
	/// Plays a clip: isPlaying stays true until the clip's length has passed (unscaled time times pitch),
	/// for ever while looping, or until Stop, or until it is disabled or its object deactivated (as
	/// Unity's, it does not play while so). With playOnAwake and a clip it starts when its object
	/// first becomes active.
	/// </summary>
	public sealed class AudioSource : Behaviour
	{
		#region Fields
		private bool m_Playing;
		private float m_Time;
		private bool m_OneShot;
		#endregion

		#region Properties
		public AudioClip clip { get; set; }

		public float volume { get; set; } = 1f;

		public float pitch { get; set; } = 1f;

		public bool loop { get; set; }

		public bool playOnAwake { get; set; } = true;

		/// <summary>True from Play until the clip has played to its end (never while looping) or Stop.</summary>
		public bool isPlaying { get { return m_Playing; } }
		#endregion

		#region Methods
		/// <summary>Plays the clip from its start (nothing without a clip, or while disabled or inactive).</summary>
		public void Play()
		{
			m_Playing = clip != null && enabled && gameObject.activeInHierarchy;
			m_Time = 0f;
		}

		public void Stop()
		{
			m_Playing = false;
			m_Time = 0f;
		}

		/// <summary>Plays the clip at a point: a "One shot audio" object that plays it and is destroyed when it ends.</summary>
		public static void PlayClipAtPoint(AudioClip inClip, Vector3 inPosition)
		{
			if (inClip == null)
				return;
			GameObject oneShot = new GameObject("One shot audio");
			oneShot.transform.position = inPosition;
			AudioSource source = oneShot.AddComponent<AudioSource>();
			source.clip = inClip;
			source.m_OneShot = true;
			source.Play();
		}

		/// <summary>Sent by the engine when it is disabled or its object deactivated or destroyed: the sound stops.</summary>
		private void OnDisable()
		{
			Stop();
		}

		internal override void Awaken()
		{
			if (playOnAwake && clip != null)
				Play();
		}

		internal override void Tick()
		{
			if (!m_Playing || !enabled)
				return;
			m_Time += Time.unscaledDeltaTime * pitch;
			float length = clip != null ? clip.length : 0f;
			if (m_Time < length)
				return;
			if (loop && length > 0f)
				m_Time %= length;
			else
			{
				Stop();
				if (m_OneShot)
					Destroy(gameObject);
			}
		}
		#endregion
	}
}
