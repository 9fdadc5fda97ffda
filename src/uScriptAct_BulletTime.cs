/*
 * Node that drives the BulletTime system. Activate and Deactivate force a slow-motion phase to
 * start or stop, while Enable and Disable flip BulletTime.IsEnabled. Every input carries a
 * Duration socket, hidden by SocketState(false, false), with a default of -1, and only Activate
 * passes it on.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("BulletTime", "Activate/Deactivate BulletTime")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_BulletTime : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

	[FriendlyNameAttribute("Activate")]
    public void Activate(
        [DefaultValue(-1.0f)][SocketState(false, false)][FriendlyNameAttribute("Duration")] float Duration
    )
    {
        // Duration goes through as given, so the default of -1 reaches ForceStart when the socket
        // is left unset.
        BulletTime.ForceStart( Duration, -1.0f, -1.0f );
    }

    [FriendlyNameAttribute("Deactivate")]
    public void Deactivate(
        [DefaultValue(-1.0f)][SocketState(false, false)] float Duration
    )
    {
        BulletTime.ForceStop();
    }

    [FriendlyNameAttribute("Enable")]
    public void Enable(
        [DefaultValue(-1.0f)][SocketState(false, false)] float Duration
    )
    {
        BulletTime.IsEnabled = true;
    }

    [FriendlyNameAttribute("Disable")]
    public void Disable(
        [DefaultValue(-1.0f)][SocketState(false, false)] float Duration
    )
    {
        BulletTime.IsEnabled = false;
    }
}
