/*
 * Node that shakes the player's camera for a given time, optionally pushing the player's
 * controller around as well. Each shake first stops the camera quake in progress, then starts a
 * coroutine stamped with a new m_CoroutineID. The loop ends when time runs out or when a newer
 * shake or Stop has moved the counter on, so only the latest run keeps pushing the player.
 */
using System;
using System.Collections;
using UnityEngine;

[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Earth Quake", "Activate/Deactivate EarthQuake")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_EarthQuake : uScriptLogic
{
    /// <summary>
    /// Kept per instance: a newer Shake or Stop on this node retires older runs of this same node.
    /// </summary>
    private int m_CoroutineID;

    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Shake Camera Only")]
    public void Shake1(float Duration, float Strength)
    {
        PlayerStatus.Player.Camera.StopEarthQuake();

        // Zero or negative strength only stops the current quake.
        if (Strength <= 0)
            return;

        MonoBehaviour mono = UScriptUtilityBehavior.Get();

        mono.StartCoroutine( Shake( Duration, Strength, false, ++m_CoroutineID ) );
    }

    [FriendlyNameAttribute("Shake Camera and Player")]
    public void Shake2(float Duration, float Strength)
    {
        PlayerStatus.Player.Camera.StopEarthQuake();

        if (Strength <= 0)
            return;

        MonoBehaviour mono = UScriptUtilityBehavior.Get();

        mono.StartCoroutine( Shake( Duration, Strength, true, ++m_CoroutineID ) );
    }

    [FriendlyNameAttribute("Stop")]
    public void Stop(float Duration, float Strength)
    {
        PlayerStatus.Player.Camera.StopEarthQuake();
        ++m_CoroutineID;
    }

    private IEnumerator Shake( float inDuration, float inStrength, bool inWithPlayer, int inCoroutineID )
    {
        vp_FPSPlayer player = PlayerStatus.Player;
        vp_FPSCamera camera = player.Camera;

        camera.DoEarthQuake( inStrength, inStrength, inDuration, 1.0f, 0.0f );

        float end_time = Time.time + inDuration;

        while ( Time.time < end_time && inCoroutineID == m_CoroutineID )
        {
            if ( inWithPlayer )
            {
                // The push fades over the last second: 0.4 s before the end it is scaled by 0.4,
                // and before the last second it stays at 1.
                float mute = Mathf.Min( end_time - Time.time, 1.0f );
                player.Controller.AddForce( mute * UnityEngine.Random.Range( -inStrength, inStrength ), 0.0f, mute * UnityEngine.Random.Range( -inStrength, inStrength ) );
            }
            // Pushes are applied once per physics step.
            yield return new WaitForFixedUpdate();
        }
    }
}
