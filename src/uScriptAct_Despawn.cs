/*
 * Lifts every object the emitter reports as emitted, schedules it for destruction, then disables
 * the emitter. A null GameObject, or one without an EmitterBase, logs an error and changes
 * nothing.
 */
using UnityEngine;
using System.Collections.Generic;
using Script;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[FriendlyNameAttribute("Despawn Emitted", "Despawn Emitted")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

public class uScriptAct_Despawn : uScriptLogic
{
   public bool Out { get { return true; } }

   public void Despawn (GameObject Emitter)
   {
      if (Emitter == null)
      {
         Debug.LogError ("This isn't valid Emitter: null");
         return;
      }

      EmitterBase emitter = Emitter.GetComponent<EmitterBase> ();
      if (emitter == null)
      {
         Debug.LogError ("This isn't valid Emitter: " + Emitter.name);
         return;
      }

      List<GameObject> emittedObjects = emitter.GetEmittedObjects ();
      foreach (GameObject emittedObject in emittedObjects)
      {
         // Destroy with a 0.5 second delay leaves the object in the scene until then, so it is
         // first moved 1000 units up along world up.
         emittedObject.transform.position += 1000 * Vector3.up;
         GameObject.Destroy (emittedObject, 0.5f);
      }
      // This runs after the loop, so every listed object has already been moved and scheduled
      // before the emitter is switched off.
      emitter.enabled = false;
   }
}
