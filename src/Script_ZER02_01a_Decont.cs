/*
 * Runs a scripted sequence started from a trigger on the owning object. When something enters the
 * owner's trigger, the objects in TurnOnField are switched on; when that toggle action raises
 * OnOut, five speech lines play in turn, each one started by the previous line's FinishedPlaying
 * event. After the last line, an objective is set to InProgress and, if that action reports Out as
 * true, an enable event is sent to every object in EnableDoor and its children. SetParent must run
 * first because it gives every action its parent and supplies the owner that Start later connects
 * to, while m_RegisteredForEvents tracks whether the owner's handlers are attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object=UnityEngine.Object;

/// <summary>
/// Holds one action object per graph node, plus the input and output fields each node reads, and
/// Relay_ methods that fill those inputs, call the action and follow its outgoing connections.
/// </summary>
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_ZER02_01a_Decont : uScriptLogic
{
    /// <summary>
    /// Set by SetParent and copied into owner_Connection_1 only when SyncUnityHooks runs, so the
    /// owner stays null until Start.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable finishes, and set back to false by OnDisable;
    /// RegisterForUnityHooks subscribes only while it is false, and SyncUnityHooks re-resolves the
    /// owner while it is false.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Receives the enable event, children included, once the objective update reports Out; the
    /// array is read at send time, so an empty array gives the send action an empty target list.
    /// </summary>
    public UnityEngine.GameObject[] EnableDoor = new UnityEngine.GameObject[] {};
    /// <summary>
    /// Objects switched on when something enters the owner's trigger; the array is copied afresh on
    /// every entry, so edits to it take effect on the next trigger.
    /// </summary>
    public UnityEngine.GameObject[] TurnOnField = new UnityEngine.GameObject[] {};
    /// <summary>
    /// The object whose uScript_BehaviorCustom events drive the graph; it stays null until
    /// SyncUnityHooks copies parentGameObject into it, and the hook methods do no subscribing while
    /// it is null.
    /// </summary>
    private UnityEngine.GameObject owner_Connection_1 = null;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new UnityEngine.GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_2 = true;
    uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
    UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[] {};
    System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = true;
    System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = true;
    uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5 = new uScriptAct_UpdateObjective( );
    /// <summary>
    /// Relay_In_5 passes these three values unchanged on every call, so each run sets the same
    /// objective to the same state.
    /// </summary>
    ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_5 = ObjectiveDefs.ObjectivesAll.ZER02_P_Obj2;
    ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_5 = ObjectiveManager.ObjectiveState.InProgress;
    System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 = true;
    /// <summary>
    /// Overwritten from the action after each In call; only a true value lets the sequence go on to
    /// the EnableDoor event.
    /// </summary>
    System.Boolean logic_uScriptAct_UpdateObjective_Out_5 = true;
    uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
    UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new UnityEngine.GameObject[] {};
    /// <summary>
    /// True for every send call, so each event is requested for the targets' children as well.
    /// </summary>
    bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = true;
    System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = true;
    /// <summary>
    /// Written into the owner component's TimesToTrigger each time the hooks are registered, before
    /// the event handlers are attached.
    /// </summary>
    int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
    /// <summary>
    /// The five speech nodes play in the order 11, 14, 9, 12, 8: each FinishedPlaying relay starts
    /// the next one, and the finish of node 8 starts the objective update.
    /// </summary>
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER02_004.W";
    /// <summary>
    /// Left null for all five speech nodes, so each In call receives no source object.
    /// </summary>
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_8 = 0f;
    System.Boolean logic_uScriptAct_PlaySpeech_Out_8 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "ZER02_003.W";
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_9 = 0f;
    System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "ZER02_003.S";
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_11 = 0f;
    System.Boolean logic_uScriptAct_PlaySpeech_Out_11 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_12 = "ZER02_004";
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_12 = 0f;
    System.Boolean logic_uScriptAct_PlaySpeech_Out_12 = true;
    uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
    System.String logic_uScriptAct_PlaySpeech_inSpeechID_14 = "ZER02_003";
    UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = null;
    System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_14 = 0f;
    System.Boolean logic_uScriptAct_PlaySpeech_Out_14 = true;
    /// <summary>
    /// Holds the GameObject from the most recent owner behavior event; each Instance_ handler
    /// overwrites it before relaying.
    /// </summary>
    UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0 = null;
    /// <summary>
    /// Called from Start. It resolves the owner from parentGameObject, finds or adds a
    /// uScript_BehaviorCustom on it, copies TimesToTrigger, and attaches all eight handlers; with a
    /// null parent the owner stays null and nothing is attached.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners( );
        // The null-owner test matters on first start: OnEnable may already have set the flag to
        // true without subscribing, and this condition still lets the owner be resolved.
        if ( null == owner_Connection_1 ||
            m_RegisteredForEvents == false )
        {
            owner_Connection_1 = parentGameObject;
            if ( null != owner_Connection_1 )
            {
                {
                    uScript_BehaviorCustom var_Component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if ( null == var_Component )
                    {
                        var_Component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( null != var_Component )
                    {
                        var_Component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                    }
                }
                {
                    // The first block added the component if it was missing, so this lookup finds
                    // that same component and the handlers land on it.
                    uScript_BehaviorCustom var_Component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if ( null == var_Component )
                    {
                        var_Component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( null != var_Component )
                    {
                        // Each += adds another delegate, so the handlers run once per subscription
                        // still attached when the owner raises an event.
                        var_Component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                        var_Component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                        var_Component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                        var_Component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                        var_Component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                        var_Component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                        var_Component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                        var_Component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                    }
                }
            }
        }
    }

    /// <summary>
    /// Called from OnEnable. It subscribes only when registration is off and the owner is already
    /// known; if OnEnable runs before Start the owner is still null, so this does nothing and Start
    /// makes the first subscription, while after OnDisable it re-attaches the handlers to the same
    /// owner.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (m_RegisteredForEvents == false  &&  null != owner_Connection_1)
        {
            // Declared outside both blocks so the second block reuses the same variable after the
            // TimesToTrigger step.
            uScript_BehaviorCustom var_Component = null;
            {
                var_Component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( null == var_Component )
                {
                    var_Component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }

                if ( null != var_Component )
                {
                    var_Component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
            }
            {
                var_Component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( null == var_Component )
                {
                    var_Component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }

                if ( null != var_Component )
                {
                    var_Component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                    var_Component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                    var_Component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                    var_Component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                    var_Component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                    var_Component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                    var_Component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                    var_Component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                }
            }
        }
    }

    /// <summary>
    /// Its body is empty, so the calls from Update and from both hook methods have no effect.
    /// </summary>
    void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches the eight handlers but leaves the component on the owner; removing a newly built
    /// delegate works because C# delegates to the same method on the same instance compare equal.
    /// With a null owner or no component it does nothing.
    /// </summary>
    void UnregisterEventListeners()
    {
        if ( null != owner_Connection_1 )
        {
            uScript_BehaviorCustom var_Component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
            if ( null != var_Component )
            {
                var_Component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                var_Component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                var_Component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                var_Component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                var_Component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                var_Component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                var_Component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                var_Component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
            }
        }
    }

    /// <summary>
    /// Stores the parent for later owner resolution and hands it to each of the nine action
    /// objects; it must come before Start, which reads parentGameObject to pick the owner.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
      parentGameObject = g;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);
}

    /// <summary>
    /// Wires the outgoing events of the two toggle actions and five speech actions to their
    /// adapters; these stay attached through disable and enable and are removed only in OnDestroy.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
    }

    /// <summary>
    /// Makes the first owner subscription and sets the flag, so a later OnEnable will not subscribe
    /// again until OnDisable clears it.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        RegisterForUnityHooks();
        // Set even when RegisterForUnityHooks skipped a null owner; SyncUnityHooks still proceeds
        // in that case because its condition also accepts a null owner.
        m_RegisteredForEvents = true;
    }

    public void OnDisable()
    {
        UnregisterEventListeners();
        // Clearing the flag lets the next OnEnable re-attach the owner handlers.
        m_RegisteredForEvents = false;
    }

    public void Update()
    {
        SyncEventListeners();
    }

    /// <summary>
    /// Undoes every Awake subscription; the owner's behavior handlers are not touched here and are
    /// removed only by OnDisable.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_3);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_3);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
    }

    /// <summary>
    /// Each of the eight owner handlers records the event's GameObject and then calls its relay;
    /// only the trigger-enter relay has a body, so the other seven events change nothing but that
    /// field.
    /// </summary>
    void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnMessageOn_0();
        }
    }

    void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnMessageOff_0();
        }
    }

    void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnMessageToggle_0();
        }
    }

    void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnMessageOneShot_0();
        }
    }

    /// <summary>
    /// The only owner event that starts the sequence, by way of Relay_OnTriggerEnter_0 and then
    /// Relay_TurnOn_3.
    /// </summary>
    void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnTriggerEnter_0();
        }
    }

    void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnTriggerLeave_0();
        }
    }

    void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnEnable_0();
        }
    }

    void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
        {
            Relay_OnDisable_0();
        }
    }

    /// <summary>
    /// These adapters drop the sender and event arguments and forward to the matching relay.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_2(object o, System.EventArgs e)
    {
        Relay_OnOut_2();
    }

    void uScriptAct_ToggleGameObject_OffOut_2(object o, System.EventArgs e)
    {
        Relay_OffOut_2();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_2(object o, System.EventArgs e)
    {
        Relay_ToggleOut_2();
    }

    /// <summary>
    /// OnOut from the TurnOnField toggle is the link that starts the first speech, through
    /// Relay_OnOut_3.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
    {
        Relay_OnOut_3();
    }

    void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
    {
        Relay_OffOut_3();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
    {
        Relay_ToggleOut_3();
    }

    /// <summary>
    /// Speech-finished adapters; the relays they call decide the next step of the speech chain.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_9();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_11();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_12();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_14();
    }

    void Relay_OnMessageOn_0()
    {
    }

    void Relay_OnMessageOff_0()
    {
    }

    void Relay_OnMessageToggle_0()
    {
    }

    void Relay_OnMessageOneShot_0()
    {
    }

    /// <summary>
    /// Entering the trigger only switches on TurnOnField here; the rest of the sequence waits for
    /// the toggle action to raise OnOut.
    /// </summary>
    void Relay_OnTriggerEnter_0()
    {
        Relay_TurnOn_3();
    }

    void Relay_OnTriggerLeave_0()
    {
    }

    void Relay_OnEnable_0()
    {
    }

    void Relay_OnDisable_0()
    {
    }

    void Relay_OnOut_2()
    {
    }

    void Relay_OffOut_2()
    {
    }

    void Relay_ToggleOut_2()
    {
    }

    void Relay_TurnOn_2()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.Add( owner_Connection_1 );
            }
            logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }

    void Relay_TurnOff_2()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.Add( owner_Connection_1 );
            }
            logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }

    void Relay_Toggle_2()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.Add( owner_Connection_1 );
            }
            logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle( logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 );
    }

    /// <summary>
    /// The first speech, node 11, starts here; the off and toggle outputs of this toggle node have
    /// empty relays.
    /// </summary>
    void Relay_OnOut_3()
    {
        Relay_In_11();
    }

    void Relay_OffOut_3()
    {
    }

    void Relay_ToggleOut_3()
    {
    }

    /// <summary>
    /// Builds a fresh array from TurnOnField on each call and passes it with DeactivateChildren_3,
    /// which is true; an empty TurnOnField gives the action an empty array.
    /// </summary>
    void Relay_TurnOn_3()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                // AddRange throws ArgumentNullException if TurnOnField has been set to null, which
                // stops the relay before TurnOn is called.
                list.AddRange( TurnOnField );
            }
            logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }

    void Relay_TurnOff_3()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( TurnOnField );
            }
            logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }

    void Relay_Toggle_3()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( TurnOnField );
            }
            logic_uScriptAct_ToggleGameObject_Target_3 = list.ToArray();
        }
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }

    /// <summary>
    /// Reached after the last speech finishes. It sets the objective with the first-helper flag on,
    /// copies the action's Out into the field, and sends the enable event to EnableDoor only when
    /// Out is true; when Out is false the sequence ends here.
    /// </summary>
    void Relay_In_5()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.In( logic_uScriptAct_UpdateObjective_inObjectiveID_5, logic_uScriptAct_UpdateObjective_inState_5, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_5 );
        logic_uScriptAct_UpdateObjective_Out_5 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_5.Out;
        if ( logic_uScriptAct_UpdateObjective_Out_5 )
        {
            Relay_SendMessageEnableEvent_6();
        }
    }

    void Relay_SendMessageOnEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    void Relay_SendMessageOffEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    void Relay_SendMessageToggleEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    void Relay_SendMessageOneShotEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    void Relay_SendMessageTriggerEnterEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    void Relay_SendMessageTriggerLeaveEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    /// <summary>
    /// The send this graph reaches: EnableDoor is copied into a new target array at the moment the
    /// objective update reports Out, and children are included because inToChildren is true.
    /// </summary>
    void Relay_SendMessageEnableEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    void Relay_SendMessageDisableEvent_6()
    {
        {
            List<UnityEngine.GameObject> list = new List<UnityEngine.GameObject>();
            {
                list.AddRange( EnableDoor );
            }
            logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = list.ToArray();
        }
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
    }

    /// <summary>
    /// The fifth and last speech has finished, so the sequence moves on to the objective update.
    /// </summary>
    void Relay_FinishedPlaying_8()
    {
        Relay_In_5();
    }

    /// <summary>
    /// Starts the fifth speech; the duration comes back through the out field, but the next step
    /// waits for FinishedPlaying and not for that value.
    /// </summary>
    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In( logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8 );
    }

    /// <summary>
    /// The third speech has finished, so node 12 starts the fourth.
    /// </summary>
    void Relay_FinishedPlaying_9()
    {
        Relay_In_12();
    }

    /// <summary>
    /// Starts the third speech, reached from the finish of node 14.
    /// </summary>
    void Relay_In_9()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In( logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9 );
    }

    /// <summary>
    /// The first speech has finished, so node 14 starts the second.
    /// </summary>
    void Relay_FinishedPlaying_11()
    {
        Relay_In_14();
    }

    /// <summary>
    /// Each speech relay passes its fixed ID and a null source, and the speech duration is written
    /// into that node's field on every call.
    /// </summary>
    void Relay_In_11()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In( logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11 );
    }

    /// <summary>
    /// The fourth speech has finished, so node 8 starts the fifth and last.
    /// </summary>
    void Relay_FinishedPlaying_12()
    {
        Relay_In_8();
    }

    /// <summary>
    /// Starts the fourth speech, reached from the finish of node 9.
    /// </summary>
    void Relay_In_12()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In( logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12 );
    }

    /// <summary>
    /// The second speech has finished, so node 9 starts the third.
    /// </summary>
    void Relay_FinishedPlaying_14()
    {
        Relay_In_9();
    }

    /// <summary>
    /// Starts the second speech, reached from the finish of node 11.
    /// </summary>
    void Relay_In_14()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In( logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14 );
    }
}
