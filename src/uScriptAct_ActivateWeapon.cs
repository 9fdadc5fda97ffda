/*
 * Visual-script action node that switches one weapon in the player's inventory on or off. Both
 * inputs go straight to PlayerStatus.Inventory, and the Out property always reports true, so flow
 * always continues.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Activate or Deactivate Weapon", "Activate/Deactivate Weapon")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_ActivateWeapon : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Activate")]
    public void Activate( WeaponDefs.WeaponID ID, bool ActivateOnly)
    {
        // With ActivateOnly set, every weapon is deactivated first, so the chosen ID ends up the
        // one left active rather than joining the others.
        if (ActivateOnly)
            PlayerStatus.Inventory.DeactivateAllWeapons();

        PlayerStatus.Inventory.ActivateWeapon( ID, true );
    }

    [FriendlyNameAttribute("Deactivate")]
    public void Deactivate( WeaponDefs.WeaponID ID, bool ActivateOnly)
    {
        PlayerStatus.Inventory.DeactivateWeapon( ID );
    }
}
