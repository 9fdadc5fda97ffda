/*
 * Runs a one-way scripted sequence that starts when the uScript_BehaviorCustom component on
 * Trigger_Start raises its OnTriggerEnter event. The handlers on that component are attached from
 * OnEnable or Start and detached in OnDisable. On entry, the toggle node's TurnOff runs on the
 * Turn_Off objects. If that node reports Out, a disable behaviour event goes to the Disable
 * objects, and then four speech nodes play in turn, each one started by the previous node's
 * FinishedPlaying event. The bullet-time node gets Activate and then Disable with a duration of
 * 30. When the fourth speech finishes, objective AW02_P_Obj1 is passed to the objective node with
 * state InProgress, and an enable behaviour event goes to the Enable objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Each logic node is created once as a field and kept for the life of this object, and the node's
/// inputs sit in fields next to it. The Relay_ methods copy the current inspector arrays into those
/// inputs just before each node call, so changes made to Disable, Enable or Turn_Off between calls
/// are picked up.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Script_AW02_01 : uScriptLogic
{
    /// <summary>
    /// Stored by SetParent. The same object is handed on to every logic node, so all of them share
    /// one parent.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until OnEnable or Start has run the hook setup, and set back to false by OnDisable.
    /// While it is false, the next call to SyncUnityHooks or RegisterForUnityHooks re-attaches the
    /// handlers even if Trigger_Start has not changed.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// The object whose uScript_BehaviorCustom events start the sequence. If it is null when hooks
    /// are set up, nothing is attached and the sequence can never start.
    /// </summary>
    public GameObject Trigger_Start;
    
    /// <summary>
    /// Records which object the handlers are currently attached to. The hook methods compare it
    /// with Trigger_Start to detect a reassignment, and they detach from the old object before
    /// attaching to the new one.
    /// </summary>
    private GameObject Trigger_Start_previous;
    /// <summary>
    /// Each speech node gets its own play-from object as an input and writes its duration into its
    /// own float through an out parameter in Relay_In_7 through Relay_In_10.
    /// </summary>
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_7;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_8;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_9;
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_10;
    /// <summary>
    /// Copied into the component's TimesToTrigger each time the handlers are attached. With its
    /// value of 0, the component receives 0.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_1 = 0;
    /// <summary>
    /// Overwritten by every Instance_ handler with the GameObject carried in the event args, just
    /// before that handler relays.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_1;
    /// <summary>
    /// Targets of the disable behaviour event sent in the first stage.
    /// Relay_SendMessageDisableEvent_3 copies this array afresh on every call.
    /// </summary>
    public GameObject[] Disable = new GameObject[]{};
    /// <summary>
    /// Targets of the enable behaviour event sent after the last speech line finishes.
    /// </summary>
    public GameObject[] Enable = new GameObject[]{};
    /// <summary>
    /// Targets handed to the toggle node's TurnOff when the trigger is entered. An empty array
    /// still reaches the node, and the chain goes on if the node reports Out.
    /// </summary>
    public GameObject[] Turn_Off = new GameObject[]{};

    //pointer to script instanced logic node
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective( );

    /// <summary>
    /// Fixed inputs for the single objective update at the end of the sequence: objective
    /// AW02_P_Obj1, state InProgress, and the activate-first-helper flag set to true.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj1;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.InProgress;
    private System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = true;
    private System.Boolean logic_uScriptAct_UpdateObjective_Out_0 = true;

    //pointer to script instanced logic node
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt from Disable before every send, so this field holds a new array, not the inspector
    /// array itself.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[]{};
    /// <summary>
    /// True here, and passed on every send from node 3.
    /// </summary>
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = true;
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;

    //pointer to script instanced logic node
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
    /// <summary>
    /// Rebuilt from Turn_Off before each toggle call. The DeactivateChildren flag below is passed
    /// along unchanged, as true.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[]{};
    private System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = true;
    private System.Boolean logic_uScriptAct_ToggleGameObject_Out_5 = true;

    //pointer to script instanced logic node
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
    /// <summary>
    /// The four speech IDs play in the order 7, 8, 9, 10. Each line starts only when the previous
    /// node raises FinishedPlaying, so the IDs can be swapped here without changing that order.
    /// </summary>
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "AWA02_001";
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_7 = true;

    //pointer to script instanced logic node
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA02_001.W";
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_8 = true;

    //pointer to script instanced logic node
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "AWA02_002";
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;

    //pointer to script instanced logic node
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
    private System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "AWA02_002.W";
    private System.Boolean logic_uScriptAct_PlaySpeech_Out_10 = true;

    //pointer to script instanced logic node
    private uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11 = new uScriptAct_BulletTime( );
    /// <summary>
    /// The single duration value 30 used by both bullet-time calls made on trigger entry, Activate
    /// and Disable.
    /// </summary>
    private System.Single logic_uScriptAct_BulletTime_Duration_11 = 30f;
    private System.Boolean logic_uScriptAct_BulletTime_Out_11 = true;

    //pointer to script instanced logic node
    private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12 = new uScriptAct_SendBehaviorEventToTarget( );
    /// <summary>
    /// Rebuilt from Enable before each send from node 12. The send to children is fixed to true, as
    /// with node 3.
    /// </summary>
    private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new GameObject[]{};
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12 = true;
    private System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_12 = true;

    /// <summary>
    /// Called from Start. It detaches the handlers from the previously hooked object, then attaches
    /// them to Trigger_Start. It only does this when the target has changed or the handlers are not
    /// registered. If Unity calls these methods in its usual order (OnEnable before Start),
    /// OnEnable has already registered by the time this runs. The condition is then false and
    /// nothing is attached twice.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
        
        // Example: after OnEnable, Trigger_Start_previous equals Trigger_Start and
        // m_RegisteredForEvents is true, so this block is skipped. Assigning a different object to
        // Trigger_Start, or a prior OnDisable, makes it run again.
        if (Trigger_Start_previous != Trigger_Start || false == m_RegisteredForEvents)
        {
            // The comparison uses UnityEngine.Object's equality operator, so a destroyed previous
            // object counts as null here and nothing is detached from it.
            if (null != Trigger_Start_previous)
            {
                uScript_BehaviorCustom instance = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != instance)
                {
                    // Removing a newly built delegate works because C# delegate equality compares
                    // the target instance and the method. Removing one that was never added leaves
                    // the event unchanged.
                    instance.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    instance.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    instance.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    instance.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    instance.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    instance.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    instance.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    instance.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }

            // Updated before attaching so that the next call compares against the object that now
            // holds the handlers, including when Trigger_Start is null.
            Trigger_Start_previous = Trigger_Start;

            if (null != Trigger_Start)
            {
                // Ensures the watched object has a uScript_BehaviorCustom component. One is added
                // when missing, so Trigger_Start needs no setup in the scene.
                uScript_BehaviorCustom instance = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance)
                {
                    instance = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != instance)
                {
                    // Copies the TimesToTrigger setting onto the component each time the handlers
                    // are attached.
                    instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                
                // Fetches the component again. After the block above it is normally the same
                // component, so both the setting and the handlers land on one instance.
                uScript_BehaviorCustom instance2 = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance2)
                {
                    instance2 = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != instance2)
                {
                    // All eight events are attached, but only OnTriggerEnter leads to a relay with
                    // a body in this class.
                    instance2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    instance2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    instance2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    instance2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    instance2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    instance2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    instance2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    instance2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }



    }

    /// <summary>
    /// Called from OnEnable, with the same detach-then-attach steps and the same guard as
    /// SyncUnityHooks. On the first enable m_RegisteredForEvents is still false, so the handlers
    /// are attached even though Trigger_Start_previous is null. Re-enabling after OnDisable also
    /// attaches again, because OnDisable cleared the flag.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        
        // Example: on the first OnEnable, previous is null and the flag is false, so the detach
        // step is skipped and the handlers are attached to Trigger_Start. After OnDisable then
        // OnEnable, previous equals Trigger_Start, but the false flag still forces a detach and
        // re-attach on the same component.
        if (Trigger_Start_previous != Trigger_Start || false == m_RegisteredForEvents)
        {
            if (null != Trigger_Start_previous)
            {
                uScript_BehaviorCustom instance = Trigger_Start_previous.GetComponent<uScript_BehaviorCustom>();
                if (null != instance)
                {
                    instance.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    instance.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    instance.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    instance.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    instance.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    instance.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    instance.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    instance.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }

            Trigger_Start_previous = Trigger_Start;

            if (null != Trigger_Start)
            {
                uScript_BehaviorCustom instance = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance)
                {
                    instance = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != instance)
                {
                    instance.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
                
                uScript_BehaviorCustom instance2 = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
                if (null == instance2)
                {
                    instance2 = Trigger_Start.AddComponent<uScript_BehaviorCustom>();
                }
                if (null != instance2)
                {
                    instance2.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    instance2.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    instance2.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    instance2.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    instance2.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    instance2.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    instance2.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    instance2.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }

    }

    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches from the current Trigger_Start. That is the object holding the handlers only while
    /// Trigger_Start still equals Trigger_Start_previous. A null or destroyed Trigger_Start skips
    /// the whole step.
    /// </summary>
    private void UnregisterEventListeners()
    {
        if (null != Trigger_Start)
        {
            uScript_BehaviorCustom instance = Trigger_Start.GetComponent<uScript_BehaviorCustom>();
            if (null != instance)
            {
                instance.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                instance.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                instance.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                instance.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                instance.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                instance.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                instance.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                instance.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
            }
        }
    }

    /// <summary>
    /// Stores g and hands it to all nine logic nodes, so every node works with the same parent
    /// object.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.SetParent(g);
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SetParent(g);
    }

    /// <summary>
    /// Wires the toggle node's three outputs and each speech node's FinishedPlaying event. The
    /// speech chain depends on this: without the FinishedPlaying subscriptions, the first line
    /// would play and the sequence would stop there. OnDestroy removes exactly these seven
    /// subscriptions.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += uScriptAct_ToggleGameObject_OnOut_5;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += uScriptAct_ToggleGameObject_OffOut_5;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_9;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_10;
    }

    /// <summary>
    /// The flag is set after the call, so the hook method still sees the earlier value when
    /// deciding whether to attach.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();

        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Registers the trigger handlers, then marks them registered, so a later Start with the same
    /// Trigger_Start attaches nothing more.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();

        m_RegisteredForEvents = true;
    }
    
    /// <summary>
    /// Detaches the handlers and clears the flag, so re-enabling attaches them again through
    /// RegisterForUnityHooks.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();

        m_RegisteredForEvents = false;
        
    }

    public void Update()
    {
        SyncEventListeners();
    }
    
    /// <summary>
    /// Removes the node-output subscriptions made in Awake. The trigger handlers are not touched
    /// here; OnDisable removes those.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= uScriptAct_ToggleGameObject_OnOut_5;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= uScriptAct_ToggleGameObject_OffOut_5;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_5;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_9;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_10;
        
    }




    /// <summary>
    /// Each Instance_ handler records the event's GameObject and then calls the matching Relay_
    /// method. Only the OnTriggerEnter relay goes on to act in this class.
    /// </summary>
    private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnMessageOn_1();
        }
    }
    
    private void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnMessageOff_1();
        }
    }
    
    private void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnMessageToggle_1();
        }
    }
    
    private void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnMessageOneShot_1();
        }
    }
    
    /// <summary>
    /// The entry point of the whole sequence: every OnTriggerEnter raised by the component on
    /// Trigger_Start runs Relay_OnTriggerEnter_1.
    /// </summary>
    private void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnTriggerEnter_1();
        }
    }
    
    private void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnTriggerLeave_1();
        }
    }
    
    private void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnEnable_1();
        }
    }
    
    private void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        {
            event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
            Relay_OnDisable_1();
        }
    }

    void uScriptAct_ToggleGameObject_OnOut_5(object o, EventArgs e)
    {
        Relay_OnOut_5();
    }

    void uScriptAct_ToggleGameObject_OffOut_5(object o, EventArgs e)
    {
        Relay_OffOut_5();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_5(object o, EventArgs e)
    {
        Relay_ToggleOut_5();
    }


    /// <summary>
    /// Bridges each speech node's FinishedPlaying event to the relay that starts the next step.
    /// Speech 7 leads to 8, 8 to 9, 9 to 10, and 10 leads to the objective update and the enable
    /// event.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, EventArgs e)
    {
        Relay_FinishedPlaying_7();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
    {
        Relay_FinishedPlaying_8();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, EventArgs e)
    {
        Relay_FinishedPlaying_9();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, EventArgs e)
    {
        Relay_FinishedPlaying_10();
    }

    /// <summary>
    /// Passes the three fixed objective inputs to the objective node. Its only caller is
    /// Relay_FinishedPlaying_10, so this runs once per completed speech chain.
    /// </summary>
    void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
    }

    void Relay_OnMessageOn_1()
    {
    }

    void Relay_OnMessageOff_1()
    {
    }

    void Relay_OnMessageToggle_1()
    {
    }

    void Relay_OnMessageOneShot_1()
    {
    }

    /// <summary>
    /// The order of these three calls matters. TurnOff runs first, and the disable event and the
    /// first speech start from inside it if the nodes report Out. Only after that call returns do
    /// Activate and then Disable go to the bullet-time node. Both use the duration value 30.
    /// </summary>
    void Relay_OnTriggerEnter_1()
    {
        // Starts the chain: toggle node, then the Disable event, then speech 7, each gated on the
        // previous node's Out value.
        Relay_TurnOff_5();
        // Runs after the TurnOff chain has returned. At that point speech 7 has been started, but
        // later lines depend on FinishedPlaying events that arrive afterwards.
        Relay_Activate_11();
        // Called right after Activate with the same duration value. Swapping these two calls
        // changes which one the bullet-time node receives last.
        Relay_Disable_11();
    }

    void Relay_OnTriggerLeave_1()
    {
    }

    void Relay_OnEnable_1()
    {
    }

    void Relay_OnDisable_1()
    {
    }


    void Relay_SendMessageOnEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    void Relay_SendMessageOffEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    void Relay_SendMessageToggleEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    void Relay_SendMessageOneShotEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    void Relay_SendMessageTriggerEnterEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    void Relay_SendMessageTriggerLeaveEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    void Relay_SendMessageEnableEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }
    
    /// <summary>
    /// Runs only after the toggle node reports Out from TurnOff. It sends the disable event to the
    /// Disable objects and their children, then starts speech 7 if this node also reports Out.
    /// </summary>
    void Relay_SendMessageDisableEvent_3()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new List<GameObject>();
        // Copies Disable through a list into a new array for the node. An empty Disable yields an
        // empty array. A null Disable would make AddRange throw before anything is sent.
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.AddRange(Disable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_3.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
        bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

        // Reads the node's Out right after the send. If it is false, speech 7 never starts and
        // none of the later steps run.
        if(logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
        {
            Relay_In_7();
        }
    }

    void Relay_OnOut_5()
    {
    }

    void Relay_OffOut_5()
    {
    }

    void Relay_ToggleOut_5()
    {
    }

    void Relay_TurnOn_5()
    {
        List<GameObject> list_uScriptAct_ToggleGameObject_Target_5 = new List<GameObject>();
        list_uScriptAct_ToggleGameObject_Target_5.AddRange(Turn_Off); logic_uScriptAct_ToggleGameObject_Target_5 = list_uScriptAct_ToggleGameObject_Target_5.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
        bool logic_uScriptAct_ToggleGameObject_Out_5 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;

        if(logic_uScriptAct_ToggleGameObject_Out_5)
        {
            Relay_SendMessageDisableEvent_3();
        }
    }

    /// <summary>
    /// Called from Relay_OnTriggerEnter_1. It passes the Turn_Off objects to the toggle node's
    /// TurnOff with DeactivateChildren set to true, and on Out it moves on to the disable event.
    /// </summary>
    void Relay_TurnOff_5()
    {
        List<GameObject> list_uScriptAct_ToggleGameObject_Target_5 = new List<GameObject>();
        // Copies Turn_Off into a new array on every call, so the node never holds the inspector
        // array itself.
        list_uScriptAct_ToggleGameObject_Target_5.AddRange(Turn_Off); logic_uScriptAct_ToggleGameObject_Target_5 = list_uScriptAct_ToggleGameObject_Target_5.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
        bool logic_uScriptAct_ToggleGameObject_Out_5 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;

        // The node's Out value gates the rest of the chain. When it is false, the disable event
        // and all four speech lines are skipped, while the bullet-time calls in the trigger relay
        // still run.
        if(logic_uScriptAct_ToggleGameObject_Out_5)
        {
            Relay_SendMessageDisableEvent_3();
        }
    }

    void Relay_Toggle_5()
    {
        List<GameObject> list_uScriptAct_ToggleGameObject_Target_5 = new List<GameObject>();
        list_uScriptAct_ToggleGameObject_Target_5.AddRange(Turn_Off); logic_uScriptAct_ToggleGameObject_Target_5 = list_uScriptAct_ToggleGameObject_Target_5.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
        bool logic_uScriptAct_ToggleGameObject_Out_5 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Out;

        if(logic_uScriptAct_ToggleGameObject_Out_5)
        {
            Relay_SendMessageDisableEvent_3();
        }
    }


    /// <summary>
    /// Speech 7 finishing starts speech 8, so the lines never overlap as long as each node raises
    /// FinishedPlaying once per In call.
    /// </summary>
    void Relay_FinishedPlaying_7()
    {
        Relay_In_8();
    }

    /// <summary>
    /// The first speech line. Its only caller is the disable-event step of node 3, and the duration
    /// the node reports is written into the SpeechDuration_7 field.
    /// </summary>
    void Relay_In_7()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
    }


    /// <summary>
    /// Speech 8 finishing starts speech 9.
    /// </summary>
    void Relay_FinishedPlaying_8()
    {
        Relay_In_9();
    }

    void Relay_In_8()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
    }


    /// <summary>
    /// Speech 9 finishing starts the last line, speech 10.
    /// </summary>
    void Relay_FinishedPlaying_9()
    {
        Relay_In_10();
    }

    void Relay_In_9()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
    }


    /// <summary>
    /// The final step. The objective update runs first, then the enable event goes to the Enable
    /// objects. A second FinishedPlaying from speech 10 would repeat both.
    /// </summary>
    void Relay_FinishedPlaying_10()
    {
        Relay_In_0();
        Relay_SendMessageEnableEvent_12();
    }

    /// <summary>
    /// The last speech line. Its FinishedPlaying event leads to Relay_FinishedPlaying_10.
    /// </summary>
    void Relay_In_10()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
    }

    /// <summary>
    /// Passes the duration value 30 to the bullet-time node's Activate. Its only caller is
    /// Relay_OnTriggerEnter_1.
    /// </summary>
    void Relay_Activate_11()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Activate(logic_uScriptAct_BulletTime_Duration_11);
    }

    void Relay_Deactivate_11()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Deactivate(logic_uScriptAct_BulletTime_Duration_11);
    }

    void Relay_Enable_11()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Enable(logic_uScriptAct_BulletTime_Duration_11);
    }

    /// <summary>
    /// Passes the same duration value to the node's Disable. It is called immediately after
    /// Activate in Relay_OnTriggerEnter_1.
    /// </summary>
    void Relay_Disable_11()
    {
        logic_uScriptAct_BulletTime_uScriptAct_BulletTime_11.Disable(logic_uScriptAct_BulletTime_Duration_11);
    }


    void Relay_SendMessageOnEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    void Relay_SendMessageOffEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    void Relay_SendMessageToggleEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    void Relay_SendMessageOneShotEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    void Relay_SendMessageTriggerEnterEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    void Relay_SendMessageTriggerLeaveEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    /// <summary>
    /// Called only from Relay_FinishedPlaying_10. It copies Enable into a new array and sends the
    /// enable event to those objects and their children. The node's Out value is not read
    /// afterwards, so nothing follows this step.
    /// </summary>
    void Relay_SendMessageEnableEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
    
    void Relay_SendMessageDisableEvent_12()
    {
        List<GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = new List<GameObject>();
        list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.AddRange(Enable); logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_12.ToArray();
        logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_12.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_12, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_12);
    }
}
