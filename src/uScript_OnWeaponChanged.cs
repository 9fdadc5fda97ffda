/*
 * Relays the inventory's current-weapon change and weapon availability callbacks as three uScript
 * events. Each carries only the weapon ID in WeaponEventArgs. Handlers attach to
 * PlayerStatus.Inventory in OnEnable and detach in OnDisable. The detach is skipped when the
 * inventory no longer exists.
 */
using System;
using UnityEngine;
/// <summary>Fires event signals when the player's weapons change or become (un)available.</summary>
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyName("Weapon Changed Events", "")]
[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodePath("!Project-Z/Events/Inventory")]

public class uScript_OnWeaponChanged : uScriptEvent
{
    /// <summary>
    /// Read-only argument: the weapon ID is fixed at construction.
    /// </summary>
    public class WeaponEventArgs : System.EventArgs
    {
        private WeaponDefs.WeaponID m_WeaponID;
        public WeaponEventArgs(WeaponDefs.WeaponID inWeaponID)
        {
            m_WeaponID = inWeaponID;
        }

        [FriendlyName("Weapon ID", "Weapon ID")]
        public WeaponDefs.WeaponID WeaponID { get { return m_WeaponID; } }
    }
    #region events

    public delegate void uScriptEventHandler(object sender, WeaponEventArgs args);

    [FriendlyName("On Current Weapon Changed")]
    public event uScriptEventHandler CurrentWeaponChanged;
    [FriendlyName("On Weapon Available")]
    public event uScriptEventHandler WeaponAvailable;
    [FriendlyName("On Weapon Unavailable")]
    public event uScriptEventHandler WeaponUnavailable;
    #endregion

    private void OnEnable()
    {
        // PlayerStatus.Inventory must exist when the node is enabled; unlike OnDisable, there is
        // no null check here.
        PlayerStatus.Inventory.OnCurrentWeaponChanged += OnCurrentWeaponChanged;
        PlayerStatus.Inventory.OnWeaponAvailable += OnWeaponAvailable;
        PlayerStatus.Inventory.OnWeaponUnavailable += OnWeaponUnavailable;
    }

    private void OnDisable()
    {
        // Detaching only when the inventory still exists avoids an exception if it was destroyed
        // first.
        if (PlayerStatus.Inventory != null)
        {
            PlayerStatus.Inventory.OnCurrentWeaponChanged -= OnCurrentWeaponChanged;
            PlayerStatus.Inventory.OnWeaponAvailable -= OnWeaponAvailable;
            PlayerStatus.Inventory.OnWeaponUnavailable -= OnWeaponUnavailable;
        }
    }
    /// <summary>
    /// Each handler creates a new argument object per callback and fires only when a listener is
    /// attached.
    /// </summary>
    private void OnCurrentWeaponChanged(WeaponDefs.WeaponID inWID)
    {
        if (CurrentWeaponChanged != null)
            CurrentWeaponChanged(this, new WeaponEventArgs(inWID));
    }
    private void OnWeaponAvailable(WeaponDefs.WeaponID inWID)
    {
        if (WeaponAvailable != null)
            WeaponAvailable(this, new WeaponEventArgs(inWID));
    }
    private void OnWeaponUnavailable(WeaponDefs.WeaponID inWID)
    {
        if (WeaponUnavailable != null)
            WeaponUnavailable(this, new WeaponEventArgs(inWID));
    }
}
