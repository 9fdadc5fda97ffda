/*
 * Sends one of eight fixed custom events, with no value, to each GameObject in an array, either to
 * the object alone or broadcast to its children. Each public entry only picks the event name.
 * SendMessage builds one CustomEventData with the owner from SetParent as sender and delivers it
 * to every target. SetParent must have run, since the owner supplies the sender and the error
 * text.
 */
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Send_Custom_Event")]
[FriendlyName("Send Behavior Event to Target", "Sends a behavior event to target GammeObject.")]
[NodePath("!Project-Z/Actions/Events")]
[NodeToolTip("Sends a basic custom event.")]
public class uScriptAct_SendBehaviorEventToTarget : uScriptLogic
{
	private GameObject m_Parent;

	public uScriptAct_SendBehaviorEventToTarget()
	{
   	}

	public bool Out {
		get { return true;}
	}

	[FriendlyName("Send Message On")]
	public void SendMessageOnEvent([FriendlyName("Send To","Where to send this event,")] GameObject[] inTarget, [FriendlyName("Send To Children", "Send To Children")] bool inToChildren) 
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_ON");
    }

    [FriendlyName("Send Message Off")]
    public void SendMessageOffEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_OFF");
    }

    [FriendlyName("Send Message Toggle")]
    public void SendMessageToggleEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_TOGGLE");
    }

    [FriendlyName("Send Message OneShot")]
    public void SendMessageOneShotEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_ONESHOT");
    }

    [FriendlyName("Send Message Trigger Enter")]
    public void SendMessageTriggerEnterEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_TRIGGER_ENTER");
    }

    [FriendlyName("Send Message Trigger Leave")]
    public void SendMessageTriggerLeaveEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_TRIGGER_LEAVE");
    }

    [FriendlyName("Send Message Enable")]
    public void SendMessageEnableEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_ENABLE");
    }

    [FriendlyName("Send Message Disable")]
    public void SendMessageDisableEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_DISABLE");
    }

    void SendMessage(GameObject[] inTarget, bool inToChildren, string inEventName)
    {
        GameObject owner = m_Parent;
        uScriptCustomEvent.CustomEventData ced = new uScriptCustomEvent.CustomEventData(inEventName, null, owner);

        // Null entries are logged and skipped, so the remaining targets still get the event.
        foreach (GameObject Target in inTarget)
        {
            if (Target == null)
            {
                Debug.LogError("SendMessage - Target is NULL! (" + owner.name + ")");
                continue;
            }

            // Messages go through a component of the target. When it has no MonoBehaviour, a
            // temporary UScriptMessageBehavior is added and queued for destruction; Unity removes
            // it only after the current frame's update, so it can still carry the message.
            MonoBehaviour me = Target.GetComponent<MonoBehaviour>();
            if (me == null)
            {
                me = Target.AddComponent<UScriptMessageBehavior>();
                MonoBehaviour.Destroy(me); 
            }

            // Broadcast reaches the target and all its descendants and tolerates missing
            // receivers; the direct send reaches only the target and logs an error when nothing
            // there handles CustomEvent.
            if (inToChildren)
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
