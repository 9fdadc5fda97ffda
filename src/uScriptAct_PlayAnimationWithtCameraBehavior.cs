/*
 * Plays a clip through a CameraBehavior and reports when it ends. In hands the clip to the target,
 * enables it and stores it. Update then watches the stored target and raises Finished once the
 * component is disabled. The reference is cleared before Finished fires, so each started run
 * reports only once.
 */
using System;
using UnityEngine;
using Script;

[NodePath("!Project-Z/Actions/Animation")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Play the specified animation on the target object.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Play_Animation")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Play Animation", "Play the specified animation on the target object.")]

public class uScriptAct_PlayAnimationWithtCameraBehavior : uScriptLogic
{
   public delegate void uScriptEventHandler(object sender, System.EventArgs args);

   public bool Out { get { return true; } }

   [FriendlyNameAttribute ("Finished")]
   public event uScriptEventHandler Finished;

   public void In([FriendlyNameAttribute("Target", "The target GameObject(s) to play the animation on.")] CameraBehavior Target, [FriendlyNameAttribute("Animation", "The name of the animation to play. Animation must exist in the GameObject's AnimationClip.") ] AnimationClip Animation)
   {
      // Clearing first means a null Target also drops any target from an earlier In, so that
      // earlier run never reports Finished.
      m_CameraBehavior = null;

      if (Target != null)
      {
         m_CameraBehavior = Target;
         m_Animation = Animation;
         m_CameraBehavior.m_AnimationClip = m_Animation;
         m_CameraBehavior.enabled = true;
      }
      else 
      {
         uScriptDebug.Log("The specified Target is NULL", uScriptDebug.Type.Warning);
      }
   }

   public void Update()
   {
      if (null != m_CameraBehavior)
      {
         if (false == m_CameraBehavior.enabled)
         {
            // Cleared before raising the event, so later Update calls skip the same run.
            m_CameraBehavior = null;

            if (null != Finished)
            {
               Finished(this, new EventArgs());
            }
         }
      }
   }

   /// <summary>
   /// Non-null only between an In with a valid target and the Update that finds that target
   /// disabled.
   /// </summary>
   private CameraBehavior m_CameraBehavior;
   private AnimationClip m_Animation;
}
