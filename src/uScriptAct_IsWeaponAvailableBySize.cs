/*
 * Node that reports whether the inventory holds any enabled weapon of a given size.
 */
using UnityEngine;
using System.Collections.Generic;

[NodePath("!Project-Z/Actions/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Is Weapon Available by Size", "Is Weapon Available Concrete by Size")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_IsWeaponAvailableBySize : uScriptLogic
{


    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("In")]
    public void In( WeaponDefs.WeaponSize Size, out bool Available)
    {
        // FindAll returns a new list, empty when nothing matches. A weapon counts only if
        // m_Enabled is set and its size equals Size.
        List<WeaponDefs.WeaponHolder> list = PlayerStatus.Inventory.m_Weapons.FindAll(wh => ( wh.m_Enabled && wh.m_WeaponSize == Size ));
        if ( list == null || list.Count == 0 )
            Available = false;
        else
            Available = true;
    }
}
