/*
 * Node that hands out the gold-bar reward tied to the given level through
 * Rewards.GiveGoldBarReward. Out has no friendly name but is always true.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Give Reward", "Give Reward!")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
public class uScriptAct_GiveReward : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

	[FriendlyNameAttribute("Give Reward")]
    public void GiveReward( LevelLoaderData.Levels inLevel )
    {
        Rewards.GiveGoldBarReward( inLevel );
    }
}
