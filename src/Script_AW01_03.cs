using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// NodePath and FriendlyName carry the values shown for whatever tooling reads them, and
/// System.Serializable lets the public GameObject arrays below be serialized with the object.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW01_03 : uScriptLogic
{
    /// <summary>
    /// Set to true at the end of Start and OnEnable and cleared by OnDisable. While it is true,
    /// RegisterForUnityHooks subscribes nothing and SyncUnityHooks skips any owner that is already
    /// set, which is what keeps the same handlers from being added to a component twice.
    /// </summary>
    bool m_RegisteredForEvents = false;
    /// <summary>
    /// Targets for both send nodes (20 and 69). Every send relay copies this array into a new node
    /// input at call time, so a change made to it before the message goes out takes effect; an
    /// empty array gives the node an empty target list.
    /// </summary>
    public GameObject[] Enable = new GameObject[] {};
    /// <summary>
    /// Objects turned on by toggle node 33 once objective AW01_P_Obj3 has been set to InProgress,
    /// just before the parent itself is turned off.
    /// </summary>
    public GameObject[] Turn_On_End = new GameObject[] {};
    /// <summary>
    /// Objects turned on by toggle node 28, after node 69 has sent its On event to the Enable
    /// targets.
    /// </summary>
    public GameObject[] Turn_On_SloMo = new GameObject[] {};
    /// <summary>
    /// Objects turned on by toggle node 18 when the parent receives an On message, right after the
    /// first speech has been started.
    /// </summary>
    public GameObject[] Turn_On_Start = new GameObject[] {};

    /// <summary>
    /// Written only by SetParent. SyncUnityHooks copies it into all three owner connections, so if
    /// it is still null when Start runs, no event component is found or added and no event ever
    /// reaches this graph.
    /// </summary>
    GameObject parentGameObject;
    uScript_GUI thisScriptsOnGuiListener;

    // PRIVATE MEMBERS
    private bool local_battle_ended_System_Boolean = false;
    /// <summary>
    /// Join flags: local_battle_ended is written by SetBool node 9 on the battle path and this one
    /// by SetBool node 16 when the opening speeches end. Each path writes its own flag and then
    /// tests the other, so delay 14 starts from whichever path finishes second, e.g. battle ends
    /// first (no delay), speech 7 ends later (delay starts).
    /// </summary>
    private bool local_speech_done_System_Boolean = false;
    /// <summary>
    /// Owner of the custom behavior events (message on, off, toggle, one-shot, trigger enter and
    /// leave, enable, disable); SyncUnityHooks sets it to the parent, and the register and
    /// unregister methods use it.
    /// </summary>
    private GameObject owner_Connection_0 = default(GameObject);
    /// <summary>
    /// Owner of the battle-state events; resolved to the parent in the same way as
    /// owner_Connection_0.
    /// </summary>
    private GameObject owner_Connection_1 = default(GameObject);
    /// <summary>
    /// Also resolved to the parent. It is not subscribed to; it is the single target toggle node 26
    /// turns off at the very end of the sequence.
    /// </summary>
    private GameObject owner_Connection_10 = default(GameObject);
    
    // CONNECTIONS AND INSTANCES
    private bool logic_uScriptCon_CompareBool_Bool_2 = false;
    
    /// <summary>
    /// None of the inPlayFrom fields is assigned after initialization, so each speech node is
    /// called with a null GameObject as its play-from argument.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(GameObject);
    /// <summary>
    /// Receives the speech node's out value each time Relay_In_4 runs; the next step waits on the
    /// FinishedPlaying event, not on this value.
    /// </summary>
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = 0f;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = 0f;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = 0f;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = 0f;
    
    /// <summary>
    /// Out target of SetBool node 9; Relay_True_9 and Relay_False_9 copy it into local_battle_ended
    /// straight after the node call.
    /// </summary>
    private bool logic_uScriptAct_SetBool_Target_9 = false;
    
    /// <summary>
    /// False for objective node 11, whereas objective node 29 passes true for the same argument.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = false;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_13 = 0f;
    
    /// <summary>
    /// While true, Update calls Relay_DrivenDelay_14 every frame. Relay_In_14 raises it and the
    /// delay node's DrivenDelay return value lowers it.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_14 = false;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_15 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_15 = 0f;
    
    private bool logic_uScriptAct_SetBool_Target_16 = false;
    
    /// <summary>
    /// Snapshot of local_speech_done taken each time Relay_In_19 runs, passed to compare node 19.
    /// </summary>
    private bool logic_uScriptCon_CompareBool_Bool_19 = false;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_22 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_22 = 0f;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_24 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_24 = 0f;
    
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_25 = default(GameObject);
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_25 = 0f;
    
    /// <summary>
    /// Snapshot of local_battle_ended taken on each battle end, passed to compare node 27.
    /// </summary>
    private bool logic_uScriptCon_CompareBool_Bool_27 = false;
    
    /// <summary>
    /// Polling flag for delay node 71, handled by Update the same way as the flag for delay 14.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_71 = false;
    
    //event Owner, int TimesToTrigger, ref GameObject GameObject
    private int event_UnityEngine_GameObject_TimesToTrigger_23 = 0;
    /// <summary>
    /// Holds the GameObject from the most recent custom behavior event; every Instance_*_23 handler
    /// overwrites it before relaying.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_23 = default(GameObject);
    //event Owner, ref int Combatants
    private int event_UnityEngine_GameObject_Combatants_6 = 0;
    /// <summary>
    /// Each node instance is created once with this object and reused by every relay that calls it,
    /// so any state a node keeps between calls, such as a running delay, carries over.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_2 = true;
    bool logic_uScriptCon_CompareBool_False_2 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech IDs are passed unchanged to their nodes. Playback order comes from the
    /// FinishedPlaying chain, not from field numbering: 25 then 7 before the join, then 24, 13, 15,
    /// 8, 22, 5 and 4 after delay 14.
    /// </summary>
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "AWA01_004.W";
    bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA01_007";
    bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA01_003";
    bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA01_006";
    bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_9 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_9 = true;
    bool logic_uScriptAct_SetBool_SetTrue_9 = true;
    bool logic_uScriptAct_SetBool_SetFalse_9 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Objective node 11 sets AW01_P_Obj2 to Finished when the On message arrives, before the first
    /// speech starts.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj2;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_11 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "AWA01_005";
    bool logic_uScriptAct_PlaySpeech_Out_13 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay( );
    /// <summary>
    /// Duration handed to delay node 14 each time Relay_In_14 starts it.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_14 = 1.5f;
    bool logic_uScriptAct_Delay_Immediate_14 = true;
    bool logic_uScriptAct_Delay_AfterDelay_14 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_15 = "AWA01_002.W";
    bool logic_uScriptAct_PlaySpeech_Out_15 = true;
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_16 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_16 = true;
    bool logic_uScriptAct_SetBool_SetTrue_16 = true;
    bool logic_uScriptAct_SetBool_SetFalse_16 = true;
    /// <summary>
    /// Toggle node 18 acts on Turn_On_Start; its OnOut, OffOut and ToggleOut events are subscribed
    /// in Awake.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Replaced by a fresh array built from Turn_On_Start in every node-18 relay before the node
    /// call.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_18 = new GameObject[]{};
    /// <summary>
    /// DeactivateChildren is true for all four toggle nodes (18, 26, 28, 33) and is passed
    /// unchanged with every call.
    /// </summary>
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_18 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_18 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_19 = true;
    bool logic_uScriptCon_CompareBool_False_19 = true;
    /// <summary>
    /// Send node 20 delivers an event to the Enable targets when speech 15 ends; its Out starts the
    /// short delay 71.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = new GameObject[]{};
    /// <summary>
    /// inToChildren is true for both send nodes and goes unchanged into every send call.
    /// </summary>
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 = true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_22 = "AWA01_003.W";
    bool logic_uScriptAct_PlaySpeech_Out_22 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_24 = "AWA01_001.W";
    bool logic_uScriptAct_PlaySpeech_Out_24 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_25 = "AWA01_001.S";
    bool logic_uScriptAct_PlaySpeech_Out_25 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Replaced in each node-26 relay by a one-element array holding owner_Connection_10.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_26 = new GameObject[]{};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_26 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_26 = true;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_27 = true;
    bool logic_uScriptCon_CompareBool_False_27 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_28 = new GameObject[]{};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_28 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_28 = true;
    /// <summary>
    /// Objective node 29 sets AW01_P_Obj3 to InProgress with the first-helper flag on, once the
    /// last speech (node 4) has finished.
    /// </summary>
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29 = new uScriptAct_UpdateObjective( );
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_29 = ObjectiveDefs.ObjectivesAll.AW01_P_Obj3;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_29 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_29 = true;
    bool logic_uScriptAct_UpdateObjective_Out_29 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Replaced by a fresh array built from Turn_On_End in every node-33 relay.
    /// </summary>
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_33 = new GameObject[]{};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_33 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_33 = true;
    /// <summary>
    /// Send node 69 delivers the On event to the same Enable targets after delay 71; its Out turns
    /// on the Turn_On_SloMo objects.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = new GameObject[]{};
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69 = true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_69 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_71 = new uScriptAct_Delay( );
    /// <summary>
    /// Duration handed to delay node 71, which separates node 20's Enable event from node 69's On
    /// event to the same targets.
    /// </summary>
    System.Single logic_uScriptAct_Delay_Duration_71 = 0.1f;
    bool logic_uScriptAct_Delay_Immediate_71 = true;
    bool logic_uScriptAct_Delay_AfterDelay_71 = true;

    
    // Use this for initialization
    public void Awake()
    {
        // Subscribes each node's completion events to the matching handler. Speech chains only
        // advance through these subscriptions, because every speech Relay_In_* returns without
        // calling the next step; OnDestroy removes exactly this set.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_15);
        // Toggle nodes 18, 26, 28 and 33 each get OnOut, OffOut and ToggleOut subscriptions in the
        // same way.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut += new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_18);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut += new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_18);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut += new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_18);

        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_22);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_24);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_25);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut += new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_26);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut += new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_26);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut += new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_26);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut += new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_28);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut += new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_28);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut += new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_28);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OnOut += new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_33);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OffOut += new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_33);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.ToggleOut += new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_33);

    }
    
    // Use this for initialization
    public void Start()
    {
        // Resolves the owner connections from the parent and subscribes to their components'
        // events; SetParent must have run before this, or nothing is found.
        SyncUnityHooks();
        // Set after the sync, so a later OnEnable sees the flag and does not subscribe the same
        // handlers again.
        m_RegisteredForEvents = true;
    }
    
    // Update is called once per frame
    public void Update()
    {
        SyncEventListeners();
        // The follow-on step of each delay node is only checked from here. Each driven flag stays
        // set until the node's DrivenDelay call returns false, after which that delay is no longer
        // polled.
        if ( logic_uScriptAct_Delay_DrivenDelay_14 )
        {
            Relay_DrivenDelay_14();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_71 )
        {
            Relay_DrivenDelay_71();
        }
    }
    
    /// <summary>
    /// Called from Start. For each owner connection that is still null, or for all of them when not
    /// yet registered, it takes the parent, gets or adds the needed event component and subscribes
    /// this graph's handlers.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
        // If the owner is already set and registration has happened, the block is skipped, so no
        // second set of handlers is added.
        if((null == owner_Connection_0) || (m_RegisteredForEvents == false))
        {
            // With a null parent the owner stays null and the inner block is skipped, leaving this
            // graph without behavior events.
            owner_Connection_0 = parentGameObject;
            if (null != owner_Connection_0)
            {
                {
                    // GetComponent, then AddComponent if missing, makes sure the parent has a
                    // uScript_BehaviorCustom; this first block only copies TimesToTrigger into it.
                    uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        // TimesToTrigger comes from a field that no code in this class changes
                        // from its initial value.
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_23;
                    }
                }
                {
                    // Fetches the same component again, now for subscribing all eight behavior
                    // events to the Instance_*_23 handlers.
                    uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                    if (null == component)
                    {
                        component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                    }
                    if (null != component)
                    {
                        // OnMessageOn is the one whose relay starts the sequence, through
                        // Relay_OnMessageOn_23.
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_23);
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_23);
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_23);
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_23);
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_23);
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_23);
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_23);
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_23);
                    }
                }
            }
        }
        // Same resolve-and-subscribe rule for the battle owner connection.
        if((null == owner_Connection_1) || (m_RegisteredForEvents == false))
        {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1)
            {
                {
                    // Battle events come from a uScript_OnBattleStateChanged component on the
                    // parent, added if it is missing.
                    uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                    if (null == component)
                    {
                        component = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                    }
                    if (null != component)
                    {
                        // BattleEnd is the event that moves the graph forward, through
                        // Relay_BattleEnd_6 to compare node 27.
                        component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                        component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                        component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
                    }
                }
            }
        }
        // owner_Connection_10 only needs resolving, not subscribing, since it is used as the
        // target of toggle node 26.
        if((null == owner_Connection_10) || (m_RegisteredForEvents == false))
        {
            owner_Connection_10 = parentGameObject;
        }
    }
    
    /// <summary>
    /// Stores the parent and forwards it to every node instance. It must run before Start, because
    /// SyncUnityHooks reads parentGameObject to resolve all three owner connections.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_16.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_71.SetParent(g);
    }

    
    /// <summary>
    /// Called from OnEnable. It subscribes only when not yet registered and the owners are already
    /// resolved: if it runs before Start has set the owners it subscribes nothing, and after an
    /// OnDisable it restores the subscriptions on the existing owners.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if((m_RegisteredForEvents == false) && (null != owner_Connection_0))
        {
            {
                // As in SyncUnityHooks, a missing component is added, so enabling again after the
                // component was removed attaches a new one.
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_23;
                }
            }
            {
                uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
                if (null == component)
                {
                    component = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component)
                {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_23);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_23);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_23);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_23);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_23);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_23);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_23);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_23);
                }
            }
        }
        // The battle-state subscription follows the same rule for owner_Connection_1.
        if((m_RegisteredForEvents == false) && (null != owner_Connection_1))
        {
            {
                uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component)
                {
                    component = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component)
                {
                    component.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                    component.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                    component.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
                }
            }
        }
    }
    
    void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Subscribes first and then marks registered, so neither Start's sync nor a repeated enable
    /// doubles the handlers.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Removes the component subscriptions and clears the flag so the next OnEnable subscribes
    /// again. The node subscriptions made in Awake stay in place.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Only looks components up and never adds them; an owner that is null or lacks the component
    /// is skipped. Removing a newly created delegate works because C# delegates compare equal by
    /// target and method.
    /// </summary>
    void UnregisterEventListeners()
    {
        if (null != owner_Connection_0)
        {
            uScript_BehaviorCustom component = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
            if (null != component)
            {
                component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_23);
                component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_23);
                component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_23);
                component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_23);
                component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_23);
                component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_23);
                component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_23);
                component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_23);
            }
        }
        if (null != owner_Connection_1)
        {
            uScript_OnBattleStateChanged component = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component)
            {
                component.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
                component.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
                component.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
            }
        }
    }
    /// <summary>
    /// Detaches from every node event subscribed in Awake; the component subscriptions are removed
    /// separately by OnDisable.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_15);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OnOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_18);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.OffOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_18);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.ToggleOut -= new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_18);

        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_22);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_24);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_25);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OnOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_26);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.OffOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_26);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.ToggleOut -= new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_26);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OnOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_28);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.OffOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_28);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.ToggleOut -= new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_28);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OnOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OnOut_33);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.OffOut -= new System.EventHandler (uScriptAct_ToggleGameObject_OffOut_33);

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.ToggleOut -= new System.EventHandler (uScriptAct_ToggleGameObject_ToggleOut_33);

    }
    /// <summary>
    /// Each battle handler copies the combatant count from the event arguments into a field before
    /// relaying; the end event is the one whose relay continues.
    /// </summary>
    void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
        Relay_BattleStart_6();
    }

    void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
        Relay_BattleUpdate_6();
    }

    /// <summary>
    /// A battle end passes its count along like the others, then goes on through Relay_BattleEnd_6.
    /// </summary>
    void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
        Relay_BattleEnd_6();
    }

    // SETUP EVENT
    void Instance_OnMessageOn_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        // Each behavior handler saves the event's GameObject and relays; OnMessageOn is the
        // handler that starts the sequence.
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnMessageOn_23();        
    }

    void Instance_OnMessageOff_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnMessageOff_23();        
    }

    void Instance_OnMessageToggle_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnMessageToggle_23();        
    }

    void Instance_OnMessageOneShot_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnMessageOneShot_23();        
    }

    void Instance_OnTriggerEnter_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnTriggerEnter_23();        
    }

    void Instance_OnTriggerLeave_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnTriggerLeave_23();        
    }

    void Instance_OnEnable_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnEnable_23();        
    }

    void Instance_OnDisable_23(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_23 = e.GameObject;
        Relay_OnDisable_23();        
    }

    /// <summary>
    /// Speech completion handlers ignore their arguments and forward to the matching
    /// Relay_FinishedPlaying_*, which starts the next step of the chain.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_4();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_5();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_13();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_15(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_15();
    }

    /// <summary>
    /// Where a toggle continues the chain (node 33), it does so through the node's Out property
    /// read in the calling relay, not through these output events.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_18(object o, System.EventArgs e)
    {
        Relay_OnOut_18();
    }


    void uScriptAct_ToggleGameObject_OffOut_18(object o, System.EventArgs e)
    {
        Relay_OffOut_18();
    }


    void uScriptAct_ToggleGameObject_ToggleOut_18(object o, System.EventArgs e)
    {
        Relay_ToggleOut_18();
    }


    void uScriptAct_PlaySpeech_FinishedPlaying_22(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_22();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_24(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_24();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_25(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_25();
    }

    void uScriptAct_ToggleGameObject_OnOut_26(object o, System.EventArgs e)
    {
        Relay_OnOut_26();
    }


    void uScriptAct_ToggleGameObject_OffOut_26(object o, System.EventArgs e)
    {
        Relay_OffOut_26();
    }


    void uScriptAct_ToggleGameObject_ToggleOut_26(object o, System.EventArgs e)
    {
        Relay_ToggleOut_26();
    }


    void uScriptAct_ToggleGameObject_OnOut_28(object o, System.EventArgs e)
    {
        Relay_OnOut_28();
    }


    void uScriptAct_ToggleGameObject_OffOut_28(object o, System.EventArgs e)
    {
        Relay_OffOut_28();
    }


    void uScriptAct_ToggleGameObject_ToggleOut_28(object o, System.EventArgs e)
    {
        Relay_ToggleOut_28();
    }


    void uScriptAct_ToggleGameObject_OnOut_33(object o, System.EventArgs e)
    {
        Relay_OnOut_33();
    }


    void uScriptAct_ToggleGameObject_OffOut_33(object o, System.EventArgs e)
    {
        Relay_OffOut_33();
    }


    void uScriptAct_ToggleGameObject_ToggleOut_33(object o, System.EventArgs e)
    {
        Relay_ToggleOut_33();
    }


    
    /// <summary>
    /// Battle-ended check on the speech path: once local_speech_done is written, it feeds
    /// local_battle_ended to compare node 2 and starts delay 14 when the node's True output is set.
    /// If the battle has not ended yet nothing happens here, and the battle path starts the delay
    /// later.
    /// </summary>
    void Relay_In_2()
    {
        {
            logic_uScriptCon_CompareBool_Bool_2 = local_battle_ended_System_Boolean;
        }
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2.In(logic_uScriptCon_CompareBool_Bool_2);
        {
            // True is read straight after In, so the branch is decided within this same call.
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_2.True;
            if (true == test)
            {
                Relay_In_14();
            }
        }
    }

    /// <summary>
    /// Speech 4 is the last line; its end sets objective AW01_P_Obj3 in progress.
    /// </summary>
    void Relay_FinishedPlaying_4()
    {
        Relay_In_29();
    }

    /// <summary>
    /// Starts speech 4 and returns; the next step runs from the FinishedPlaying event, not from
    /// this method.
    /// </summary>
    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }

    /// <summary>
    /// The end of speech 5 starts speech 4.
    /// </summary>
    void Relay_FinishedPlaying_5()
    {
        Relay_In_4();
    }

    /// <summary>
    /// Starts speech 5, reached after speech 22 has ended.
    /// </summary>
    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }

    void Relay_BattleStart_6()
    {
    }

    void Relay_BattleUpdate_6()
    {
    }

    /// <summary>
    /// A battle end goes to compare node 27, which continues only on its False output for
    /// local_battle_ended, so a battle end after the flag is set stops there.
    /// </summary>
    void Relay_BattleEnd_6()
    {
        Relay_In_27();
    }

    /// <summary>
    /// The end of speech 7 closes the opening lines and sets local_speech_done through SetBool node
    /// 16.
    /// </summary>
    void Relay_FinishedPlaying_7()
    {
        Relay_True_16();
    }

    /// <summary>
    /// Starts speech 7, the second opening line after speech 25.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }

    /// <summary>
    /// The end of speech 8 starts speech 22.
    /// </summary>
    void Relay_FinishedPlaying_8()
    {
        Relay_In_22();
    }

    /// <summary>
    /// Starts speech 8, called just before node 20 sends its Enable event when speech 15 ends.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }

    /// <summary>
    /// Battle path: stores node 9's output in local_battle_ended, then checks local_speech_done
    /// through compare node 19. The flag is written before the check so that the speech path, if it
    /// ends later, finds it set.
    /// </summary>
    void Relay_True_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.True(out logic_uScriptAct_SetBool_Target_9);
        local_battle_ended_System_Boolean = logic_uScriptAct_SetBool_Target_9;
        {
            // The speech-done check runs only if the SetBool node reports Out after its call.
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out;
            if (true == test)
            {
                Relay_In_19();
            }
        }
    }

    /// <summary>
    /// Same as Relay_True_9 but through the node's False entry; the result still goes into
    /// local_battle_ended and on to the same speech-done check.
    /// </summary>
    void Relay_False_9()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_9.False(out logic_uScriptAct_SetBool_Target_9);
        local_battle_ended_System_Boolean = logic_uScriptAct_SetBool_Target_9;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out;
            if (true == test)
            {
                Relay_In_19();
            }
        }
    }

    /// <summary>
    /// On-message path: sets AW01_P_Obj2 to Finished and, on the node's Out, starts the first
    /// speech (25).
    /// </summary>
    void Relay_In_11()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
        {
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.Out;
            if (true == test)
            {
                Relay_In_25();
            }
        }
    }

    void Relay_FinishedPlaying_13()
    {
        Relay_In_15();
    }

    void Relay_In_13()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In(logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13);
    }

    /// <summary>
    /// Starts delay 14 and raises its driven flag so Update keeps polling. If the node already
    /// reports AfterDelay within this call, speech 24 starts at once. Reached from both join
    /// checks, compare nodes 2 and 19.
    /// </summary>
    void Relay_In_14()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
        // Raised after In, so the very next Update call begins polling this delay.
        logic_uScriptAct_Delay_DrivenDelay_14 = true;
        {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;
            if (true == test)
            {
                Relay_In_24();
            }
        }
    }

    /// <summary>
    /// Called from Update while the driven flag is set. The flag takes DrivenDelay's return value,
    /// so speech 24 starts only on a frame where that value is true and AfterDelay is set; once
    /// DrivenDelay returns false, Update stops calling here.
    /// </summary>
    void Relay_DrivenDelay_14()
    {
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
        {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay;
            if (logic_uScriptAct_Delay_DrivenDelay_14 && (true == test))
            {
                Relay_In_24();
            }
        }
    }

    /// <summary>
    /// The end of speech 15 branches: speech 8 starts first, then node 20 sends the Enable event to
    /// the Enable targets, which leads through delay 71 to the On event and the Turn_On_SloMo
    /// objects.
    /// </summary>
    void Relay_FinishedPlaying_15()
    {
        Relay_In_8();
        Relay_SendMessageEnableEvent_20();
    }

    /// <summary>
    /// Starts speech 15, reached after speech 13 ends.
    /// </summary>
    void Relay_In_15()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_15.In(logic_uScriptAct_PlaySpeech_inSpeechID_15, logic_uScriptAct_PlaySpeech_inPlayFrom_15, out logic_uScriptAct_PlaySpeech_SpeechDuration_15);
    }

    /// <summary>
    /// Speech-path counterpart of Relay_True_9: writes local_speech_done from node 16, then checks
    /// local_battle_ended through compare node 2.
    /// </summary>
    void Relay_True_16()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_16.True(out logic_uScriptAct_SetBool_Target_16);
        local_speech_done_System_Boolean = logic_uScriptAct_SetBool_Target_16;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_16.Out;
            if (true == test)
            {
                Relay_In_2();
            }
        }
    }

    /// <summary>
    /// Same as Relay_True_16 but through the node's False entry, feeding the same battle-ended
    /// check.
    /// </summary>
    void Relay_False_16()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_16.False(out logic_uScriptAct_SetBool_Target_16);
        local_speech_done_System_Boolean = logic_uScriptAct_SetBool_Target_16;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_16.Out;
            if (true == test)
            {
                Relay_In_2();
            }
        }
    }

    void Relay_OnOut_18()
    {
    }

    void Relay_OffOut_18()
    {
    }

    void Relay_ToggleOut_18()
    {
    }

    /// <summary>
    /// Builds a new array from Turn_On_Start on each call and passes it to toggle node 18. Reached
    /// from the On message after objective node 11 has run, so the objects turn on after the first
    /// speech has been started.
    /// </summary>
    void Relay_TurnOn_18()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_Start);
            logic_uScriptAct_ToggleGameObject_Target_18 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOn(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }

    /// <summary>
    /// Turn-off variant over the same Turn_On_Start targets and flag.
    /// </summary>
    void Relay_TurnOff_18()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_Start);
            logic_uScriptAct_ToggleGameObject_Target_18 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.TurnOff(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }

    /// <summary>
    /// Toggle variant over the same Turn_On_Start targets and flag.
    /// </summary>
    void Relay_Toggle_18()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_Start);
            logic_uScriptAct_ToggleGameObject_Target_18 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_18.Toggle(logic_uScriptAct_ToggleGameObject_Target_18, logic_uScriptAct_ToggleGameObject_DeactivateChildren_18);
    }

    /// <summary>
    /// Speech-done check on the battle path: feeds local_speech_done to compare node 19 and starts
    /// delay 14 when its True output is set. If the opening speeches are still playing,
    /// Relay_True_16 starts the delay when they end.
    /// </summary>
    void Relay_In_19()
    {
        {
            logic_uScriptCon_CompareBool_Bool_19 = local_speech_done_System_Boolean;
        }
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19.In(logic_uScriptCon_CompareBool_Bool_19);
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_19.True;
            if (true == test)
            {
                Relay_In_14();
            }
        }
    }

    /// <summary>
    /// The SendMessage*Event_20 relays differ only in which node method they call; each rebuilds
    /// the target array from Enable and starts delay 71 on the node's Out.
    /// </summary>
    void Relay_SendMessageOnEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    void Relay_SendMessageOffEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    void Relay_SendMessageToggleEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    void Relay_SendMessageOneShotEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    void Relay_SendMessageTriggerEnterEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    void Relay_SendMessageTriggerLeaveEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    /// <summary>
    /// The variant reached from Relay_FinishedPlaying_15: sends the Enable event to the Enable
    /// targets and their children, then starts delay 71 on Out.
    /// </summary>
    void Relay_SendMessageEnableEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    void Relay_SendMessageDisableEvent_20()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
            if (true == test)
            {
                Relay_In_71();
            }
        }
    }

    /// <summary>
    /// The end of speech 22 starts speech 5.
    /// </summary>
    void Relay_FinishedPlaying_22()
    {
        Relay_In_5();
    }

    /// <summary>
    /// Starts speech 22, reached after speech 8 ends.
    /// </summary>
    void Relay_In_22()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_22.In(logic_uScriptAct_PlaySpeech_inSpeechID_22, logic_uScriptAct_PlaySpeech_inPlayFrom_22, out logic_uScriptAct_PlaySpeech_SpeechDuration_22);
    }

    /// <summary>
    /// Start of the sequence. Objective node 11 runs first and, through its Out, starts speech 25
    /// before the Turn_On_Start objects are turned on.
    /// </summary>
    void Relay_OnMessageOn_23()
    {
        Relay_In_11();
        Relay_TurnOn_18();
    }

    void Relay_OnMessageOff_23()
    {
    }

    void Relay_OnMessageToggle_23()
    {
    }

    void Relay_OnMessageOneShot_23()
    {
    }

    void Relay_OnTriggerEnter_23()
    {
    }

    void Relay_OnTriggerLeave_23()
    {
    }

    void Relay_OnEnable_23()
    {
    }

    void Relay_OnDisable_23()
    {
    }

    /// <summary>
    /// The end of speech 24, the first line after the delay, starts speech 13.
    /// </summary>
    void Relay_FinishedPlaying_24()
    {
        Relay_In_13();
    }

    /// <summary>
    /// Starts speech 24, reached when delay 14 reports AfterDelay.
    /// </summary>
    void Relay_In_24()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_24.In(logic_uScriptAct_PlaySpeech_inSpeechID_24, logic_uScriptAct_PlaySpeech_inPlayFrom_24, out logic_uScriptAct_PlaySpeech_SpeechDuration_24);
    }

    /// <summary>
    /// The end of speech 25 starts speech 7.
    /// </summary>
    void Relay_FinishedPlaying_25()
    {
        Relay_In_7();
    }

    /// <summary>
    /// Starts speech 25, the first line, reached from objective node 11's Out.
    /// </summary>
    void Relay_In_25()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_25.In(logic_uScriptAct_PlaySpeech_inSpeechID_25, logic_uScriptAct_PlaySpeech_inPlayFrom_25, out logic_uScriptAct_PlaySpeech_SpeechDuration_25);
    }

    void Relay_OnOut_26()
    {
    }

    void Relay_OffOut_26()
    {
    }

    void Relay_ToggleOut_26()
    {
    }

    /// <summary>
    /// Targets the single owner_Connection_10, the parent; if SyncUnityHooks has not resolved it
    /// yet, the list holds one null entry.
    /// </summary>
    void Relay_TurnOn_26()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.Add(owner_Connection_10);
            logic_uScriptAct_ToggleGameObject_Target_26 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOn(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
    }

    /// <summary>
    /// Reached from toggle node 33's Out at the end of the sequence, turning off the parent itself
    /// after the Turn_On_End objects are on.
    /// </summary>
    void Relay_TurnOff_26()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.Add(owner_Connection_10);
            logic_uScriptAct_ToggleGameObject_Target_26 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.TurnOff(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
    }

    void Relay_Toggle_26()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.Add(owner_Connection_10);
            logic_uScriptAct_ToggleGameObject_Target_26 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_26.Toggle(logic_uScriptAct_ToggleGameObject_Target_26, logic_uScriptAct_ToggleGameObject_DeactivateChildren_26);
    }

    /// <summary>
    /// Battle-end gate: feeds local_battle_ended to compare node 27 and continues to Relay_True_9
    /// on the False output, so the battle path proceeds only while the flag is not yet set.
    /// </summary>
    void Relay_In_27()
    {
        {
            logic_uScriptCon_CompareBool_Bool_27 = local_battle_ended_System_Boolean;
        }
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27.In(logic_uScriptCon_CompareBool_Bool_27);
        {
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_27.False;
            if (true == test)
            {
                Relay_True_9();
            }
        }
    }

    void Relay_OnOut_28()
    {
    }

    void Relay_OffOut_28()
    {
    }

    void Relay_ToggleOut_28()
    {
    }

    /// <summary>
    /// Turns on the Turn_On_SloMo objects, reached from node 69's Out after the delayed On event.
    /// </summary>
    void Relay_TurnOn_28()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_SloMo);
            logic_uScriptAct_ToggleGameObject_Target_28 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOn(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
    }

    void Relay_TurnOff_28()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_SloMo);
            logic_uScriptAct_ToggleGameObject_Target_28 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.TurnOff(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
    }

    void Relay_Toggle_28()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_SloMo);
            logic_uScriptAct_ToggleGameObject_Target_28 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_28.Toggle(logic_uScriptAct_ToggleGameObject_Target_28, logic_uScriptAct_ToggleGameObject_DeactivateChildren_28);
    }

    /// <summary>
    /// Final step after speech 4: sets AW01_P_Obj3 to InProgress with the first-helper flag true
    /// and, on Out, turns on the Turn_On_End objects.
    /// </summary>
    void Relay_In_29()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29.In(logic_uScriptAct_UpdateObjective_inObjectiveID_29, logic_uScriptAct_UpdateObjective_inState_29, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_29);
        {
            bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_29.Out;
            if (true == test)
            {
                Relay_TurnOn_33();
            }
        }
    }

    void Relay_OnOut_33()
    {
    }

    void Relay_OffOut_33()
    {
    }

    void Relay_ToggleOut_33()
    {
    }

    /// <summary>
    /// Turns on Turn_On_End, then on the node's Out turns off the parent through node 26, so the
    /// parent is handled last.
    /// </summary>
    void Relay_TurnOn_33()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_End);
            logic_uScriptAct_ToggleGameObject_Target_33 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.TurnOn(logic_uScriptAct_ToggleGameObject_Target_33, logic_uScriptAct_ToggleGameObject_DeactivateChildren_33);
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Out;
            if (true == test)
            {
                Relay_TurnOff_26();
            }
        }
    }

    /// <summary>
    /// The Turn_On_End turn-off and toggle variants share the same Out continuation into
    /// Relay_TurnOff_26.
    /// </summary>
    void Relay_TurnOff_33()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_End);
            logic_uScriptAct_ToggleGameObject_Target_33 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.TurnOff(logic_uScriptAct_ToggleGameObject_Target_33, logic_uScriptAct_ToggleGameObject_DeactivateChildren_33);
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Out;
            if (true == test)
            {
                Relay_TurnOff_26();
            }
        }
    }

    void Relay_Toggle_33()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Turn_On_End);
            logic_uScriptAct_ToggleGameObject_Target_33 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Toggle(logic_uScriptAct_ToggleGameObject_Target_33, logic_uScriptAct_ToggleGameObject_DeactivateChildren_33);
        {
            bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_33.Out;
            if (true == test)
            {
                Relay_TurnOff_26();
            }
        }
    }

    /// <summary>
    /// Reached after delay 71: sends the On event to the Enable targets and, on Out, turns on
    /// Turn_On_SloMo. The other SendMessage*Event_69 variants have the same shape and continuation.
    /// </summary>
    void Relay_SendMessageOnEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageOffEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageToggleEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageOneShotEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageTriggerEnterEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageTriggerLeaveEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageEnableEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    void Relay_SendMessageDisableEvent_69()
    {
        {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(Enable);
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_69, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_69);
        {
            bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_69.Out;
            if (true == test)
            {
                Relay_TurnOn_28();
            }
        }
    }

    /// <summary>
    /// Starts delay 71 and raises its driven flag; if AfterDelay is already set the On event goes
    /// out now, otherwise Update polls Relay_DrivenDelay_71.
    /// </summary>
    void Relay_In_71()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_71.In(logic_uScriptAct_Delay_Duration_71);
        logic_uScriptAct_Delay_DrivenDelay_71 = true;
        {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_71.AfterDelay;
            if (true == test)
            {
                Relay_SendMessageOnEvent_69();
            }
        }
    }

    /// <summary>
    /// Same polling rule as Relay_DrivenDelay_14: the On event to the Enable targets is sent only
    /// on a frame where DrivenDelay returns true and AfterDelay is set.
    /// </summary>
    void Relay_DrivenDelay_71()
    {
        logic_uScriptAct_Delay_DrivenDelay_71 = logic_uScriptAct_Delay_uScriptAct_Delay_71.DrivenDelay();
        {
            bool test = logic_uScriptAct_Delay_uScriptAct_Delay_71.AfterDelay;
            if (logic_uScriptAct_Delay_DrivenDelay_71 && (true == test))
            {
                Relay_SendMessageOnEvent_69();
            }
        }
    }


}
