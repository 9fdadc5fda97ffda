/*
 * Node that reports whether one specific weapon ID is in the inventory. Available is true when
 * GetWeapon finds a holder for that ID and false when it returns null. Unlike the size check, the
 * holder's m_Enabled flag is not tested.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Is Weapon Available Concrete", "Is Weapon Available Concrete")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_IsWeaponAvailableConcrete : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("In")]
    public void In( WeaponDefs.WeaponID ID, out bool Available)
    {
        WeaponDefs.WeaponHolder wh = PlayerStatus.Inventory.GetWeapon( ID );
        Available = wh != null;
    }
}
