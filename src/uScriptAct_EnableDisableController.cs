/*
 * Node that gates player input through static ControllerManager flags: moving, looking, and a
 * Buttons pair that sets shooting and ability together. Each input writes its own setting and
 * leaves the others as they are. For example, Disable Moving still lets the player look around and
 * shoot.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Player Controller", "Enable/Disable Player Controller")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_EnableDisableController : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Enable Moving")]
    public void EnableMoving()
    {
        ControllerManager.MovingEnabled = true;
    }

    [FriendlyNameAttribute("Disable Moving")]
    public void DisableMoving()
    {
        ControllerManager.MovingEnabled = false;
    }

    [FriendlyNameAttribute("Enable Looking")]
    public void EnableLooking()
    {
        ControllerManager.LookingEnabled = true;
    }

    [FriendlyNameAttribute("Disable Looking")]
    public void DisableLooking()
    {
        ControllerManager.LookingEnabled = false;
    }

    [FriendlyNameAttribute("Enable Buttons")]
    public void EnableButtons()
    {
        // Buttons covers two flags; no input switches shooting or ability on its own.
        ControllerManager.ShootingEnabled = true;
        ControllerManager.AbilityEnabled = true;
    }

    [FriendlyNameAttribute("Disable Buttons")]
    public void DisableButtons()
    {
        ControllerManager.ShootingEnabled = false;
        ControllerManager.AbilityEnabled = false;
    }
}
