/*
 * Drives a scripted stage sequence as a graph of action nodes, where each Relay_ method stands for
 * one node input or output and calls the next node directly. When something enters the parent
 * GameObject's trigger, the first objective is set in progress, the TurnOff objects are switched
 * off and a chain of four speeches starts. When a battle ends, a second chain of three speeches
 * runs and then the Door1 cutscene plays. If the cutscene node reports Out, EnableAndOpen receives
 * an enable event and TurnOn is switched on. After a 0.5 second delay polled from Update, a second
 * event follows, the first objective is finished, the second is started and the parent GameObject
 * is turned off. SetParent must run before Start, because Start reads the parent to find or add
 * the components whose events it listens to; OnEnable and OnDisable then re-add and remove those
 * listeners.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The class is marked System.Serializable so that Unity can store its public fields Door1,
/// EnableAndOpen, TurnOff and TurnOn. The relays below read those fields again each time they run,
/// not just once at startup.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled","")]
[System.Serializable]
public class Script_DAY02_01_Start : uScriptLogic {
    /// <summary>
    /// Set only by SetParent. SyncUnityHooks copies it into both owner connections, so if it is
    /// still null when Start runs, the graph receives no trigger or battle events at all.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// True from the first OnEnable or Start until the next OnDisable. RegisterForUnityHooks
    /// subscribes only while it is false. SyncUnityHooks also subscribes when the owner is still
    /// null, so the handlers are attached once per enabled period.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    // External references pointing to Script_DAY02_01_Start
    public AnimationClip Door1;
    
    // External references ends
    
    // Properties
    
    private GameObject owner_Connection_1 = null;
    /// <summary>
    /// Holds the parent GameObject once Start has run. The node 46 relays put it alone into their
    /// target array, so before Start they would pass an array holding one null element.
    /// </summary>
    private GameObject owner_Connection_48 = null;
    /// <summary>
    /// Third argument to objective node 2, which sets the first objective in progress on trigger
    /// entry. Node 14 passes true here for the second objective.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = false;
    /// <summary>
    /// No relay assigns the play-from fields, so each speech node is given null for them. Each node
    /// writes its speech duration back into the paired float through an out parameter on every In
    /// call.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_3 = 0f;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_4 = 0f;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = 0f;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = 0f;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = 0f;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = 0f;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = 0f;
    /// <summary>
    /// Overwritten from Door1 on every cutscene relay, so the clip used is whatever Door1 holds at
    /// the moment the cutscene starts.
    /// </summary>
    private AnimationClip logic_uScriptAct_Cutscene_AnimationClip_13 = null;
    /// <summary>
    /// Passed with the Finished state to node 15, which closes the same objective that node 2
    /// opened.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 = false;
    /// <summary>
    /// Polling flag for delay node 19. Relay_In_19 sets it, and Update calls Relay_DrivenDelay_19
    /// on each frame while it is true. That relay overwrites the flag with the node's DrivenDelay
    /// result, so polling stops on the first frame that result is false.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_19 = false;
    
    //event parameters
    private System.Int32 event_UnityEngine_GameObject_TimesToTrigger_0 = (System.Int32) 0;
    /// <summary>
    /// Each behavior event handler stores the event's GameObject here before relaying, so the field
    /// holds the object from the most recent behavior event of any kind.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_0 = null;
    
    /// <summary>
    /// Each battle handler stores the event's combatant count here before relaying; it is
    /// overwritten by every start, update and end event.
    /// </summary>
    private System.Int32 event_UnityEngine_GameObject_Combatants_16 = default(System.Int32);
    
    // Public variables
    public GameObject[] EnableAndOpen  =  new GameObject[0];
    /// <summary>
    /// Every node 17 relay targets this array, whichever of TurnOn, TurnOff or Toggle it calls.
    /// Entering the trigger turns these objects off through Relay_TurnOff_17.
    /// </summary>
    public GameObject[] TurnOff  =  new GameObject[0];
    /// <summary>
    /// Every node 22 relay targets this array. It is switched on right after the Door1 cutscene
    /// node reports Out.
    /// </summary>
    public GameObject[] TurnOn  =  new GameObject[0];
    
    // Logic nodes
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective();
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
    /// <summary>
    /// Speech nodes 3 to 9 each hold one speech ID. Trigger entry plays 4, 5, 6 and then 3, each
    /// started by the previous node's FinishedPlaying event. Battle end plays 7, 8 and 9, after
    /// which the cutscene starts.
    /// </summary>
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "DAY02_001.S";
    private bool logic_uScriptAct_PlaySpeech_Out_3 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_4 = "DAY02_001.W";
    private bool logic_uScriptAct_PlaySpeech_Out_4 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "DAY02_001";
    private bool logic_uScriptAct_PlaySpeech_Out_5 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "DAY02_002.W";
    private bool logic_uScriptAct_PlaySpeech_Out_6 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY02_002.S";
    private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY02_003.W";
    private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_9 = "DAY02_002";
    private bool logic_uScriptAct_PlaySpeech_Out_9 = true;
    /// <summary>
    /// Event-sending node 10 is reached from the cutscene relays with an enable event. A true Out
    /// starts delay node 19. inToChildren_10 is passed as true on every call.
    /// </summary>
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget();
    private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new GameObject[0];
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
    /// <summary>
    /// Cutscene node 13 plays Door1 after speech 9 ends. Its Out is checked as soon as Activate
    /// returns; its own FinishedPlaying event leads to an empty relay.
    /// </summary>
    private uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13 = new uScriptAct_Cutscene();
    private bool logic_uScriptAct_Cutscene_Out_13 = true;
    /// <summary>
    /// Objective node 14 sets DAY02_P_Obj2 to InProgress with the first-helper flag set. It runs
    /// only after node 15 reports Out, and a true Out from node 14 turns off the parent through
    /// node 46.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14 = new uScriptAct_UpdateObjective();
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_14 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj2;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_14 = ObjectiveManager.ObjectiveState.InProgress;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14 = true;
    private bool logic_uScriptAct_UpdateObjective_Out_14 = true;
    /// <summary>
    /// Node 15 sets DAY02_P_Obj1 to Finished. That objective therefore goes from InProgress at
    /// trigger entry to Finished after the delayed event from node 20.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15 = new uScriptAct_UpdateObjective();
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_15 = ObjectiveDefs.ObjectivesAll.DAY02_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_15 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_Out_15 = true;
    /// <summary>
    /// DeactivateChildren_17 is passed on every node 17 call. The node's OnOut, OffOut and
    /// ToggleOut events are subscribed in Awake, but their relays have empty bodies.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_17 = new GameObject[0];
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_17 = true;
    /// <summary>
    /// Delay node 19 waits Duration_19, 0.5 seconds, between the enable event from node 10 and the
    /// on event from node 20.
    /// </summary>
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_19 = new uScriptAct_Delay();
    private float logic_uScriptAct_Delay_Duration_19 = 0.5f;
    private bool logic_uScriptAct_Delay_Immediate_19 = true;
    private bool logic_uScriptAct_Delay_AfterDelay_19 = true;
    /// <summary>
    /// Node 20 sends to the same EnableAndOpen targets as node 10, but after the delay. Its Out
    /// leads into the objective updates.
    /// </summary>
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20 = new uScriptAct_SendBehaviorEventToTarget();
    private GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = new GameObject[0];
    private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20 = true;
    private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_20 = true;
    /// <summary>
    /// Toggle node 22 switches on the TurnOn objects as soon as the cutscene node reports Out.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_22 = new GameObject[0];
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_22 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_22 = true;
    /// <summary>
    /// Toggle node 46 acts only on owner_Connection_48, the parent GameObject, and is the last step
    /// of the cutscene chain.
    /// </summary>
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_46 = new GameObject[0];
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_46 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_46 = true;
    
    //Unity Start
    private void SyncUnityHooks() {
        
        // Runs from Start, which Unity calls after the first OnEnable. At that point
        // owner_Connection_1 is still null, so OnEnable subscribed nothing, and this method makes
        // the first subscription even though m_RegisteredForEvents is already true.
        SyncEventListeners();
        
        // Both components are fetched or added on the parent. If parentGameObject is null, no
        // listener is attached, and later OnEnable calls will not retry, because
        // owner_Connection_1 stays null.
        if ((null == owner_Connection_1 || (!m_RegisteredForEvents))) {
            owner_Connection_1 = parentGameObject;
            if (null != owner_Connection_1) {
                uScript_BehaviorCustom component;
                component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component) {
                    component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component) {
                    // The trigger count is set on the component before the handlers are attached.
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                // This second GetComponent finds the same uScript_BehaviorCustom that was found or
                // added just above, so all eight behavior events come from a single component.
                uScript_BehaviorCustom component_Pointer2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component_Pointer2) {
                    component_Pointer2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component_Pointer2) {
                    component_Pointer2.OnMessageOn += Instance_OnMessageOn_0;
                    component_Pointer2.OnMessageOff += Instance_OnMessageOff_0;
                    component_Pointer2.OnMessageToggle += Instance_OnMessageToggle_0;
                    component_Pointer2.OnMessageOneShot += Instance_OnMessageOneShot_0;
                    component_Pointer2.OnTriggerEnter += Instance_OnTriggerEnter_0;
                    component_Pointer2.OnTriggerLeave += Instance_OnTriggerLeave_0;
                    component_Pointer2.OnEnable += Instance_OnEnable_0;
                    component_Pointer2.OnDisable += Instance_OnDisable_0;
                }
                // Battle events come from a separate uScript_OnBattleStateChanged component on the
                // same parent, added if missing. Of its three events, only BattleEnd leads to
                // further nodes.
                uScript_OnBattleStateChanged component_Pointer3 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component_Pointer3) {
                    component_Pointer3 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component_Pointer3) {
                    component_Pointer3.BattleStart += Instance_BattleStart_16;
                    component_Pointer3.BattleUpdate += Instance_BattleUpdate_16;
                    component_Pointer3.BattleEnd += Instance_BattleEnd_16;
                }
            }
        }
        // Refreshes the node 46 target from the parent under the same condition, so it matches
        // owner_Connection_1 after Start.
        if ((null == owner_Connection_48 || (!m_RegisteredForEvents))) {
            owner_Connection_48 = parentGameObject;
        }
    }
    
    //Unity OnEnable
    private void RegisterForUnityHooks() {
    
        // Runs on every OnEnable. It subscribes only when the flag is false, which is the case
        // after an OnDisable, and only once Start has set owner_Connection_1.
        SyncEventListeners();
        
        if ((!m_RegisteredForEvents)) {
            if (null != owner_Connection_1){
                uScript_BehaviorCustom component_Pointer;
                component_Pointer = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component_Pointer) {
                    component_Pointer = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component_Pointer) {
                    component_Pointer.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                uScript_BehaviorCustom component_Pointer2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if (null == component_Pointer2) {
                    component_Pointer2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != component_Pointer2) {
                    component_Pointer2.OnMessageOn += Instance_OnMessageOn_0;
                    component_Pointer2.OnMessageOff += Instance_OnMessageOff_0;
                    component_Pointer2.OnMessageToggle += Instance_OnMessageToggle_0;
                    component_Pointer2.OnMessageOneShot += Instance_OnMessageOneShot_0;
                    component_Pointer2.OnTriggerEnter += Instance_OnTriggerEnter_0;
                    component_Pointer2.OnTriggerLeave += Instance_OnTriggerLeave_0;
                    component_Pointer2.OnEnable += Instance_OnEnable_0;
                    component_Pointer2.OnDisable += Instance_OnDisable_0;
                }
                uScript_OnBattleStateChanged component_Pointer3 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
                if (null == component_Pointer3) {
                    component_Pointer3 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
                }
                if (null != component_Pointer3) {
                    component_Pointer3.BattleStart += Instance_BattleStart_16;
                    component_Pointer3.BattleUpdate += Instance_BattleUpdate_16;
                    component_Pointer3.BattleEnd += Instance_BattleEnd_16;
                }
            }
        }
    }
    
    /// <summary>
    /// Has an empty body, so its calls from Start, OnEnable and Update do nothing.
    /// </summary>
    private void SyncEventListeners() {
    }
    
    //Unity OnDisable
    private void UnregisterEventListeners() {
        
        // Removes the handlers but leaves the added components in place, so RegisterForUnityHooks
        // finds the same components again on the next OnEnable.
        if (null != owner_Connection_1) {
            uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if (null != component) {
                component.OnMessageOn -= Instance_OnMessageOn_0;
                component.OnMessageOff -= Instance_OnMessageOff_0;
                component.OnMessageToggle -= Instance_OnMessageToggle_0;
                component.OnMessageOneShot -= Instance_OnMessageOneShot_0;
                component.OnTriggerEnter -= Instance_OnTriggerEnter_0;
                component.OnTriggerLeave -= Instance_OnTriggerLeave_0;
                component.OnEnable -= Instance_OnEnable_0;
                component.OnDisable -= Instance_OnDisable_0;
            }
            uScript_OnBattleStateChanged component2 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
            if (null != component2) {
                component2.BattleStart -= Instance_BattleStart_16;
                component2.BattleUpdate -= Instance_BattleUpdate_16;
                component2.BattleEnd -= Instance_BattleEnd_16;
            }
        }
    }
    
    /// <summary>
    /// Stores the parent for SyncUnityHooks and passes it to each of the 17 action nodes. It has to
    /// run before Start, or the graph attaches no trigger or battle events.
    /// </summary>
    public override void SetParent(GameObject g) {
      parentGameObject = g;
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);
      logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_19.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.SetParent(g);}
    
    /// <summary>
    /// Subscribes to the completion events of the speech and cutscene nodes and to the output
    /// events of the three toggle nodes. The speech chains advance only through these completion
    /// events, and OnDestroy removes the same set.
    /// </summary>
    public void Awake() {
    
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying += uScriptAct_Cutscene_FinishedPlaying_13;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut += uScriptAct_ToggleGameObject_OnOut_17;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut += uScriptAct_ToggleGameObject_OffOut_17;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_17;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut += uScriptAct_ToggleGameObject_OnOut_22;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut += uScriptAct_ToggleGameObject_OffOut_22;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_22;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OnOut += uScriptAct_ToggleGameObject_OnOut_46;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OffOut += uScriptAct_ToggleGameObject_OffOut_46;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_46;
    }
    
    /// <summary>
    /// The flag is set after SyncUnityHooks so that the Start pass can still subscribe when
    /// owner_Connection_1 was null.
    /// </summary>
    public void Start() {SyncUnityHooks(); m_RegisteredForEvents = true;}
    
    /// <summary>
    /// The flag is set even when RegisterForUnityHooks subscribed nothing. This is why
    /// SyncUnityHooks also tests owner_Connection_1 for null.
    /// </summary>
    public void OnEnable() {RegisterForUnityHooks(); m_RegisteredForEvents = true;}
    
    /// <summary>
    /// Clearing the flag lets the next OnEnable subscribe again to the components left on the
    /// parent.
    /// </summary>
    public void OnDisable() {UnregisterEventListeners(); m_RegisteredForEvents = false;}
    
    /// <summary>
    /// Advances delay node 19 once on each frame the polling flag is set. This is how the 0.5
    /// second wait can end after Relay_In_19 has already returned.
    /// </summary>
    public void Update() {
        SyncEventListeners();
        
        if (logic_uScriptAct_Delay_DrivenDelay_19) {
            Relay_DrivenDelay_19();
        }
    }
    
    /// <summary>
    /// Removes the node subscriptions made in Awake, in the same order.
    /// </summary>
    public void OnDestroy() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.FinishedPlaying -= uScriptAct_Cutscene_FinishedPlaying_13;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut -= uScriptAct_ToggleGameObject_OnOut_17;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut -= uScriptAct_ToggleGameObject_OffOut_17;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_17;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OnOut -= uScriptAct_ToggleGameObject_OnOut_22;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.OffOut -= uScriptAct_ToggleGameObject_OffOut_22;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_22;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OnOut -= uScriptAct_ToggleGameObject_OnOut_46;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.OffOut -= uScriptAct_ToggleGameObject_OffOut_46;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_46;
    }
    /// <summary>
    /// Each behavior handler copies the event's GameObject into the shared field and then calls its
    /// relay. Of these relays, only Relay_OnTriggerEnter_0 has a body.
    /// </summary>
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOn_0();
    }
    
    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOff_0();
    }
    
    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageToggle_0();
    }
    
    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnMessageOneShot_0();
    }
    
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerEnter_0();
    }
    
    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnTriggerLeave_0();
    }
    
    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnEnable_0();
    }
    
    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e) {
        
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        Relay_OnDisable_0();
    }
    
    /// <summary>
    /// Each battle handler copies the event's combatant count into the shared field and then calls
    /// its relay; only the end relay continues.
    /// </summary>
    void Instance_BattleStart_16(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        
        event_UnityEngine_GameObject_Combatants_16 = e.Combatants;
        Relay_BattleStart_16();
    }
    
    void Instance_BattleUpdate_16(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        
        event_UnityEngine_GameObject_Combatants_16 = e.Combatants;
        Relay_BattleUpdate_16();
    }
    
    void Instance_BattleEnd_16(object o, uScript_OnBattleStateChanged.BattleEventArgs e) {
        
        event_UnityEngine_GameObject_Combatants_16 = e.Combatants;
        Relay_BattleEnd_16();
    }
    
    /// <summary>
    /// The node event handlers ignore their sender and arguments and forward to the matching relay.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e) {
        Relay_FinishedPlaying_3();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e) {
        Relay_FinishedPlaying_4();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e) {
        Relay_FinishedPlaying_5();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e) {
        Relay_FinishedPlaying_6();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e) {
        Relay_FinishedPlaying_7();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e) {
        Relay_FinishedPlaying_8();
    }
    
    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e) {
        Relay_FinishedPlaying_9();
    }
    
    void uScriptAct_Cutscene_FinishedPlaying_13(object o, System.EventArgs e) {
        Relay_FinishedPlaying_13();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_17(object o, System.EventArgs e) {
        Relay_OnOut_17();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_17(object o, System.EventArgs e) {
        Relay_OffOut_17();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_17(object o, System.EventArgs e) {
        Relay_ToggleOut_17();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_22(object o, System.EventArgs e) {
        Relay_OnOut_22();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_22(object o, System.EventArgs e) {
        Relay_OffOut_22();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_22(object o, System.EventArgs e) {
        Relay_ToggleOut_22();
    }
    
    void uScriptAct_ToggleGameObject_OnOut_46(object o, System.EventArgs e) {
        Relay_OnOut_46();
    }
    
    void uScriptAct_ToggleGameObject_OffOut_46(object o, System.EventArgs e) {
        Relay_OffOut_46();
    }
    
    void uScriptAct_ToggleGameObject_ToggleOut_46(object o, System.EventArgs e) {
        Relay_ToggleOut_46();
    }
    
    
    /// <summary>
    /// A message-on event on the parent stops here; the relay has no body.
    /// </summary>
    void Relay_OnMessageOn_0() {
    }
    
    
    void Relay_OnMessageOff_0() {
    }
    
    
    void Relay_OnMessageToggle_0() {
    }
    
    
    void Relay_OnMessageOneShot_0() {
    }
    
    
    /// <summary>
    /// Runs three nodes in order: objective node 2, speech node 4 and node 17 turning off TurnOff.
    /// This class keeps no flag of its own, so each trigger entry it receives runs all three again.
    /// </summary>
    void Relay_OnTriggerEnter_0() {
        Relay_In_2();
        Relay_In_4();
        Relay_TurnOff_17();
    }
    
    
    void Relay_OnTriggerLeave_0() {
    }
    
    
    void Relay_OnEnable_0() {
    }
    
    
    void Relay_OnDisable_0() {
    }
    
    
    /// <summary>
    /// Passes the objective ID, state and helper flag. The node's Out is not read.
    /// </summary>
    void Relay_In_2() {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
    }
    
    
    /// <summary>
    /// Speech 3 ends the trigger chain of 4, 5, 6 and 3, so its end does nothing further.
    /// </summary>
    void Relay_FinishedPlaying_3() {
    }
    
    
    /// <summary>
    /// Reached only from the end of speech 6.
    /// </summary>
    void Relay_In_3() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
    }
    
    
    /// <summary>
    /// The trigger chain moves on when speech 4 raises FinishedPlaying, not when its In call
    /// returns.
    /// </summary>
    void Relay_FinishedPlaying_4() {
        Relay_In_5();
    }
    
    
    /// <summary>
    /// Started directly from the trigger entry relay.
    /// </summary>
    void Relay_In_4() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
    }
    
    
    /// <summary>
    /// Speech 5 finishing starts speech 6.
    /// </summary>
    void Relay_FinishedPlaying_5() {
        Relay_In_6();
    }
    
    
    void Relay_In_5() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
    }
    
    
    /// <summary>
    /// Speech 6 finishing starts speech 3, which closes the trigger chain.
    /// </summary>
    void Relay_FinishedPlaying_6() {
        Relay_In_3();
    }
    
    
    void Relay_In_6() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
    }
    
    
    /// <summary>
    /// Speech 7 finishing starts speech 8 in the battle chain.
    /// </summary>
    void Relay_FinishedPlaying_7() {
        Relay_In_8();
    }
    
    
    /// <summary>
    /// Started by every battle end that reaches this class.
    /// </summary>
    void Relay_In_7() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }
    
    
    /// <summary>
    /// Speech 8 finishing starts speech 9.
    /// </summary>
    void Relay_FinishedPlaying_8() {
        Relay_In_9();
    }
    
    
    void Relay_In_8() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }
    
    
    /// <summary>
    /// Speech 9 is the last of the battle chain, and its end starts the Door1 cutscene.
    /// </summary>
    void Relay_FinishedPlaying_9() {
        Relay_Activate_13();
    }
    
    
    void Relay_In_9() {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
    }
    
    
    /// <summary>
    /// Each node 10 relay copies EnableAndOpen into a fresh array, sends one kind of event to it,
    /// and starts delay node 19 when Out is true. AddRange throws ArgumentNullException if the
    /// public array has been set to null.
    /// </summary>
    void Relay_SendMessageOnEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Same pattern as the on-event relay, sending the off event; a true Out starts the delay.
    /// </summary>
    void Relay_SendMessageOffEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the toggle event.
    /// </summary>
    void Relay_SendMessageToggleEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the one-shot event.
    /// </summary>
    void Relay_SendMessageOneShotEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the trigger-enter event.
    /// </summary>
    void Relay_SendMessageTriggerEnterEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the trigger-leave event.
    /// </summary>
    void Relay_SendMessageTriggerLeaveEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Both cutscene relays call this variant, so the enable event is the first thing EnableAndOpen
    /// receives, with delay node 19 between it and the on event from node 20.
    /// </summary>
    void Relay_SendMessageEnableEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the disable event.
    /// </summary>
    void Relay_SendMessageDisableEvent_10() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.Out;
        if (test) {
          Relay_In_19();
        }
    }
    
    
    /// <summary>
    /// The cutscene's own completion ends here; the chain continues from Activate's Out instead.
    /// </summary>
    void Relay_FinishedPlaying_13() {
    }
    
    
    /// <summary>
    /// Reloads Door1 before Activate, then checks Out at once. When Out is true, EnableAndOpen gets
    /// the enable event and TurnOn is switched on. Because the enable relay runs first and the
    /// delay can report AfterDelay immediately, the whole chain down to node 46 may finish before
    /// TurnOn is switched on.
    /// </summary>
    void Relay_Activate_13() {
        logic_uScriptAct_Cutscene_AnimationClip_13 = Door1;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Activate(logic_uScriptAct_Cutscene_AnimationClip_13);
        bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Out;
        if (test) {
          Relay_SendMessageEnableEvent_10();
          Relay_TurnOn_22();
        }
    }
    
    
    /// <summary>
    /// Continues exactly like Activate when Out is true, with the same enable event and TurnOn
    /// step.
    /// </summary>
    void Relay_Deactivate_13() {
        logic_uScriptAct_Cutscene_AnimationClip_13 = Door1;
        logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_13);
        bool test = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_13.Out;
        if (test) {
          Relay_SendMessageEnableEvent_10();
          Relay_TurnOn_22();
        }
    }
    
    
    /// <summary>
    /// Starts the second objective. A true Out turns off the parent GameObject, the final step.
    /// </summary>
    void Relay_In_14() {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.In(logic_uScriptAct_UpdateObjective_inObjectiveID_14, logic_uScriptAct_UpdateObjective_inState_14, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.Out;
        if (test) {
          Relay_TurnOff_46();
        }
    }
    
    
    /// <summary>
    /// Finishes the first objective. The second objective starts only if this node's Out is true.
    /// </summary>
    void Relay_In_15() {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.In(logic_uScriptAct_UpdateObjective_inObjectiveID_15, logic_uScriptAct_UpdateObjective_inState_15, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15);
        bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.Out;
        if (test) {
          Relay_In_14();
        }
    }
    
    
    /// <summary>
    /// Battle start events stop here after the combatant count is stored.
    /// </summary>
    void Relay_BattleStart_16() {
    }
    
    
    /// <summary>
    /// Battle update events stop here after the combatant count is stored.
    /// </summary>
    void Relay_BattleUpdate_16() {
    }
    
    
    /// <summary>
    /// Every battle end restarts speech 7. The stored combatant count is not read by this relay.
    /// </summary>
    void Relay_BattleEnd_16() {
        Relay_In_7();
    }
    
    
    /// <summary>
    /// Output relays of node 17 have empty bodies, so nothing follows from switching off TurnOff.
    /// </summary>
    void Relay_OnOut_17() {
    }
    
    
    void Relay_OffOut_17() {
    }
    
    
    void Relay_ToggleOut_17() {
    }
    
    
    /// <summary>
    /// Targets the TurnOff array, the same as the other node 17 relays.
    /// </summary>
    void Relay_TurnOn_17() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOn(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
    }
    
    
    /// <summary>
    /// Reached from trigger entry and switches off the objects in TurnOff, with
    /// DeactivateChildren_17 passed as true.
    /// </summary>
    void Relay_TurnOff_17() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOff(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
    }
    
    
    /// <summary>
    /// Toggles the TurnOff array with the same children flag.
    /// </summary>
    void Relay_Toggle_17() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOff);
        logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Toggle(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
    }
    
    
    /// <summary>
    /// Starts the delay with Duration_19 and sets the polling flag. If the node already reports
    /// AfterDelay when In returns, node 20 fires right away; otherwise it fires from the polling in
    /// Update.
    /// </summary>
    void Relay_In_19() {
        logic_uScriptAct_Delay_uScriptAct_Delay_19.In(logic_uScriptAct_Delay_Duration_19);
        logic_uScriptAct_Delay_DrivenDelay_19 = true;
        bool test = logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay;
        if (test) {
          Relay_SendMessageOnEvent_20();
        }
    }
    
    
    /// <summary>
    /// Stores DrivenDelay's result in the flag first, so a false result ends polling from Update.
    /// Node 20 fires only on a frame where that result and AfterDelay are both true.
    /// </summary>
    void Relay_DrivenDelay_19() {
        logic_uScriptAct_Delay_DrivenDelay_19 = logic_uScriptAct_Delay_uScriptAct_Delay_19.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_19 && logic_uScriptAct_Delay_uScriptAct_Delay_19.AfterDelay) {
          Relay_SendMessageOnEvent_20();
        }
    }
    
    
    /// <summary>
    /// The variant reached after the delay. It sends the on event to EnableAndOpen and, when Out is
    /// true, finishes the first objective through node 15.
    /// </summary>
    void Relay_SendMessageOnEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern as the on-event relay of node 20, sending the off event and continuing into
    /// node 15.
    /// </summary>
    void Relay_SendMessageOffEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the toggle event.
    /// </summary>
    void Relay_SendMessageToggleEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the one-shot event.
    /// </summary>
    void Relay_SendMessageOneShotEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the trigger-enter event.
    /// </summary>
    void Relay_SendMessageTriggerEnterEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the trigger-leave event.
    /// </summary>
    void Relay_SendMessageTriggerLeaveEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the enable event.
    /// </summary>
    void Relay_SendMessageEnableEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Same pattern, sending the disable event.
    /// </summary>
    void Relay_SendMessageDisableEvent_20() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(EnableAndOpen);
        logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20 = list.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_20, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_20);
        bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_20.Out;
        if (test) {
          Relay_In_15();
        }
    }
    
    
    /// <summary>
    /// Output relays of node 22 have empty bodies, so nothing follows from switching on TurnOn.
    /// </summary>
    void Relay_OnOut_22() {
    }
    
    
    void Relay_OffOut_22() {
    }
    
    
    void Relay_ToggleOut_22() {
    }
    
    
    /// <summary>
    /// Called right after the cutscene node reports Out, and switches on the TurnOn objects.
    /// </summary>
    void Relay_TurnOn_22() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOn);
        logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOn(logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22);
    }
    
    
    /// <summary>
    /// Targets the TurnOn array, the same as every node 22 relay.
    /// </summary>
    void Relay_TurnOff_22() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOn);
        logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.TurnOff(logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22);
    }
    
    
    /// <summary>
    /// Toggles the TurnOn array with the same children flag.
    /// </summary>
    void Relay_Toggle_22() {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(TurnOn);
        logic_uScriptAct_ToggleGameObject_Target_22 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_22.Toggle(logic_uScriptAct_ToggleGameObject_Target_22, logic_uScriptAct_ToggleGameObject_DeactivateChildren_22);
    }
    
    
    /// <summary>
    /// Output relays of node 46 have empty bodies, so the sequence ends once the parent is turned
    /// off.
    /// </summary>
    void Relay_OnOut_46() {
    }
    
    
    void Relay_OffOut_46() {
    }
    
    
    void Relay_ToggleOut_46() {
    }
    
    
    /// <summary>
    /// Wraps owner_Connection_48 in a one-element array. If Start has not yet run, that element is
    /// null.
    /// </summary>
    void Relay_TurnOn_46() {
        List<GameObject> list = new List<GameObject>();
        list.Add(owner_Connection_48);
        logic_uScriptAct_ToggleGameObject_Target_46 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.TurnOn(logic_uScriptAct_ToggleGameObject_Target_46, logic_uScriptAct_ToggleGameObject_DeactivateChildren_46);
    }
    
    
    /// <summary>
    /// Reached from objective node 14 as the last step of the cutscene chain. It turns off the
    /// parent GameObject with DeactivateChildren_46 passed as true.
    /// </summary>
    void Relay_TurnOff_46() {
        List<GameObject> list = new List<GameObject>();
        list.Add(owner_Connection_48);
        logic_uScriptAct_ToggleGameObject_Target_46 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.TurnOff(logic_uScriptAct_ToggleGameObject_Target_46, logic_uScriptAct_ToggleGameObject_DeactivateChildren_46);
    }
    
    
    /// <summary>
    /// Toggles the same one-element parent array.
    /// </summary>
    void Relay_Toggle_46() {
        List<GameObject> list = new List<GameObject>();
        list.Add(owner_Connection_48);
        logic_uScriptAct_ToggleGameObject_Target_46 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_46.Toggle(logic_uScriptAct_ToggleGameObject_Target_46, logic_uScriptAct_ToggleGameObject_DeactivateChildren_46);
    }
    
}
