/*
 * Raises InventoryWasLoaded whenever the player's inventory reports it has loaded, subscribing in
 * OnEnable and unsubscribing in OnDisable.
 */
using System;
using UnityEngine;

[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyName("Inventory Loaded", "")]
[NodeAutoAssignMasterInstance(true)]
[NodeToolTip("Fires an event signal when a level is finished loading.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Events/Inventory")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Level_Load")]
public class uScript_OnInventoryLoaded : uScriptEvent
{
    #region events
	public delegate void uScriptEventHandler(object sender, EventArgs args);	
	[FriendlyName("On Inventory Loaded")]
	public event uScriptEventHandler InventoryWasLoaded;

    private void OnEnable()
    {
        // PlayerStatus.Inventory must already exist when the node is enabled.
        PlayerStatus.Inventory.OnInventoryLoaded += OnInventoryLoaded;
    }
    private void OnDisable()
    {
        // Skipping the unsubscribe when the inventory is gone avoids an exception during shutdown
        // or teardown.
        if(PlayerStatus.Inventory != null)
            PlayerStatus.Inventory.OnInventoryLoaded -= OnInventoryLoaded;
    }
    private void OnInventoryLoaded()
    {
        if (InventoryWasLoaded != null)
            InventoryWasLoaded(this, new EventArgs());
    }
    #endregion
}
