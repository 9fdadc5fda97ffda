/*
 * Runs a scripted sequence on the GameObject handed to SetParent, which starts when that object's
 * uScript_BehaviorCustom raises OnMessageOn. The first objective is marked Finished, and two
 * things then start side by side. The Spawner is activated, two speech lines play one after the
 * other, and then a second objective is set InProgress and Button2 is switched on. Meanwhile each
 * object in Particles is stopped emitting in turn, 0.2 seconds apart, with Update driving that
 * delay. Event hookup depends on SetParent running before Start, and on the flag
 * m_RegisteredForEvents that Start, OnEnable and OnDisable keep.
 */
using System.Collections.Generic;

using UnityEngine;

[FriendlyName("Untitled", ""), NodePath("Graphs")]
[System.Serializable]
public class Script_AW02_04 : uScriptLogic
{
    /// <summary>
    /// Set by SetParent; Start copies it into owner_Connection_3, whose behaviour component
    /// supplies the events that start the sequence.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable has run and again after OnDisable; while false, the hook
    /// methods re-subscribe and every "_previous" check below copies its value unconditionally.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    /// <summary>
    /// Object switched on at the very end of the sequence, after the second speech line and the
    /// second objective update.
    /// </summary>
    public GameObject Button2;
    private GameObject Button2_previous;
    /// <summary>
    /// The Particles entry the iterator is currently at; Relay_StopEmitting_6 stops emission on
    /// this object, so it must be set by Relay_In_12 before the delay ends.
    /// </summary>
    private GameObject local_13_UnityEngine_GameObject;
    private GameObject local_13_UnityEngine_GameObject_previous;
    /// <summary>
    /// Object switched on as soon as the first objective finishes; a successful switch starts the
    /// first speech line.
    /// </summary>
    public GameObject Spawner;
    private GameObject Spawner_previous;
    /// <summary>
    /// Objects walked one by one by the for-each node; it is copied into a fresh array on every
    /// step, so assigning a new array here takes effect at the next step.
    /// </summary>
    public GameObject[] Particles = new GameObject[]{};
    
    
    /// <summary>
    /// Null until Start assigns parentGameObject to it; UnregisterEventListeners and
    /// RegisterForUnityHooks both skip their work while it is null.
    /// </summary>
    private GameObject owner_Connection_3 = null;
    /// <summary>
    /// Each logic node below comes with the fixed input values it is called with; all of the values
    /// are set here and none is changed at run time.
    /// </summary>
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0 = new uScriptAct_UpdateObjective();
    /// <summary>
    /// Objective that the first step, Relay_In_0, sets to Finished.
    /// </summary>
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_0 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj2;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_0 = ObjectiveManager.ObjectiveState.Finished;
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0 = default(bool);
    private bool logic_uScriptAct_UpdateObjective_Out_0 = true;
    private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective();
    private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj3;
    private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
    /// <summary>
    /// The second objective update, unlike the first, passes true for the activate-first-helper
    /// input.
    /// </summary>
    private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = true;
    private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new GameObject[]{};
    /// <summary>
    /// Passed with the Button2 target on every TurnOn, TurnOff and Toggle call of node 4.
    /// </summary>
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
    private uScriptAct_ParticlesAll logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6 = new uScriptAct_ParticlesAll();
    private GameObject[] logic_uScriptAct_ParticlesAll_Target_6 = new GameObject[]{};
    /// <summary>
    /// Left at false, so Relay_StopEmitting_6 asks the particles node to stop emitting without
    /// clearing particles.
    /// </summary>
    private bool logic_uScriptAct_ParticlesAll_ClearParticles_6 = default(bool);
    private bool logic_uScriptAct_ParticlesAll_Out_6 = true;
    private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject();
    private GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[]{};
    private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = true;
    private bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech();
    /// <summary>
    /// Speech ID played when the Spawner turns on; when it finishes, the speech ID held in the
    /// field for node 11 plays next.
    /// </summary>
    private string logic_uScriptAct_PlaySpeech_inSpeechID_10 = @"AWA02_002.S";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_10 = default(float);
    private bool logic_uScriptAct_PlaySpeech_Out_10 = true;
    private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech();
    private string logic_uScriptAct_PlaySpeech_inSpeechID_11 = @"AWA02_005.W";
    private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = null;
    private float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = default(float);
    private bool logic_uScriptAct_PlaySpeech_Out_11 = true;
    private uScriptAct_ForEachListGameObject logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12 = new uScriptAct_ForEachListGameObject();
    private GameObject[] logic_uScriptAct_ForEachListGameObject_GameObjectList_12 = new GameObject[]{};
    private GameObject logic_uScriptAct_ForEachListGameObject_go_12 = null;
    private int logic_uScriptAct_ForEachListGameObject_currentIndex_12 = default(int);
    /// <summary>
    /// Written by Reset and In of the iterator, along with the current item and index fields below.
    /// </summary>
    private bool logic_uScriptAct_ForEachListGameObject_Immediate_12 = true;
    private bool logic_uScriptAct_ForEachListGameObject_Done_12 = true;
    private bool logic_uScriptAct_ForEachListGameObject_Iteration_12 = true;
    private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_14 = new uScriptAct_Delay();
    /// <summary>
    /// Gap in seconds between stopping one Particles entry and the next; with four entries, the
    /// last one stops about 0.8 s after the first step.
    /// </summary>
    private float logic_uScriptAct_Delay_Duration_14 = 0.2f;
    private bool logic_uScriptAct_Delay_Immediate_14 = true;
    /// <summary>
    /// Acts as the polling switch: Relay_In_14 sets it to true, Update calls Relay_DrivenDelay_14
    /// while it is true, and that method replaces it with the node's DrivenDelay() result.
    /// </summary>
    private bool logic_uScriptAct_Delay_DrivenDelay_14 = default(bool);
    private bool logic_uScriptAct_Delay_AfterDelay_14 = true;
    /// <summary>
    /// Handed to the owner's behaviour component as TimesToTrigger whenever the handlers are
    /// attached; it stays at the int default of zero.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_1 = default(int);
    /// <summary>
    /// The GameObject from the most recent behaviour event of any kind; it is recorded here but
    /// none of the relays reads it.
    /// </summary>
    private GameObject event_UnityEngine_GameObject_GameObject_1 = null;

    public Script_AW02_04()
    {}

    /// <summary>
    /// Called from Start. It fills owner_Connection_3 from parentGameObject, makes sure the owner
    /// has a uScript_BehaviorCustom, and subscribes the eight Instance_ handlers to it.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        // Each of these three blocks only copies the current value into its "_previous" field;
        // nothing else depends on the comparison.
        if (Button2_previous != Button2 || m_RegisteredForEvents == false)
        {
            Button2_previous = Button2;
        }

        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }

        if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }

        // If OnEnable ran before Start, owner_Connection_3 is still null, so RegisterForUnityHooks
        // attached nothing and this is where the handlers are first subscribed.
        if (null == owner_Connection_3 || m_RegisteredForEvents == false)
        {
            owner_Connection_3 = parentGameObject;

            // A null parentGameObject leaves no events attached; RegisterForUnityHooks also needs
            // a non-null owner, so SetParent must run before Start for the sequence ever to start.
            if (null != owner_Connection_3)
            {
                {
                    uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();

                    if (null == component)
                    {
                        component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                    }

                    if (null != component)
                    {
                        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                    }
                }
                {
                    // Fetched again here; if the first block had to add the component, this call
                    // finds that same one, so the owner ends up with one component.
                    uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();

                    if (null == component)
                    {
                        component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                    }

                    if (null != component)
                    {
                        // Only OnMessageOn leads anywhere (to Relay_In_0); the other seven
                        // handlers record the event GameObject and stop.
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Called from OnEnable. Unlike SyncUnityHooks, it never assigns owner_Connection_3, so it only
    /// re-subscribes after a disable, once Start has already set the owner.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        if (Button2_previous != Button2 || m_RegisteredForEvents == false)
        {
            Button2_previous = Button2;
        }

        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }

        if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }

        // Both conditions are needed: the flag stops a second subscription while already
        // registered, and the null check covers an OnEnable that comes before Start.
        if (m_RegisteredForEvents == false && null != owner_Connection_3)
        {
            {
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();

                if (null == component)
                {
                    component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }

                if (null != component)
                {
                    component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_1;
                }
            }
            {
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();

                if (null == component)
                {
                    component = owner_Connection_3.AddComponent<uScript_BehaviorCustom>();
                }

                if (null != component)
                {
                    component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
    }

    private void SyncEventListeners()
    {
    }

    /// <summary>
    /// Detaches the eight handlers without adding a component. Removal works with freshly created
    /// delegates because C# delegate equality compares the target and method.
    /// </summary>
    private void UnregisterEventListeners()
    {

        if (null != owner_Connection_3)
        {
            {
                uScript_BehaviorCustom component = owner_Connection_3.GetComponent<uScript_BehaviorCustom>();

                if (null != component)
                {
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_1);
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_1);
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_1);
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_1);
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_1);
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_1);
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_1);
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_1);
                }
            }
        }
    }

    /// <summary>
    /// Stores the parent for the later event hookup and passes the same object to all nine logic
    /// nodes.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_14.SetParent(g);
    }

    /// <summary>
    /// Wires the output events of the two toggle nodes and the two speech nodes; without the
    /// FinishedPlaying subscriptions, the chain would stop after the first speech line.
    /// </summary>
    public void Awake()
    {

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
    }

    /// <summary>
    /// Sets the flag only after SyncUnityHooks, so the checks inside it still treat this as an
    /// unregistered pass.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();

        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Sets the flag after the call, so a re-enable after OnDisable re-subscribes once and later
    /// calls skip.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();

        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Clearing the flag lets the next OnEnable attach the handlers again.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();

        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Drives the only time-based step: the delay between particle objects only advances while this
    /// is being called.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();

        if (logic_uScriptAct_Delay_DrivenDelay_14 == true)
        {
            Relay_DrivenDelay_14();
        }
    }

    /// <summary>
    /// Removes the node output subscriptions made in Awake, one for one.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_4);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_8);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_8);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
    }

    /// <summary>
    /// First step of the sequence: marks the first objective Finished, then starts both branches
    /// only if the node reports Out.
    /// </summary>
    private void Relay_In_0()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.In(logic_uScriptAct_UpdateObjective_inObjectiveID_0, logic_uScriptAct_UpdateObjective_inState_0, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_0);
        
        if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_0.Out)
        {
            // The particle walk is started before the Spawner branch, so its delay is already
            // counting when the speech begins.
            Relay_In_12();
            Relay_TurnOn_8();
        }
    }

    /// <summary>
    /// Keeps the event's GameObject and forwards to the relay that starts the sequence.
    /// </summary>
    private void Instance_OnMessageOn_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOn_1();
    }

    private void Relay_OnMessageOn_1()
    {
        Relay_In_0();
    }

    private void Instance_OnMessageOff_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOff_1();
    }

    /// <summary>
    /// No nodes are connected to this event, so it ends here, as do the other empty relays below.
    /// </summary>
    private void Relay_OnMessageOff_1()
    {
    }

    private void Instance_OnMessageToggle_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageToggle_1();
    }

    private void Relay_OnMessageToggle_1()
    {
    }

    private void Instance_OnMessageOneShot_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnMessageOneShot_1();
    }

    private void Relay_OnMessageOneShot_1()
    {
    }

    private void Instance_OnTriggerEnter_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerEnter_1();
    }

    private void Relay_OnTriggerEnter_1()
    {
    }

    private void Instance_OnTriggerLeave_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnTriggerLeave_1();
    }

    private void Relay_OnTriggerLeave_1()
    {
    }

    private void Instance_OnEnable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnEnable_1();
    }

    private void Relay_OnEnable_1()
    {
    }

    private void Instance_OnDisable_1(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
    {
        event_UnityEngine_GameObject_GameObject_1 = e.GameObject;
        Relay_OnDisable_1();
    }

    private void Relay_OnDisable_1()
    {
    }

    /// <summary>
    /// Last objective step, reached only when the second speech line finishes; on Out it switches
    /// on Button2.
    /// </summary>
    private void Relay_In_2()
    {
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
        
        if (logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out)
        {
            Relay_TurnOn_4();
        }
    }

    private void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
    {
        Relay_OnOut_4();
    }

    private void Relay_OnOut_4()
    {
    }

    private void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
    {
        Relay_OffOut_4();
    }

    private void Relay_OffOut_4()
    {
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
    {
        Relay_ToggleOut_4();
    }

    private void Relay_ToggleOut_4()
    {
    }

    /// <summary>
    /// Builds a one-element target array holding Button2, which is null if the field was never
    /// assigned.
    /// </summary>
    private void Relay_TurnOn_4()
    {
        List<GameObject> list = new List<GameObject>();
        if (Button2_previous != Button2 || m_RegisteredForEvents == false)
        {
            Button2_previous = Button2;
        }
        list.Add(Button2);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }

    private void Relay_TurnOff_4()
    {
        List<GameObject> list = new List<GameObject>();
        if (Button2_previous != Button2 || m_RegisteredForEvents == false)
        {
            Button2_previous = Button2;
        }
        list.Add(Button2);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }

    private void Relay_Toggle_4()
    {
        List<GameObject> list = new List<GameObject>();
        if (Button2_previous != Button2 || m_RegisteredForEvents == false)
        {
            Button2_previous = Button2;
        }
        list.Add(Button2);
        logic_uScriptAct_ToggleGameObject_Target_4 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle(logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4);
    }

    /// <summary>
    /// Same shape as Relay_StopEmitting_6 but starts emission; on Out it also advances the walk
    /// through Particles.
    /// </summary>
    private void Relay_StartEmitting_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        list.Add(local_13_UnityEngine_GameObject);
        logic_uScriptAct_ParticlesAll_Target_6 = list.ToArray();
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.StartEmitting(logic_uScriptAct_ParticlesAll_Target_6, logic_uScriptAct_ParticlesAll_ClearParticles_6);
        if (logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.Out)
        {
            Relay_In_12();
        }
    }

    /// <summary>
    /// Stops the current Particles entry and, if the node reports Out, calls Relay_In_12 for the
    /// next entry; that call and the 0.2 s delay form the loop over the list.
    /// </summary>
    private void Relay_StopEmitting_6()
    {
        List<GameObject> list = new List<GameObject>();
        if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        list.Add(local_13_UnityEngine_GameObject);
        logic_uScriptAct_ParticlesAll_Target_6 = list.ToArray();
        logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.StopEmitting(logic_uScriptAct_ParticlesAll_Target_6, logic_uScriptAct_ParticlesAll_ClearParticles_6);
        if (logic_uScriptAct_ParticlesAll_uScriptAct_ParticlesAll_6.Out)
        {
            Relay_In_12();
        }
    }

    private void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e)
    {
        Relay_OnOut_8();
    }

    private void Relay_OnOut_8()
    {
    }

    private void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e)
    {
        Relay_OffOut_8();
    }

    private void Relay_OffOut_8()
    {
    }

    private void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e)
    {
        Relay_ToggleOut_8();
    }

    private void Relay_ToggleOut_8()
    {
    }

    /// <summary>
    /// Activates the Spawner; a reported Out starts the first speech line through Relay_In_10.
    /// </summary>
    private void Relay_TurnOn_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
        list.Add(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out)
        {
            Relay_In_10();
        }
    }

    private void Relay_TurnOff_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
        list.Add(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out)
        {
            Relay_In_10();
        }
    }

    private void Relay_Toggle_8()
    {
        List<GameObject> list = new List<GameObject>();
        if (Spawner_previous != Spawner || m_RegisteredForEvents == false)
        {
            Spawner_previous = Spawner;
        }
        list.Add(Spawner);
        logic_uScriptAct_ToggleGameObject_Target_8 = list.ToArray();
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle(logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8);
        if (logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out)
        {
            Relay_In_10();
        }
    }

    /// <summary>
    /// Raised by speech node 10 through the Awake subscription; continues to the second line.
    /// </summary>
    private void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_10();
    }

    private void Relay_FinishedPlaying_10()
    {
        Relay_In_11();
    }

    /// <summary>
    /// Only starts playback; the chain continues from FinishedPlaying, not from this call.
    /// </summary>
    private void Relay_In_10()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
        
    }

    private void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
    {
        Relay_FinishedPlaying_11();
    }

    /// <summary>
    /// When the second line ends, the second objective update runs, which is what finally switches
    /// on Button2.
    /// </summary>
    private void Relay_FinishedPlaying_11()
    {
        Relay_In_2();
    }

    private void Relay_In_11()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
        
    }

    /// <summary>
    /// Like Relay_In_12 but calls Reset on the iterator, so the next item it hands out comes from a
    /// fresh pass.
    /// </summary>
    private void Relay_Reset_12()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Particles);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_12 = list.ToArray();
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.Reset(logic_uScriptAct_ForEachListGameObject_GameObjectList_12, out logic_uScriptAct_ForEachListGameObject_go_12, out logic_uScriptAct_ForEachListGameObject_currentIndex_12);
        local_13_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_12;
        if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        if (logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.Iteration)
        {
            Relay_In_14();
        }
    }

    /// <summary>
    /// One step of the walk: copies Particles, asks the node for the next item, stores it as the
    /// current object and, if the node reports Iteration, starts the delay before stopping it.
    /// </summary>
    private void Relay_In_12()
    {
        List<GameObject> list = new List<GameObject>();
        list.AddRange(Particles);
        logic_uScriptAct_ForEachListGameObject_GameObjectList_12 = list.ToArray();
        logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.In(logic_uScriptAct_ForEachListGameObject_GameObjectList_12, out logic_uScriptAct_ForEachListGameObject_go_12, out logic_uScriptAct_ForEachListGameObject_currentIndex_12);
        // Stored before the delay starts, so the delayed Relay_StopEmitting_6 acts on this item
        // even though the delay ends in a later frame.
        local_13_UnityEngine_GameObject = logic_uScriptAct_ForEachListGameObject_go_12;
        if (local_13_UnityEngine_GameObject_previous != local_13_UnityEngine_GameObject || m_RegisteredForEvents == false)
        {
            local_13_UnityEngine_GameObject_previous = local_13_UnityEngine_GameObject;
        }
        // When the node stops reporting Iteration, no delay is started and the walk stops.
        if (logic_uScriptAct_ForEachListGameObject_uScriptAct_ForEachListGameObject_12.Iteration)
        {
            Relay_In_14();
        }
    }

    /// <summary>
    /// Starts the 0.2 s delay and arms polling in Update; if the node already reports AfterDelay
    /// after In, emission stops right away.
    /// </summary>
    private void Relay_In_14()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_14.In(logic_uScriptAct_Delay_Duration_14);
        logic_uScriptAct_Delay_DrivenDelay_14 = true;
        if (logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
        {
            Relay_StopEmitting_6();
        }
    }

    /// <summary>
    /// Polled by Update. The flag keeps the DrivenDelay() result, so polling continues while it
    /// returns true, and stopping emission is gated on that value and AfterDelay.
    /// </summary>
    private void Relay_DrivenDelay_14()
    {
        logic_uScriptAct_Delay_DrivenDelay_14 = logic_uScriptAct_Delay_uScriptAct_Delay_14.DrivenDelay();
        if (logic_uScriptAct_Delay_DrivenDelay_14)
        {
            if (logic_uScriptAct_Delay_uScriptAct_Delay_14.AfterDelay)
            {
                Relay_StopEmitting_6();
            }
        }
    }
}
