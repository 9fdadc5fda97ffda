/*
 * Node that sets an objective's state in ObjectiveManager and, when asked, activates that
 * objective's first helper. The enum ID is cast to its int value for both calls.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Objectives")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Update Objective", "Update Objective.")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_UpdateObjective : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("In")]
    public void In(
        [FriendlyNameAttribute("Objective ID", "The Objective ID.")] ObjectiveDefs.ObjectivesAll inObjectiveID,
        [FriendlyNameAttribute("Objective State", "Objective State")] ObjectiveManager.ObjectiveState inState,
        [FriendlyNameAttribute("Activate First Helper", "Activate First Helper")] bool inActivateFirstHelper )
    {
        ObjectiveManager.SetObjectiveState( (int)inObjectiveID, inState );

        // The helper step runs only after the new state has been written.
        if ( inActivateFirstHelper ) {
            ObjectiveManager.ActiveFirstHelper( (int)inObjectiveID );
        }
    }
}
