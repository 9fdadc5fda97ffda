/*
 * Node that shows a speech-table line as an animated message next to a HUD widget. In hands its
 * inputs to a coroutine on the shared utility behaviour. The coroutine waits for the HUD camera,
 * turns the start and stop offsets from fractions of the screen into world-space offsets, and adds
 * them to the widget's position. It then queues the message with MessageManager.
 */
using System;
using UnityEngine;
using System.Collections;

[NodePath("!Project-Z/Actions/Messages")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Display Message", "Display Message.")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_DisplayMessage : uScriptLogic
{
    public delegate void uScriptEventHandler( object sender, EventArgs args );

    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("In")]
    public void In(
        [FriendlyNameAttribute("Speech ID", "The Speech ID.")] string inSpeechID,
        MessageManager.Widget TargetWidget,
        [FriendlyNameAttribute("Offset Start", "Relative Screen Offset Start")] Vector3 RelativeScreenOffsetStart,
        [FriendlyNameAttribute("Offset Stop", "Relative Screen Offset Stop")] Vector3 RelativeScreenOffsetStop,
        float Duration
    )
    {
        MonoBehaviour mono = UScriptUtilityBehavior.Get();
        mono.StartCoroutine( ShowMessage( inSpeechID, TargetWidget, RelativeScreenOffsetStart, RelativeScreenOffsetStop, Duration ) );
    }

    private IEnumerator ShowMessage( string inSpeechID, MessageManager.Widget TargetWidget, Vector3 RelativeScreenOffsetStart, Vector3 RelativeScreenOffsetStop, float Duration )
    {
        // Waits frame by frame until HUDCameraReady is non-null; one extra frame then passes
        // before the camera is used.
        while (CameraProfileManager.HUDCameraReady == null)
            yield return null;

        yield return null;

        // Screen origin in world space. Subtracting it from each converted point leaves a pure
        // offset, independent of where the camera sits.
        Vector3 world_zero = CameraProfileManager.HUDCamera.ScreenToWorldPoint( Vector3.zero );

        Vector3 world_pos_start = CameraProfileManager.HUDCamera.ScreenToWorldPoint
        (
            new Vector3( RelativeScreenOffsetStart.x * Screen.width, RelativeScreenOffsetStart.y * Screen.height, 0.0f )
        );

        Vector3 world_offset_start = world_pos_start - world_zero;

        Vector3 world_pos_stop = CameraProfileManager.HUDCamera.ScreenToWorldPoint
        (
            new Vector3( RelativeScreenOffsetStop.x * Screen.width, RelativeScreenOffsetStop.y * Screen.height, 0.0f )
        );

        Vector3 world_offset_stop = world_pos_stop - world_zero;

        Vector3 widget_world_pos = MessageManager.GetWidgetLocation( TargetWidget );
        string text = SpeechTable.GetSpeech( inSpeechID );
        // Start and end positions are the widget position plus each offset. Duration - 2.8 is
        // passed on as computed, so a Duration of 5 passes 2.2.
        MessageManager.AddMessageAnimated( text, Duration, widget_world_pos + world_offset_start, 2, widget_world_pos + world_offset_stop, 0.1f, Duration - 2.8f, 3 );
    }
}
