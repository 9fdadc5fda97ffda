/*
 * Relays three ammo callbacks from the player's inventory as uScript events. OnEnable subscribes
 * to PlayerStatus.Inventory, which must exist by then. OnDisable unsubscribes only if the
 * inventory still exists. Each handler packs the weapon ID and ammo counts into InventoryEventArgs
 * and drops the clip size. Only the current-ammo event carries a real clip count; the other two
 * report -1 for it.
 */
using System;
using UnityEngine;
/// <summary>Fires event signals when the ammo of the player's weapons changes.</summary>
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyName("Ammo Changed Events", "")]
[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodePath("!Project-Z/Events/Inventory")]

public class uScript_OnAmmoChanged : uScriptEvent
{
    /// <summary>
    /// Read-only carrier: the values are fixed in the constructor and exposed through getters only.
    /// </summary>
    public class InventoryEventArgs : System.EventArgs
    {
        private WeaponDefs.WeaponID m_WeaponID;
        private int m_AmmoInClip;
        private int m_AmmoTotal;
        
        public InventoryEventArgs(WeaponDefs.WeaponID inWeaponID, int inAmmoClip, int inAmmoAll)
        {
            m_WeaponID = inWeaponID;
            m_AmmoInClip = inAmmoClip;
            m_AmmoTotal = inAmmoAll;
        }
        
        [FriendlyName("Weapon ID", "Weapon ID")]
        public WeaponDefs.WeaponID WeaponID { get { return m_WeaponID; } }
        [FriendlyName("Ammo in Clip", "Current Weapon Ammo in Clip")]
        public int AmmoInClip { get { return m_AmmoInClip; } }
        [FriendlyName("Ammo in Inventory", "Current Weapon Ammo in Inventory")]
        public int AmmoTotal { get { return m_AmmoTotal; } }
    }

    #region events

    public delegate void uScriptEventHandler(object sender, InventoryEventArgs args);

    [FriendlyName("On Current Ammo Changed")]
    public event uScriptEventHandler CurrentAmmoChanged;
    [FriendlyName("On Current Total Ammo Changed")]
    public event uScriptEventHandler CurrentInventoryAmmoChanged;
    [FriendlyName("On Inventory Ammo Changed")]
    public event uScriptEventHandler InventoryAmmoChanged;
    #endregion

    private void OnEnable()
    {
        PlayerStatus.Inventory.OnCurrentAmmoChanged += OnCurrentAmmoChanged;
        PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged += OnCurrentInventoryAmmoChanged;
        PlayerStatus.Inventory.OnInventoryAmmoChanged += OnInventoryAmmoChanged;
    }

    private void OnDisable()
    {
        // The null check lets the node be disabled after the inventory is gone without throwing.
        if (PlayerStatus.Inventory != null)
        {
            PlayerStatus.Inventory.OnCurrentAmmoChanged -= OnCurrentAmmoChanged;
            PlayerStatus.Inventory.OnCurrentInventoryAmmoChanged -= OnCurrentInventoryAmmoChanged;
            PlayerStatus.Inventory.OnInventoryAmmoChanged -= OnInventoryAmmoChanged;
        }
    }
    /// <summary>
    /// inClipSize is received but not forwarded.
    /// </summary>
    private void OnCurrentAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
    {
        if (CurrentAmmoChanged != null)
            CurrentAmmoChanged(this, new InventoryEventArgs(inWID, inAmmoClip, inAmmoAll));
    }
    private void OnCurrentInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
    {
        // AmmoInClip is always -1 for this event and the next one, so listeners should read only
        // AmmoTotal from them.
        if (CurrentInventoryAmmoChanged != null)
            CurrentInventoryAmmoChanged(this, new InventoryEventArgs(inWID, -1, inAmmoAll));
    }
    private void OnInventoryAmmoChanged(WeaponDefs.WeaponID inWID, int inAmmoClip, int inClipSize, int inAmmoAll)
    {
        if (InventoryAmmoChanged != null)
            InventoryAmmoChanged(this, new InventoryEventArgs(inWID, -1, inAmmoAll));
    }
}
