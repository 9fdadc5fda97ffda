/*
 * Node that strips the player down to bare hands: every inventory weapon is deactivated, then
 * Hands is activated.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Deactivate All Weapon", "Deactivate All Weapon")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_DeactivateAllWeapon : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Deactivate")]
    public void Deactivate()
    {
        PlayerStatus.Inventory.DeactivateAllWeapons();
        // Hands is activated after the clear, so the clear cannot undo it.
        PlayerStatus.Inventory.ActivateWeapon( WeaponDefs.WeaponID.Hands, true );
    }
}
