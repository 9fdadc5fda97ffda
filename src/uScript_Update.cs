/*
 * Relays Unity's Update, LateUpdate and FixedUpdate callbacks as three graph events. Each is
 * raised with this component as sender and new empty EventArgs. Unity calls these private methods
 * by name, so they fire only while the component is enabled on an active object. With no
 * subscribers, a callback does nothing.
 */
using System;
using UnityEngine;

[FriendlyNameAttribute("Global Update", "Fires an event signal when various global events (Update, LateUpdate, and FixedUpdate) take place.")]
[NodeToolTip("Fires an event signal when various global events take place.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Global_Update")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("Events/Game Events")]
[NodeAutoAssignMasterInstance(true)]

public class uScript_Update: uScriptEvent
{
  public delegate void uScriptEventHandler(object sender, System.EventArgs args);

  [FriendlyNameAttribute("On Update")]
  public event uScriptEventHandler OnUpdate;

  [FriendlyNameAttribute("On LateUpdate")]
  public event uScriptEventHandler OnLateUpdate;

  [FriendlyNameAttribute("On FixedUpdate")]
  public event uScriptEventHandler OnFixedUpdate;
  
  private void Update()
  {
    if(OnUpdate != null)
    {
      OnUpdate(this, new EventArgs());
    }
  }

  private void LateUpdate()
  {
    if(OnLateUpdate != null)
    {
      OnLateUpdate(this, new EventArgs());
    }
  }
  
  private void FixedUpdate()
  {
    // FixedUpdate follows the physics timestep, so it can fire zero times or several times between
    // two Update events.
    if(OnFixedUpdate != null)
    {
      OnFixedUpdate(this, new EventArgs());
    }
  }
}
