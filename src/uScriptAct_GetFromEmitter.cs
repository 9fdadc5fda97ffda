/*
 * Reads the objects an EmitterBase reports as emitted and returns them as an array, along with the
 * first one. On a null emitter, or one without EmitterBase, it logs an error and leaves the
 * defaults in place.
 */
using UnityEngine;
using System.Collections.Generic;
using Script;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[FriendlyNameAttribute("Get AI from Emitter", "Get AI from Emitter")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

public class uScriptAct_GetFromEmitter : uScriptLogic
{
   public bool Out { get { return true; } }

   public void Get (GameObject Emitter, out GameObject FirstSpawned, out GameObject[] AllSpawned)
   {
      FirstSpawned = null;
      // Failure yields an empty array rather than null, so callers can loop over AllSpawned
      // without a null check.
      AllSpawned = new GameObject[0];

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
      AllSpawned = emittedObjects.ToArray ();

      // An empty list leaves FirstSpawned null and AllSpawned empty. With three objects,
      // FirstSpawned is the element at index 0, which is also AllSpawned[0].
      if (emittedObjects.Count > 0)
      {
         FirstSpawned = emittedObjects[0];
      }
   }
}
