/*
 * Node that changes the player's HP at a steady rate over a span of time, showing a hazard icon
 * while it runs. StartHP stores the rate, end time, floor and damage type in static fields, then
 * starts a coroutine on the shared utility behaviour, stamped with the next value of the static
 * counter m_CoroutineID. A run keeps going only while its ID is still the latest, so a new Start,
 * StopHP or the player's death (through StopAll) ends any older run on its next frame. Because the
 * fields are static, every instance of the node shares one HP effect.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[FriendlyNameAttribute("Change players HP in Time", "")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
public class uScriptAct_ChangeHPinTime : uScriptLogic
{
    [FriendlyNameAttribute("Out")]
    public bool Out
    {
        get { return true; }
    }

    public enum DamageType
    {
        BioHazard,
        Radiation,
    }

    /// <summary>
    /// Shared by all instances: HP change per second (negative drains), end time in Time.time
    /// seconds, icon type and the HP floor.
    /// </summary>
    private static float  m_HPS = 0;
    private static float  m_EndTime;
    private static DamageType m_DamageType;
    private static float  m_MinHP;
    private static int    m_CoroutineID;

    [FriendlyNameAttribute("Start")]
    public void  StartHP( [FriendlyNameAttribute( "HP per second" )] float inHPs, [FriendlyNameAttribute( "Duration" )] float inDuration, [FriendlyNameAttribute("Min HP")] float inMinHP, [FriendlyNameAttribute( "Damage Type" )] DamageType inDamageType )
    {
        m_HPS = inHPs;
        m_EndTime = Time.time + inDuration;
        m_DamageType = inDamageType;
        m_MinHP = inMinHP;

        // With no player the settings are still stored, but no run starts.
        if ( PlayerStatus.Player == null )
            return;

        MonoBehaviour mono = UScriptUtilityBehavior.Get();
        // Pre-increment gives the new run the latest ID, which also retires any earlier run at its
        // next loop check.
        mono.StartCoroutine( HandleHPChange( ++m_CoroutineID ) );
    }

    [FriendlyNameAttribute("Stop")]
    public void StopHP( [FriendlyNameAttribute( "HP per second" )] float inHPs, [FriendlyNameAttribute( "Duration" )] float inDuration, [FriendlyNameAttribute("Min HP")] float inMinHP, [FriendlyNameAttribute( "Damage Type" )] DamageType inDamageType )
    {
        StopAll();
    }

    private IEnumerator  HandleHPChange( int inCoroutineID )
    {
        PlayerStatus.OnDeath += OnDeath;

        // Only the icon of the run in force shows: an older run's goes.
        PlayerStatusUpdater.HideAllIcons();
        switch ( m_DamageType )
        {
            case DamageType.BioHazard: PlayerStatusUpdater.ShowBioHazard();
               break;

            case DamageType.Radiation: PlayerStatusUpdater.ShowRadiation();
               break;
        }

        while ( inCoroutineID == m_CoroutineID )
        {
            // Example: a start at time 10 with a duration of 5 gives an end time of 15, so the
            // first frame past 15 ends the loop.
            if ( Time.time > m_EndTime )
                break;

            // Rate times frame time: at -4 HP/s and 0.02 s per frame, 100 HP becomes 99.92. The
            // result is then raised to m_MinHP if it falls below.
            float res_hp = PlayerStatus.Player.GetHP() + m_HPS*Time.deltaTime;

            if ( res_hp < m_MinHP )
                res_hp = m_MinHP;

            PlayerStatus.Player.SetHP( res_hp );
            yield return null;
        }

        // A newer Start's run goes on past now and keeps its icon.
        if ( Time.time > m_EndTime )
            PlayerStatusUpdater.HideAllIcons();
        PlayerStatus.OnDeath -= OnDeath;
    }

    private void OnDeath()
    {
        StopAll();
    }

    /// <summary>
    /// Bumping the ID retires the current run, and zeroing m_EndTime makes its end-time check pass,
    /// so a stopped run also hides its icon after the loop.
    /// </summary>
    private void StopAll()
    {
        m_HPS = 0.0f;
        m_EndTime = 0.0f;
        ++m_CoroutineID;
    }


}
