/*
 * Calls DoOneShot on each OneShotMonoBehaviour in Targets, in array order.
 */
using UnityEngine;
using Script;

[NodePath("!Project-Z/Actions/Behavior")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Do One Shot", "Do One Shot!")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]

public class uScriptAct_DoOneShot : uScriptLogic
{
   public bool Out { get { return true; } }

   [FriendlyNameAttribute ("Do One Shot")]
   public void DoOneShot (OneShotMonoBehaviour[] Targets)
   {
      // A null Targets array throws before any call. A null element throws when it is reached,
      // after the earlier elements have already fired.
      foreach (OneShotMonoBehaviour instance in Targets)
      {
         instance.DoOneShot();
      }
   }
}
