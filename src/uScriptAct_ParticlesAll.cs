/*
 * Node that starts or stops every particle effect under a set of GameObjects, covering both legacy
 * ParticleEmitter and ParticleSystem components. Both inputs walk the Target array, skip null
 * entries and collect matching components from each object and its children. They can clear
 * particles already alive, then switch emission on or off. Start and Stop mirror each other; only
 * the final call on each component differs.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Particles All", "Start and stop particle emitters.")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]

public class uScriptAct_ParticlesAll : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Start Emitting")]
    public void StartEmitting(
        GameObject[] Target,
        bool ClearParticles)
    {
        foreach (GameObject g in Target)
        {
            // Null entries are skipped, so an unassigned or destroyed slot does not stop the rest
            // of the array.
            if (null != g)
            {
                // GetComponentsInChildren also returns components on g itself; by default,
                // inactive children are left out.
                ParticleEmitter[] emitters = g.GetComponentsInChildren<ParticleEmitter>();
                foreach (ParticleEmitter emitter in emitters)
                {
					if (ClearParticles) {
                        emitter.ClearParticles();
					}
                    // Clearing comes before emission is switched on, so the start begins from an
                    // empty effect.
                    emitter.emit = true;
                }

                ParticleSystem[] systems = g.GetComponentsInChildren<ParticleSystem>();
                foreach (ParticleSystem system in systems)
                {
                    if (ClearParticles)
                    {
                        system.Clear();
                    }
                    system.Play();
                }
            }
        }
    }

    [FriendlyNameAttribute("Stop Emitting")]
    public void StopEmitting(
        [FriendlyNameAttribute("Target", "The Target GameObject(s) to start/stop particles on. Note: The Target GameObject must be setup in Unity to use particles (have the appropriate particle component assigned and set up).")] GameObject[] Target,
        [FriendlyNameAttribute("Clear Particles", "Whether or not to immediately clear all the particles already emitted by Target emitters - will be cleared before starting or after stopping.")][DefaultValue(false)][SocketState(false, false)] bool ClearParticles)
    {
        foreach (GameObject g in Target)
        {
            if (null != g)
            {
                ParticleEmitter[] emitters = g.GetComponentsInChildren<ParticleEmitter>();
                foreach (ParticleEmitter emitter in emitters)
                {
                    if (ClearParticles) {
                        emitter.ClearParticles();
                    }
                    // On stop, clearing comes first, so particles already emitted vanish at once
                    // rather than dying out.
                    emitter.emit = false;
                }

                ParticleSystem[] systems = g.GetComponentsInChildren<ParticleSystem>();
                foreach (ParticleSystem system in systems)
                {
                    if (ClearParticles)
                    {
                        system.Clear();
                    }
                    // Same order as the emitters: Clear, then Stop.
                    system.Stop();
                }
            }
        }
    }
}
