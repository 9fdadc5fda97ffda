/*
 * Sends a named custom event with no value to each GameObject in an array, either directly or
 * broadcast to its children. The sender is the owner from SetParent unless one is passed in. One
 * event data object is shared by all targets.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/Events")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Sends a basic custom event.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Send_Custom_Event")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyName("Send Custom Event to Target", "Sends a basic custom event to target GammeObject.")]
public class uScriptAct_SendCustomEventToTarget : uScriptLogic
{
	private GameObject m_Parent;

	public uScriptAct_SendCustomEventToTarget()
	{
   	}

	public bool Out {
		get { return true;}
	}

	[FriendlyName("Send Custom Event")]
	public void SendCustomEvent([FriendlyName("Event Name","The string-based event name.")] string inEventName,[FriendlyName("Send To","Where to send this event,")] GameObject[] inTarget, [SocketState(false, false)][FriendlyName("Event Sender", "The GameObject responsible for sending the event. If not specified, the sender will be the owner of this uScript.")]GameObject inEventSender, [FriendlyName("Send To Children", "Send To Children")] bool inToChildren)
	{
		GameObject sender = m_Parent;
       	if( inEventSender != null )
		{
            sender = inEventSender;
        }

        uScriptCustomEvent.CustomEventData ced = new uScriptCustomEvent.CustomEventData( inEventName, null, sender );

        // Entries are not checked for null, so a null array or a null target throws and stops
        // delivery to the targets after it.
        foreach( GameObject Target in inTarget )
        {
			MonoBehaviour me = Target.GetComponent<MonoBehaviour>();
			// A target without any MonoBehaviour gets a UScriptMessageBehavior that is destroyed
			// after this frame, giving the send below a component to go through.
			if( me == null )
			{
				me = Target.AddComponent<UScriptMessageBehavior>();
				MonoBehaviour.Destroy( me );
			}

			if( inToChildren == true )
			{
				me.BroadcastMessage("CustomEvent", ced, SendMessageOptions.DontRequireReceiver);
			}
			else
			{
				me.SendMessage("CustomEvent", ced, SendMessageOptions.RequireReceiver);
			}
        }
	}

	public override void SetParent(GameObject parent)
	{
        m_Parent = parent;
	}
}
