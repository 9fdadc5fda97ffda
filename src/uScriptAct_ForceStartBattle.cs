/*
 * Starts a battle on demand by reporting to HearManager a sound made by the player.
 */
using UnityEngine;
using Script;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/AI")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[FriendlyNameAttribute("Force Start Battle", "Force Start Battle!")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

public class uScriptAct_ForceStartBattle : uScriptLogic
{
   public bool Out { get { return true; } }

   [FriendlyNameAttribute ("Force Start")]
   public void ForceStart()
   {
      // The node takes no inputs, so the source passed to OnSoundCreated is always
      // PlayerStatus.Player.
      HearManager.OnSoundCreated(PlayerStatus.Player);
   }
}
