/*
 * Sends a scripted zombie toward a target transform through its BehaviorScript. FinishedOut is
 * raised when the script invokes the callback that was passed along with the target.
 */
using System;
using UnityEngine;
using Script;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[FriendlyNameAttribute("ScriptMove", "ScriptMove")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

public class uScriptAct_ScriptMove : uScriptLogic
{
   public bool Out { get { return true; } }
   [FriendlyNameAttribute ("Finished")]
   public event EventHandler FinishedOut;

   public void Move (GameObject Zombie, Transform Target)
   {
      if (Zombie == null)
      {
         Debug.LogError ("This isn't valid Scripted Zombie: null");
         return;
      }

      // A missing BehaviorScript logs an error and starts no move, so FinishedOut will not fire
      // for this call.
      BehaviorScript zombieScript = Zombie.GetComponent<BehaviorScript> ();
      if (zombieScript == null)
      {
         Debug.LogError ("This isn't valid Scripted Zombie: " + Zombie.name);
         return;
      }

      // OnFinished goes in as the delegate, so when FinishedOut fires, and whether it does,
      // depends on BehaviorScript.
      zombieScript.SetNewTargetTransform (Target, new BehaviorScript.OnMoveFinishedDelegate(OnFinished));
   }

   void OnFinished()
   {
      if (this.FinishedOut != null)
      {
         this.FinishedOut (this, new EventArgs());
      }
   }
}
