// Stand-in for the Unity engine's legacy ParticleEmitter: its emit flag and the particles it has out.
namespace UnityEngine
{
	/// <summary>The legacy emitter: `emit` turns emission on and off; ClearParticles removes those out.</summary>
	public class ParticleEmitter : Component
	{
		/// <summary>True while it emits new particles.</summary>
		public bool emit { get; set; } = true;

		/// <summary>Particles out: one each frame it emits (there is no simulation), none after ClearParticles.</summary>
		public int particleCount { get; private set; }

		public void ClearParticles() { particleCount = 0; }

		internal override void Tick()
		{
			if (emit)
				particleCount++;
		}
	}
}
