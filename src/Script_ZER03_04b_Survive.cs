/*
 * Runs a battle-driven scene sequence on the GameObject given to SetParent, which gets an event
 * component whose start, update and end events feed the graph. The first start or update event
 * latches a local flag, turns off the TurnOffField objects and sends an enable event to the
 * TurnOnThirdZombiesDoor objects. An end event starts a delay that Update polls each frame. Once
 * the delay completes, the chain turns off the TurnOFfElevatorBlock objects, plays a speech,
 * finishes one objective, starts another and finally turns off the owner object. Each step hands
 * off to the next only when its node reports its Out or AfterDelay flag as true.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// SetParent must be called before Start, because Start copies parentGameObject into
/// owner_Connection_2 and that owner is the only object whose battle events are subscribed.
/// </summary>
[FriendlyName("Untitled")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_ZER03_04b_Survive : uScriptLogic
{
    /// <summary>
    /// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_2 when the owner is
    /// still null or events are not yet registered.
    /// </summary>
    private GameObject parentGameObject;
    
    
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True once Start or OnEnable has run, false again after OnDisable; SyncUnityHooks and
    /// RegisterForUnityHooks read it to decide whether handlers must be attached again.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    //externally modifiable variables
    public GameObject[] TurnOFfElevatorBlock = new GameObject[] {};
    /// <summary>
    /// Turned off once, on the first start or update event, while the local battle-started flag is
    /// still false.
    /// </summary>
    public GameObject[] TurnOffField = new GameObject[] {};
    /// <summary>
    /// Targets of the enable event sent after TurnOffField is switched off; with inToChildren set
    /// to true, the event goes to their children as well.
    /// </summary>
    public GameObject[] TurnOnThirdZombiesDoor = new GameObject[] {};
    
    
    //local variables 
    private bool local_battleStarted_System_Boolean = false;
    
    //owner nodes
    private GameObject owner_Connection_2 = null;
    
    //logic nodes
    //uScript_CompareBool
    bool logic_uScriptCon_CompareBool_Bool_6 = false;
    //uScriptAct_SetBool
    bool logic_uScriptAct_SetBool_Target_10 = false;
    //uScriptAct_PlaySpeech
    GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = null;
    /// <summary>
    /// Receives the out value of the speech node's In call on each run of Relay_In_12.
    /// </summary>
    float logic_uScriptAct_PlaySpeech_SpeechDuration_12 = 0f;
    //uScriptAct_UpdateObjective
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13 = false;
    //uScriptAct_Delay
    bool logic_uScriptAct_Delay_DrivenDelay_15 = false;
    //event nodes
    int event_UnityEngine_GameObject_Combatants_4 = 0;
    
    
    /// <summary>
    /// Behavior-event node aimed at TurnOnThirdZombiesDoor; of its relays, the flow reaches only
    /// Relay_SendMessageEnableEvent_0.
    /// </summary>
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0 = new uScriptAct_SendBehaviorEventToTarget( );
    GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = new GameObject[] {};
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 = true;
    bool logic_uScriptAct_SendBehaviorEventToTarget_Out_0 = true;
    /// <summary>
    /// Gate on the battle-started flag; Relay_In_6 acts only on its False output, so the start
    /// actions run while the flag is false.
    /// </summary>
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
    bool logic_uScriptCon_CompareBool_True_6 = true;
    bool logic_uScriptCon_CompareBool_False_6 = true;
    /// <summary>
    /// Toggle node for TurnOffField; node 8 below drives TurnOFfElevatorBlock and node 11 drives
    /// the owner object.
    /// </summary>
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] {};
    /// <summary>
    /// Passed as the second argument to every call of node 7, whichever of TurnOn, TurnOff or
    /// Toggle is used; nodes 8 and 11 take the same value.
    /// </summary>
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
    /// <summary>
    /// Writes the battle-started flag through its out parameter; Relay_True_10 stores the result
    /// back into local_battleStarted_System_Boolean.
    /// </summary>
    uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool( );
    bool logic_uScriptAct_SetBool_Out_10 = true;
    bool logic_uScriptAct_SetBool_SetTrue_10 = true;
    bool logic_uScriptAct_SetBool_SetFalse_10 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
    GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[] {};
    bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = true;
    bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// Speech identifier passed unchanged to the speech node, together with a null play-from
    /// object.
    /// </summary>
    string logic_uScriptAct_PlaySpeech_inSpeechID_12 = "ZER03_001.S";
    bool logic_uScriptAct_PlaySpeech_Out_12 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// First objective update after the speech: this objective is set to Finished with the
    /// first-helper flag false.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_13 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj4;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_13 = ObjectiveManager.ObjectiveState.Finished;
    bool logic_uScriptAct_UpdateObjective_Out_13 = true;
    uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );
    /// <summary>
    /// Duration handed to the delay node when a battle end event arrives; the elevator block chain
    /// waits on this delay.
    /// </summary>
    float logic_uScriptAct_Delay_Duration_15 = 2f;
    bool logic_uScriptAct_Delay_Immediate_15 = true;
    bool logic_uScriptAct_Delay_AfterDelay_15 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Second objective update, run only after the first one reports Out: this objective is set to
    /// InProgress with the first-helper flag true.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_16 = ObjectiveDefs.ObjectivesAll.ZER03_P_Obj6;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_16 = ObjectiveManager.ObjectiveState.InProgress;
    bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16 = true;
    bool logic_uScriptAct_UpdateObjective_Out_16 = true;
    public Script_ZER03_04b_Survive()
    {
    }
    
    /// <summary>
    /// Attaches the three battle handlers to the owner's event component, creating that component
    /// when it is missing. The guard makes Start a no-op once an owner exists and handlers are
    /// registered, so a repeated call cannot add a second set of handlers.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        // Refreshes owner_Connection_2 from parentGameObject only here, so a parent assigned by
        // SetParent takes effect no earlier than the next Start.
        if (null == owner_Connection_2 || m_RegisteredForEvents == false) {
            owner_Connection_2 = parentGameObject;
            if (null != owner_Connection_2) {
                // GetComponent followed by AddComponent on a null result ensures there is exactly
                // one place for the handlers to attach.
                uScript_OnBattleStateChanged temp_component_4 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
                if (null == temp_component_4) {
                    temp_component_4 = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != temp_component_4) {
                    temp_component_4.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
                    temp_component_4.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
                    temp_component_4.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
                }
            }
        }
    }
    
    /// <summary>
    /// Reattaches handlers after an OnDisable/OnEnable cycle. It needs an owner that Start has
    /// already set: when OnEnable runs with owner_Connection_2 still null, it attaches nothing and
    /// Start performs the registration.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        // The registered-flag check keeps a second OnEnable without an OnDisable in between from
        // adding duplicate handlers, which would run the sequence twice per event.
        if (m_RegisteredForEvents == false && null != owner_Connection_2) {
            uScript_OnBattleStateChanged temp_component_4 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
            if (null == temp_component_4) {
                temp_component_4 = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>();
            }
            if (null != temp_component_4) {
                temp_component_4.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
                temp_component_4.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
                temp_component_4.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
            }
        }
    }
    
    private void SyncEventListeners()
    {
    }
    
    /// <summary>
    /// Detaches all three handlers from the owner's component; a missing owner or component makes
    /// this a no-op.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != owner_Connection_2) {
            uScript_OnBattleStateChanged temp_component_4 = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
            if (null != temp_component_4) {
                // Removal works with freshly built delegates because C# delegate equality compares
                // the target instance and method, so these match the delegates added in the two
                // registration methods.
                temp_component_4.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
                temp_component_4.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
                temp_component_4.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
            }
        }
    }
    /// <summary>
    /// Forwards the parent to every logic node, so each node is bound to the same object as this
    /// graph.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.SetParent(g);
    }
    
    // Here we Initialize our Variables
    public void Awake()
    {
        // Connects each toggle node's three output events and the speech node's finish event to
        // the relay methods below; every one of those relays returns without acting.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
    }
    
    /// <summary>
    /// Detaches exactly the node handlers that Awake attached, one for one.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_11);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_11);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
    }
    
    /// <summary>
    /// Performs the first registration, since an earlier OnEnable could not attach handlers while
    /// owner_Connection_2 was null.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        // Set after SyncUnityHooks, so inside that call the flag still holds its previous value
        // and the guard decides on the old state.
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Attaches handlers again when the component is re-enabled after OnDisable, then marks them
    /// registered.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Clearing the flag is what lets the next OnEnable register again; the owner reference itself
    /// is kept.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    /// <summary>
    /// Polls the delay while Relay_In_15 has armed it; once DrivenDelay returns false, the flag
    /// goes false and polling stops until the next battle end event.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        if (logic_uScriptAct_Delay_DrivenDelay_15 == true)
        {
            Relay_DrivenDelay_15();
        }
    }
    // Events
    
    private void Instance_BattleStart_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        //pass the incoming data to our event relay variables
        event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
        // Start and update events both pass through the same gate, so an update that arrives
        // without a start event can still trigger the start actions once.
        Relay_BattleStart_4();
    }
    
    private void Instance_BattleUpdate_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        //pass the incoming data to our event relay variables
        event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
        // Replaces the stored Combatants value with the one from this update event before the gate
        // runs.
        Relay_BattleUpdate_4();
    }
    
    private void Instance_BattleEnd_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
    {
        //pass the incoming data to our event relay variables
        event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
        // The end event goes straight to the delay and ignores the battle-started flag, so it
        // starts the end sequence even when no start or update event was seen.
        Relay_BattleEnd_4();
    }
    
    /// <summary>
    /// This adapter and the eight after it convert node output events into relay calls; each relay
    /// they reach is an empty exit point of the graph.
    /// </summary>
    private void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
    {
        Relay_OnOut_7();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
    {
        Relay_OffOut_7();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
    {
        Relay_ToggleOut_7();
    }
    
    private void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
    {
        Relay_OnOut_8();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
    {
        Relay_OffOut_8();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
    {
        Relay_ToggleOut_8();
    }
    
    private void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e)
    {
        Relay_OnOut_11();
    }
    
    private void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e)
    {
        Relay_OffOut_11();
    }
    
    private void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e)
    {
        Relay_ToggleOut_11();
    }
    
    private void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_12();
    }
    
    /// <summary>
    /// Each send relay copies the inspector array into a new list and then a new array, so the node
    /// receives its own array for that call; a null array would make AddRange throw.
    /// </summary>
    private void Relay_SendMessageOnEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    private void Relay_SendMessageOffEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    private void Relay_SendMessageToggleEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    private void Relay_SendMessageOneShotEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    private void Relay_SendMessageTriggerEnterEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    private void Relay_SendMessageTriggerLeaveEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    /// <summary>
    /// The only send relay the flow reaches, called by every variant of node 7. With inToChildren
    /// true, the enable event also goes to the children of each TurnOnThirdZombiesDoor object.
    /// </summary>
    private void Relay_SendMessageEnableEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    private void Relay_SendMessageDisableEvent_0()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOnThirdZombiesDoor);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = tempList.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
    }
    
    
    /// <summary>
    /// Hands off to the battle-started gate; see Relay_In_6 for the one-time latch.
    /// </summary>
    private void Relay_BattleStart_4()
    {
        Relay_In_6();
        return;
    }
    
    private void Relay_BattleUpdate_4()
    {
        Relay_In_6();
        return;
    }
    
    /// <summary>
    /// Arms the delayed end sequence; a second end event calls the delay node's In again.
    /// </summary>
    private void Relay_BattleEnd_4()
    {
        Relay_In_15();
        return;
    }
    
    /// <summary>
    /// Latch: on the first start or update event the flag is false, so the False output leads to
    /// Relay_True_10, which sets it true. Later events see true and do nothing. Example:
    /// BattleStart arrives with the flag false, so the flag is set, TurnOffField is switched off
    /// and the enable event goes out; the next BattleUpdate finds the flag true and stops here.
    /// </summary>
    private void Relay_In_6()
    {
        logic_uScriptCon_CompareBool_Bool_6 = local_battleStarted_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In(logic_uScriptCon_CompareBool_Bool_6);
        // Any other outcome, including the True output, ends the chain without action.
        if ( true == logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False )
        {
            Relay_True_10();
            return;
        }
    }
    
    /// <summary>
    /// Empty exit relays for node 7's output events; the onward flow uses the node's Out flag
    /// instead.
    /// </summary>
    private void Relay_OnOut_7()
    {
        return;
    }
    
    private void Relay_OffOut_7()
    {
        return;
    }
    
    private void Relay_ToggleOut_7()
    {
        return;
    }
    
    /// <summary>
    /// All three node 7 variants share one continuation, the enable event; only TurnOff is reached
    /// from the latch.
    /// </summary>
    private void Relay_TurnOn_7()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOffField);
        logic_uScriptAct_ToggleGameObject_Target_7 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
        if ( true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out )
        {
            Relay_SendMessageEnableEvent_0();
            return;
        }
    }
    
    /// <summary>
    /// Reached from Relay_True_10 after the flag is set. It switches off TurnOffField and then, if
    /// the node reports Out, notifies TurnOnThirdZombiesDoor.
    /// </summary>
    private void Relay_TurnOff_7()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOffField);
        logic_uScriptAct_ToggleGameObject_Target_7 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
        if ( true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out )
        {
            Relay_SendMessageEnableEvent_0();
            return;
        }
    }
    
    private void Relay_Toggle_7()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOffField);
        logic_uScriptAct_ToggleGameObject_Target_7 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
        if ( true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out )
        {
            Relay_SendMessageEnableEvent_0();
            return;
        }
    }
    
    private void Relay_OnOut_8()
    {
        return;
    }
    
    private void Relay_OffOut_8()
    {
        return;
    }
    
    private void Relay_ToggleOut_8()
    {
        return;
    }
    
    /// <summary>
    /// All three node 8 variants continue to the speech; the flow uses TurnOff, reached from the
    /// delay.
    /// </summary>
    private void Relay_TurnOn_8()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOFfElevatorBlock);
        logic_uScriptAct_ToggleGameObject_Target_8 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
        if ( true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out )
        {
            Relay_In_12();
            return;
        }
    }
    
    /// <summary>
    /// Second link of the end sequence: the elevator block objects are switched off before the
    /// speech starts.
    /// </summary>
    private void Relay_TurnOff_8()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOFfElevatorBlock);
        logic_uScriptAct_ToggleGameObject_Target_8 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
        if ( true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out )
        {
            Relay_In_12();
            return;
        }
    }
    
    private void Relay_Toggle_8()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.AddRange(TurnOFfElevatorBlock);
        logic_uScriptAct_ToggleGameObject_Target_8 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
        if ( true == logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out )
        {
            Relay_In_12();
            return;
        }
    }
    
    /// <summary>
    /// Sets the flag through the SetBool node before any object is toggled, so a start or update
    /// event raised during the toggles would already find the latch closed.
    /// </summary>
    private void Relay_True_10()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True( out logic_uScriptAct_SetBool_Target_10 );
        // The out value is copied into the graph's local variable, because the gate reads
        // local_battleStarted_System_Boolean rather than the node's target field.
        local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_10;
        if ( true == logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out )
        {
            Relay_TurnOff_7();
            return;
        }
    }
    
    private void Relay_False_10()
    {
        logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False( out logic_uScriptAct_SetBool_Target_10 );
        local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_10;
        if ( true == logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out )
        {
            Relay_TurnOff_7();
            return;
        }
    }
    
    private void Relay_OnOut_11()
    {
        return;
    }
    
    private void Relay_OffOut_11()
    {
        return;
    }
    
    private void Relay_ToggleOut_11()
    {
        return;
    }
    
    /// <summary>
    /// Node 11 relays act on a one-element array holding the owner object; a null owner becomes a
    /// null element.
    /// </summary>
    private void Relay_TurnOn_11()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.Add(owner_Connection_2);
        logic_uScriptAct_ToggleGameObject_Target_11 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
    }
    
    /// <summary>
    /// Last step of the end sequence, after both objective updates: the owner object is switched
    /// off.
    /// </summary>
    private void Relay_TurnOff_11()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.Add(owner_Connection_2);
        logic_uScriptAct_ToggleGameObject_Target_11 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
    }
    
    private void Relay_Toggle_11()
    {
        System.Collections.Generic.List<GameObject> tempList = new System.Collections.Generic.List<GameObject>();
        tempList.Add(owner_Connection_2);
        logic_uScriptAct_ToggleGameObject_Target_11 = tempList.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
    }
    
    /// <summary>
    /// The speech's finish event leads nowhere; the chain advances on the speech node's Out flag
    /// from Relay_In_12 and does not wait for playback to end.
    /// </summary>
    private void Relay_FinishedPlaying_12()
    {
        return;
    }
    
    /// <summary>
    /// Starts the speech with a null play-from object; the first objective update runs only when
    /// Out is true right after In.
    /// </summary>
    private void Relay_In_12()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In( logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12 );
        if ( true == logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.Out )
        {
            Relay_In_13();
            return;
        }
    }
    
    /// <summary>
    /// Completes the earlier objective, then hands off to the update that starts the next one.
    /// </summary>
    private void Relay_In_13()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.In( logic_uScriptAct_UpdateObjective_inObjectiveID_13, logic_uScriptAct_UpdateObjective_inState_13, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_13 );
        if ( true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_13.Out )
        {
            Relay_In_16();
            return;
        }
    }
    
    /// <summary>
    /// Starts the delay, then arms polling in Update. If AfterDelay is already true after In, the
    /// end chain runs at once, and Update can also run it later when DrivenDelay and AfterDelay are
    /// both true.
    /// </summary>
    private void Relay_In_15()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_15.In( logic_uScriptAct_Delay_Duration_15 );
        // Set after In, so a delay node that finishes inside In still leaves polling armed for the
        // next Update to resolve.
        logic_uScriptAct_Delay_DrivenDelay_15 = true;
        if ( true == logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay )
        {
            Relay_TurnOff_8();
            return;
        }
    }
    
    /// <summary>
    /// Called each frame while polling is armed. The returned value replaces the flag, so polling
    /// continues only while DrivenDelay returns true. Example: BattleEnd arms polling; each frame
    /// calls DrivenDelay; on the first frame where both it and AfterDelay are true, the elevator
    /// block chain starts.
    /// </summary>
    private void Relay_DrivenDelay_15()
    {
        logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
        if ( true == logic_uScriptAct_Delay_DrivenDelay_15 && true == logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay )
        {
            Relay_TurnOff_8();
            return;
        }
    }
    
    /// <summary>
    /// Starts the next objective with its first helper active; if the node reports Out, the owner
    /// object is switched off.
    /// </summary>
    private void Relay_In_16()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.In( logic_uScriptAct_UpdateObjective_inObjectiveID_16, logic_uScriptAct_UpdateObjective_inState_16, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16 );
        if ( true == logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.Out )
        {
            Relay_TurnOff_11();
            return;
        }
    }
}
