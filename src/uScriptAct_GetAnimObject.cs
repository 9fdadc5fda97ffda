/*
 * Finds the GameObject carrying the Animation component in a zombie's hierarchy and returns it
 * through the out parameter. If the zombie or its Animation is missing, it logs an error and
 * returns null.
 */
using System;
using UnityEngine;
using Script;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[FriendlyNameAttribute("Get Anim Object", "Get Anim Object")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

public class uScriptAct_GetAnimObject : uScriptLogic
{
   public bool Out { get { return true; } }

   public void Get (GameObject Zombie, out GameObject AnimationGameObject)
   {
      // Set before any check, so every early return leaves the out value defined.
      AnimationGameObject = null;

      if (Zombie == null)
      {
         Debug.LogError ("This isn't valid Zombie: null");
         return;
      }

      // GetComponentInChildren also checks the zombie itself, so the result is Zombie when the
      // Animation sits on its root.
      Animation zombieAnim = Zombie.GetComponentInChildren<Animation>();
      if (zombieAnim == null)
      {
         Debug.LogError ("This isn't valid Zombie: " + Zombie.name);
         return;
      }

      AnimationGameObject = zombieAnim.gameObject;
   }
}
