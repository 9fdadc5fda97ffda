// Stand-in for the Unity engine's ParticleSystem: plays, stops and clears (no particles are simulated).
namespace UnityEngine
{
	/// <summary>
	/// A particle system's play state: Play/Stop/Clear act on it and the systems below it, as Unity's do;
	/// it plays from when its object first becomes active.
	/// </summary>
	public sealed class ParticleSystem : Component
	{
		/// <summary>True from Play (or from its object first becoming active) until Stop.</summary>
		public bool isPlaying { get; private set; }

		/// <summary>Particles out: one each frame it plays (there is no simulation), none after Clear.</summary>
		public int particleCount { get; private set; }

		public void Play()
		{
			foreach (ParticleSystem system in GetComponentsInChildren<ParticleSystem>(true))
				system.isPlaying = true;
		}

		/// <summary>Stops emitting; the particles out stay until Clear.</summary>
		public void Stop()
		{
			foreach (ParticleSystem system in GetComponentsInChildren<ParticleSystem>(true))
				system.isPlaying = false;
		}

		public void Clear()
		{
			foreach (ParticleSystem system in GetComponentsInChildren<ParticleSystem>(true))
				system.particleCount = 0;
		}

		internal override void Awaken() { isPlaying = true; }

		internal override void Tick()
		{
			if (isPlaying)
				particleCount++;
		}
	}
}
