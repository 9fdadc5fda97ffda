using UnityEngine;

[NodePath("!Project-Z/Actions/Inventory")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Holster or Unholster Weapon", "Holster/Unholster Weapon")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_HolsterWeapon : uScriptLogic
{
    /// <summary>
    /// -1 means nothing is holstered; Unholster does nothing until Holster has stored a weapon.
    /// </summary>
    protected int m_OldWeapon = -1;

    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Holster")]
    public void Holster()
    {
        // The current weapon is stored before switching to slot 0, so Unholster can bring it back;
        // a second Holster (slot 0 in hand) keeps the one stored.
        if ( PlayerStatus.Player.Camera.CurrentWeaponID != 0 )
            m_OldWeapon = PlayerStatus.Player.Camera.CurrentWeaponID;
        PlayerStatus.Player.SetWeapon( 0, false );
    }

    [FriendlyNameAttribute("Unholster")]
    public void Unholster()
    {
        if ( m_OldWeapon != -1 ) {
            PlayerStatus.Player.SetWeapon( m_OldWeapon, false );
        }

        m_OldWeapon = -1;
    }
}
