using System;
using UnityEngine;
using Script;

[FriendlyNameAttribute("CutScene Camera", "Activate/Deactivate CutScene Camera")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/Cutscene")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

public class uScriptAct_Cutscene : uScriptLogic
{
   public delegate void uScriptEventHandler(object sender, System.EventArgs args);

   [FriendlyNameAttribute ("Out")]
   public bool Out { get { return true; } }

   [FriendlyNameAttribute ("Finished")]
   public event uScriptEventHandler FinishedPlaying;

   [FriendlyNameAttribute ("Activate")]
   public void Activate( AnimationClip AnimationClip )
   {
      // The handler is attached before ForceStart, so a finish raised during ForceStart is still
      // caught. OnAnimationFinished is static, so the handler stays attached until it runs; a
      // second Activate before then keeps a single one.
      CameraBehavior.OnAnimationFinished -= new CameraBehavior.OnAnimationFinishedDelegate(OnFinished);
      CameraBehavior.OnAnimationFinished += new CameraBehavior.OnAnimationFinishedDelegate(OnFinished);
      CameraBehavior.ForceStart(AnimationClip);
   }

   [FriendlyNameAttribute ("Deactivate")]
   public void Deactivate( AnimationClip AnimationClip )
   {
      CameraBehavior.ForceStop();
   }

   void OnFinished()
   {
      // A new delegate with the same target and method removes the earlier one, so each Activate
      // fires Finished once.
      CameraBehavior.OnAnimationFinished -= new CameraBehavior.OnAnimationFinishedDelegate(OnFinished);

      if (FinishedPlaying != null)
     {
        FinishedPlaying(this, new EventArgs());
     }
   }
}
