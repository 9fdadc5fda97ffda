/*
 * Sends a named custom event carrying a GameObject value to one target object. The sender is the
 * uScript owner recorded by SetParent unless an explicit sender is given.
 */
using UnityEngine;


[NodePath("!Project-Z/Actions/Events")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Sends a custom event with a GameObject variable.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Send_Custom_Event_.28GameObject.29")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyName("Send Custom Event to Target (GameObject)", "Sends a custom event with a GameObject variable to target GammeObject.")]
public class uScriptAct_SendCustomEventGameObjectToTarget : uScriptLogic
{
	private GameObject m_Parent;

	public uScriptAct_SendCustomEventGameObjectToTarget()
	{
   	}

	public bool Out {
		get { return true;}
	}

	[FriendlyName("Send Custom Event")]
    public void SendCustomEvent( [FriendlyName("Event Name", "The string-based event name.")] string inEventName, [FriendlyName("Event Value", "The value to pass in the event.")] GameObject inEventValue, [FriendlyName("Send To", "Where to send this event,")] GameObject inTarget, [SocketState(false, false)][FriendlyName("Event Sender", "The GameObject responsible for sending the event. If not specified, the sender will be the owner of this uScript.")] GameObject inEventSender )
	{
        GameObject sender = m_Parent;
        // An explicit sender overrides the owner; when both are null the event data carries a null
        // sender.
        if (inEventSender != null)
        {
            sender = inEventSender;
        }

        // Value and sender travel in one CustomEventData that receivers get as their single
        // argument; inTarget is not checked, so a null target throws at the send below.
        uScriptCustomEvent.CustomEventData rec = new uScriptCustomEvent.CustomEventData(inEventName, inEventValue, sender);

        // Sent to the target object itself, so a target with no script logs a missing receiver.
        inTarget.SendMessage("CustomEvent", rec, SendMessageOptions.RequireReceiver);
	}

	public override void SetParent(GameObject parent)
	{
        m_Parent = parent;
	}
}
