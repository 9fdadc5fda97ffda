/*
 * Runs a fixed scripted sequence when something enters the trigger of the object this logic is
 * parented to. It sets one objective to InProgress, then plays seven speech lines in a chain,
 * waiting between some of them, and finally turns that object and its children off. Control enters
 * through a uScript_BehaviorCustom component's OnTriggerEnter event, passes through an Instance_
 * handler into Relay_ methods, and each Relay_ method calls one node and hands on to the next
 * through node events or through Update polling a delay. Node events are wired in Awake and
 * removed in OnDestroy, while the trigger listeners are attached in Start or OnEnable and removed
 * in OnDisable. SetParent must supply the owning object before Start, because that object is both
 * the event source and the one switched off at the end.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_EXO00_01_Start : uScriptLogic
{
    /// <summary>
    /// Tracks whether the behaviour-component listeners are attached. OnEnable and Start set it to
    /// true and OnDisable sets it to false. SyncUnityHooks and RegisterForUnityHooks check it so
    /// the eight handlers are not added twice.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    uScript_GUI thisScriptsOnGuiListener;

    /// <summary>
    /// Holds the object passed to SetParent. SyncUnityHooks copies it into owner_Connection_1, so
    /// it must be set before Start or no listeners get attached.
    /// </summary>
    GameObject parentGameObject;
   
    // event local storage

    private GameObject event_UnityEngine_GameObject_GameObject_0;
    /// <summary>
    /// Copied into the component's TimesToTrigger every time listeners are attached. Nothing in
    /// this class writes it, so the component always receives the int default of 0.
    /// </summary>
    private int event_UnityEngine_GameObject_TimesToTrigger_0;

    //owner nodes
    private GameObject owner_Connection_1 = null;

    // logic node local storage
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2  = default(GameObject );
        /// <summary>
        /// Receives the out value from the matching PlaySpeech node's In call. The chain does not
        /// read these durations; it waits for the FinishedPlaying events instead.
        /// </summary>
        float logic_uScriptAct_PlaySpeech_SpeechDuration_2  = 0f;
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4  = default(GameObject );
        float logic_uScriptAct_PlaySpeech_SpeechDuration_4  = 0f;
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5  = default(GameObject );
        float logic_uScriptAct_PlaySpeech_SpeechDuration_5  = 0f;
        /// <summary>
        /// Each DrivenDelay flag tells Update to poll its delay node. Relay_In_N sets the flag to
        /// true when the delay starts. After that, Relay_DrivenDelay_N overwrites it with the
        /// node's own DrivenDelay() result, so polling continues only while that call returns true.
        /// </summary>
        bool logic_uScriptAct_Delay_DrivenDelay_6  = false;
        bool logic_uScriptAct_Delay_DrivenDelay_7  = false;
        bool logic_uScriptAct_Delay_DrivenDelay_8  = false;
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9  = default(GameObject );
        float logic_uScriptAct_PlaySpeech_SpeechDuration_9  = 0f;
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10  = default(GameObject );
        float logic_uScriptAct_PlaySpeech_SpeechDuration_10  = 0f;
        bool logic_uScriptAct_Delay_DrivenDelay_11  = false;
        bool logic_uScriptAct_Delay_DrivenDelay_12  = false;
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13  = default(GameObject );
        float logic_uScriptAct_PlaySpeech_SpeechDuration_13  = 0f;
        private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14  = default(GameObject );
        float logic_uScriptAct_PlaySpeech_SpeechDuration_14  = 0f;

    //pointer to script instanced logic node
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
        /// <summary>
        /// Each PlaySpeech node has one fixed speech ID, passed unchanged to its In call. The IDs
        /// are used in chain order 2, 4, 5, 9, 10, 13, 14.
        /// </summary>
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "EXO00_003.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_2 = true;
        uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3 = new uScriptAct_ToggleGameObject( );
        /// <summary>
        /// Starts out empty and is replaced with a fresh one-element array holding
        /// owner_Connection_1 each time a toggle relay runs.
        /// </summary>
        UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_3 = new UnityEngine.GameObject[] {};
        /// <summary>
        /// Sent to every TurnOn, TurnOff and Toggle call. It is true, so the node is asked to
        /// deactivate children as well when the owner is switched off at the end of the chain.
        /// </summary>
        System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 = true;
        System.Boolean logic_uScriptAct_ToggleGameObject_Out_3 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "EXO00_004.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_4 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "EXO00_005.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_5 = true;
        uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_6 = new uScriptAct_Delay( );
        /// <summary>
        /// Delay durations in seconds along the chain: 60 after speech 2, 60 after speech 4, 30
        /// after speech 5, 10 after speech 9 and 10 after speech 10. The fixed waits add up to
        /// 60+60+30+10+10 = 170 seconds, on top of the speech lengths.
        /// </summary>
        System.Single logic_uScriptAct_Delay_Duration_6 = 60f;
        System.Boolean logic_uScriptAct_Delay_Immediate_6 = true;
        System.Boolean logic_uScriptAct_Delay_AfterDelay_6 = true;
        uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
        System.Single logic_uScriptAct_Delay_Duration_7 = 60f;
        System.Boolean logic_uScriptAct_Delay_Immediate_7 = true;
        System.Boolean logic_uScriptAct_Delay_AfterDelay_7 = true;
        uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_8 = new uScriptAct_Delay( );
        System.Single logic_uScriptAct_Delay_Duration_8 = 30f;
        System.Boolean logic_uScriptAct_Delay_Immediate_8 = true;
        System.Boolean logic_uScriptAct_Delay_AfterDelay_8 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "EXO00_006.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_9 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "EXO00_007.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_10 = true;
        uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_11 = new uScriptAct_Delay( );
        System.Single logic_uScriptAct_Delay_Duration_11 = 10f;
        System.Boolean logic_uScriptAct_Delay_Immediate_11 = true;
        System.Boolean logic_uScriptAct_Delay_AfterDelay_11 = true;
        uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
        System.Single logic_uScriptAct_Delay_Duration_12 = 10f;
        System.Boolean logic_uScriptAct_Delay_Immediate_12 = true;
        System.Boolean logic_uScriptAct_Delay_AfterDelay_12 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "EXO00_008.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_13 = true;
        uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech( );
        System.String logic_uScriptAct_PlaySpeech_inSpeechID_14 = "EXO00_009.S";
        System.Boolean logic_uScriptAct_PlaySpeech_Out_14 = true;
        uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15 = new uScriptAct_UpdateObjective( );
        /// <summary>
        /// Together with the next two fields, these are the fixed arguments for the single
        /// objective update. They set that objective to InProgress with the first-helper flag true,
        /// each time the trigger is entered.
        /// </summary>
        ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_15 = ObjectiveDefs.ObjectivesAll.EXO00_P_Obj1;
        ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_15 = ObjectiveManager.ObjectiveState.InProgress;
        System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 = true;
        System.Boolean logic_uScriptAct_UpdateObjective_Out_15 = true;


    public Script_EXO00_01_Start()
    {
    }

    /// <summary>
    /// Attaches the eight uScript_BehaviorCustom event handlers to the parent object. It first adds
    /// the component when it is missing and sets its TimesToTrigger. Start calls it once.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();

        // If OnEnable has already run, m_RegisteredForEvents is true but owner_Connection_1 is
        // still null, so this null check is what lets the first attachment happen here. Once the
        // owner is set and the flag is true, calling this again adds nothing.
        if ( owner_Connection_1 == null || !m_RegisteredForEvents )
        {
            // A null parent leaves owner_Connection_1 null. In that case no listeners are
            // attached, the trigger never fires, and the later turn-off targets null.
            owner_Connection_1 = parentGameObject;
            if ( owner_Connection_1 != null )
            {
                // GetComponent followed by AddComponent when missing ensures exactly one component
                // is fetched or created. The second lookup below then finds this same instance.
                uScript_BehaviorCustom owner_Connection_1_bc = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( owner_Connection_1_bc == null )
                {
                    owner_Connection_1_bc = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if ( owner_Connection_1_bc != null )
                {
                    owner_Connection_1_bc.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                {
                    uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if ( component == null )
                    {
                        component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( component != null )
                    {
                        // Handlers are added with +=, so running this block twice without an
                        // unsubscribe in between would deliver each event twice. The
                        // m_RegisteredForEvents checks guard against that.
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                    }
                }
            }
        }
    }

    /// <summary>
    /// Re-attaches the same eight handlers when the logic is enabled again after OnDisable. Unlike
    /// SyncUnityHooks, it never assigns owner_Connection_1, so it does nothing until Start has set
    /// the owner.
    /// </summary>
    void RegisterForUnityHooks()
    {
        SyncEventListeners();

        // After OnDisable has cleared the flag, this guard lets the handlers be attached exactly
        // once. If the flag is still true, the handlers are already attached and nothing is added.
        if ( !m_RegisteredForEvents )
        {
            // On a first enable before Start, the owner is still null, so this skips everything.
            // OnEnable still sets the flag, and Start's SyncUnityHooks then does the attaching.
            if ( null != owner_Connection_1 )
            {
                uScript_BehaviorCustom owner_Connection_1_bc = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( owner_Connection_1_bc == null )
                {
                    owner_Connection_1_bc = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                }
                if ( owner_Connection_1_bc != null )
                {
                    owner_Connection_1_bc.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
                }
                {
                    uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                    if ( component == null )
                    {
                        component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
                    }
                    if ( component != null )
                    {
                        component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                        component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                        component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                        component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                        component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                        component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                        component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                        component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                    }
                }
            }
        }
    }

    // make sure all event listeners are always up to date
    void SyncEventListeners()
    {
     }

    /// <summary>
    /// Removes the eight handlers that SyncUnityHooks or RegisterForUnityHooks added. It does
    /// nothing when the owner or its component is missing, so disabling before Start is harmless.
    /// </summary>
    void UnregisterEventListeners()
    {
        {
            if ( owner_Connection_1 != null )
            {
                uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
                if ( component != null )
                {
                    // Removing with a newly built delegate works because C# delegates compare
                    // equal by target and method. This call removes the instance added earlier.
                    component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                    component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                    component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                    component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                    component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                    component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                    component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                    component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
                }
            }
        }
    }

    /// <summary>
    /// Stores the owning object and hands the same object to every node instance. It has to run
    /// before Start, because SyncUnityHooks reads parentGameObject to pick the event source and
    /// toggle target.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_6.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_8.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_11.SetParent(g);
        logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.SetParent(g);}

    /// <summary>
    /// Connects each node's completion events to the handlers that advance the chain. Delay nodes
    /// get no events here; Update polls them instead. Every subscription here is reversed
    /// one-for-one in OnDestroy.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_2 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut += new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_3 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut += new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_3 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut += new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_3 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_9 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_10 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_13 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_14 );
    }

    /// <summary>
    /// First attachment of trigger listeners. It runs SyncUnityHooks before setting the flag,
    /// because SyncUnityHooks relies on the owner being null to attach even when OnEnable has
    /// already set the flag.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();

        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Re-attaches listeners after a disable. On the very first enable, the owner is still null, so
    /// only the flag changes and attachment waits for Start.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        // Setting the flag here even when nothing was attached is what makes SyncUnityHooks depend
        // on its owner-null check during Start.
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Detaches trigger listeners first and then clears the flag, so the next OnEnable passes
    /// RegisterForUnityHooks' guard and attaches them once.
    /// </summary>
    public void OnDisable()
    {
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Advances every delay that is in progress, once per call. Several delays can be polled in the
    /// same call, but the chain starts only one at a time unless the trigger is entered again while
    /// a sequence is still running.
    /// </summary>
    public void Update()
    {
        SyncEventListeners();
        // Drive each active delay node
        if ( logic_uScriptAct_Delay_DrivenDelay_6 == true )
        {
            Relay_DrivenDelay_6();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_7 == true )
        {
            Relay_DrivenDelay_7();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_8 == true )
        {
            Relay_DrivenDelay_8();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_11 == true )
        {
            Relay_DrivenDelay_11();
        }
        if ( logic_uScriptAct_Delay_DrivenDelay_12 == true )
        {
            Relay_DrivenDelay_12();
        }
    }

    public void OnDestroy()
    {
        // Unregister all events on script destroy to prevent
        // stale events being fired on other scripts.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_2 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OnOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OnOut_3 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.OffOut -= new System.EventHandler( uScriptAct_ToggleGameObject_OffOut_3 );
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.ToggleOut -= new System.EventHandler( uScriptAct_ToggleGameObject_ToggleOut_3 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_4 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_5 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_9 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_10 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_13 );
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler( uScriptAct_PlaySpeech_FinishedPlaying_14 );
    }

    /// <summary>
    ///  Called from event: Instance_OnMessageOn_0/OnMessageOn
    /// </summary>
    void Instance_OnMessageOn_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        // Records which object the component reported before relaying. Every Instance_ handler
        // below does the same and writes to this one shared field.
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnMessageOn_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnMessageOff_0/OnMessageOff
    /// </summary>
    void Instance_OnMessageOff_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnMessageOff_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnMessageToggle_0/OnMessageToggle
    /// </summary>
    void Instance_OnMessageToggle_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnMessageToggle_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnMessageOneShot_0/OnMessageOneShot
    /// </summary>
    void Instance_OnMessageOneShot_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnMessageOneShot_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnTriggerEnter_0/OnTriggerEnter
    /// </summary>
    void Instance_OnTriggerEnter_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnTriggerEnter_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnTriggerLeave_0/OnTriggerLeave
    /// </summary>
    void Instance_OnTriggerLeave_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnTriggerLeave_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnEnable_0/OnEnable
    /// </summary>
    void Instance_OnEnable_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnEnable_0();
    }

    /// <summary>
    ///  Called from event: Instance_OnDisable_0/OnDisable
    /// </summary>
    void Instance_OnDisable_0( System.Object o, uScript_BehaviorCustom.BehaviorEventArgs e )
    {
        event_UnityEngine_GameObject_GameObject_0 = e.GameObject;

        //relay event input(s) if any
        Relay_OnDisable_0();
    }

    /// <summary>
    /// Speech 2's completion event enters here and moves on to the first 60-second delay.
    /// </summary>
    void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_2();
    }

    /// <summary>
    /// Three handlers pass ToggleGameObject's completion events to relays that have no outgoing
    /// connection, so the turn-off ends the sequence.
    /// </summary>
    void uScriptAct_ToggleGameObject_OnOut_3(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_OnOut_3();
    }

    void uScriptAct_ToggleGameObject_OffOut_3(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_OffOut_3();
    }

    void uScriptAct_ToggleGameObject_ToggleOut_3(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_ToggleOut_3();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_4();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_5();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_9();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_10();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_13();
    }

    void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, System.EventArgs e)
    {
        //relay event input(s) if any
        Relay_FinishedPlaying_14();
    }

    ///A connection from Instance_OnMessageOn_0.OnMessageOn was triggered.
    void Relay_OnMessageOn_0()
    {
    }

    ///A connection from Instance_OnMessageOff_0.OnMessageOff was triggered.
    void Relay_OnMessageOff_0()
    {
    }

    ///A connection from Instance_OnMessageToggle_0.OnMessageToggle was triggered.
    void Relay_OnMessageToggle_0()
    {
    }

    ///A connection from Instance_OnMessageOneShot_0.OnMessageOneShot was triggered.
    void Relay_OnMessageOneShot_0()
    {
    }

    ///A connection from Instance_OnTriggerEnter_0.OnTriggerEnter was triggered.
    void Relay_OnTriggerEnter_0()
    {
        // The objective update runs before the first speech starts. A second trigger entry calls
        // both again and restarts the speech chain from speech 2, alongside any run already under
        // way.
        Relay_In_15();
        // Starts the chain: speech 2, wait 60 s, speech 4, wait 60 s, speech 5, wait 30 s, speech
        // 9, wait 10 s, speech 10, wait 10 s, speech 13, speech 14, then turn off the owner.
        Relay_In_2();
    }

    ///A connection from Instance_OnTriggerLeave_0.OnTriggerLeave was triggered.
    void Relay_OnTriggerLeave_0()
    {
    }

    ///A connection from Instance_OnEnable_0.OnEnable was triggered.
    void Relay_OnEnable_0()
    {
    }

    ///A connection from Instance_OnDisable_0.OnDisable was triggered.
    void Relay_OnDisable_0()
    {
    }

    ///A connection from uScriptAct_PlaySpeech_2.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_2()
    {
        // Speech 2 finishing starts delay 6 (60 s). Speech 4 then waits for that delay instead of
        // following immediately.
        Relay_In_6();
    }

    void Relay_In_2()
    {
        // Sends the fixed ID and the inPlayFrom field, which nothing here assigns, so it keeps
        // default(GameObject). The next step runs only once the node raises FinishedPlaying.
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In( logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2 );
    }

    ///A connection from uScriptAct_ToggleGameObject_3.OnOut was triggered (the game object was turned on).
    void Relay_OnOut_3()
    {
    }

    ///A connection from uScriptAct_ToggleGameObject_3.OffOut was triggered (the game object was turned off).
    void Relay_OffOut_3()
    {
    }

    ///A connection from uScriptAct_ToggleGameObject_3.ToggleOut was triggered (the game object was toggled).
    void Relay_ToggleOut_3()
    {
    }

    /// <summary>
    /// Builds the target list fresh each call, so the array always holds the current
    /// owner_Connection_1, even a null one, as its single element.
    /// </summary>
    void Relay_TurnOn_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        
        tempList.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_3 = tempList.ToArray();

        // Each of the three toggle relays sends the same one-element target and children flag, and
        // differs only in which node method it calls.
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOn( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }

    /// <summary>
    /// This is the sequence's last step, reached when speech 14 finishes. It deactivates the owner
    /// that the trigger listeners are attached to.
    /// </summary>
    void Relay_TurnOff_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        
        tempList.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_3 = tempList.ToArray();

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.TurnOff( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }

    void Relay_Toggle_3()
    {
        List<GameObject> tempList = new List<GameObject>();
        
        tempList.Add(owner_Connection_1);
        logic_uScriptAct_ToggleGameObject_Target_3 = tempList.ToArray();

        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_3.Toggle( logic_uScriptAct_ToggleGameObject_Target_3, logic_uScriptAct_ToggleGameObject_DeactivateChildren_3 );
    }

    ///A connection from uScriptAct_PlaySpeech_4.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_4()
    {
        // Speech 4 finishing starts delay 7 (60 s) before speech 5.
        Relay_In_7();
    }

    void Relay_In_4()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In( logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4 );
    }

    ///A connection from uScriptAct_PlaySpeech_5.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_5()
    {
        // Speech 5 finishing starts delay 8, the 30-second wait before speech 9.
        Relay_In_8();
    }

    void Relay_In_5()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In( logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5 );
    }

    /// <summary>
    /// Starts delay 6 and marks it for polling by Update. It also checks AfterDelay straight away,
    /// so the chain can continue in the same call if the node reports completion on In.
    /// </summary>
    void Relay_In_6()
    {
        logic_uScriptAct_Delay_uScriptAct_Delay_6.In( logic_uScriptAct_Delay_Duration_6 );
        // Without this flag, Update would never call DrivenDelay for this node and the chain would
        // stall after speech 2.
        logic_uScriptAct_Delay_DrivenDelay_6 = true;
        // If AfterDelay is true right after In and the next DrivenDelay poll also reports it,
        // speech 4 could be relayed twice. How often that happens depends on the node's own state
        // handling.
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay == true )
        {
            //relay logic node or event input(s) if any
            Relay_In_4();
        }
    }

    /// <summary>
    /// Called from Update while the flag is set. The flag takes DrivenDelay()'s return value, so a
    /// false result stops further polling, and a true result with AfterDelay set triggers speech 4.
    /// </summary>
    void Relay_DrivenDelay_6()
    {
        // Overwriting the flag here makes the node's return value alone decide whether Update
        // keeps calling this method on later frames.
        logic_uScriptAct_Delay_DrivenDelay_6 = logic_uScriptAct_Delay_uScriptAct_Delay_6.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_6 == true )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_6.AfterDelay == true )
            {
                //relay logic node or event input(s) if any
                Relay_In_4();
            }
        }
    }

    void Relay_In_7()
    {
        // Same pattern as delay 6: start the 60-second wait, enable polling, and check for
        // immediate completion before speech 5.
        logic_uScriptAct_Delay_uScriptAct_Delay_7.In( logic_uScriptAct_Delay_Duration_7 );
        logic_uScriptAct_Delay_DrivenDelay_7 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true )
        {
            //relay logic node or event input(s) if any
            Relay_In_5();
        }
    }

    /// <summary>
    /// Update polls delay 7 here. Speech 5 plays once the node reports AfterDelay during a poll
    /// that returned true.
    /// </summary>
    void Relay_DrivenDelay_7()
    {
        logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_7 == true )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay == true )
            {
                //relay logic node or event input(s) if any
                Relay_In_5();
            }
        }
    }

    void Relay_In_8()
    {
        // Starts the 30-second wait after speech 5 and marks it for Update to poll before speech
        // 9.
        logic_uScriptAct_Delay_uScriptAct_Delay_8.In( logic_uScriptAct_Delay_Duration_8 );
        logic_uScriptAct_Delay_DrivenDelay_8 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay == true )
        {
            //relay logic node or event input(s) if any
            Relay_In_9();
        }
    }

    /// <summary>
    /// Polled from Update. It clears its own flag once DrivenDelay() returns false, and relays to
    /// speech 9 when AfterDelay is reported.
    /// </summary>
    void Relay_DrivenDelay_8()
    {
        logic_uScriptAct_Delay_DrivenDelay_8 = logic_uScriptAct_Delay_uScriptAct_Delay_8.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_8 == true )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_8.AfterDelay == true )
            {
                //relay logic node or event input(s) if any
                Relay_In_9();
            }
        }
    }

    ///A connection from uScriptAct_PlaySpeech_9.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_9()
    {
        // Speech 9 finishing starts delay 11, a 10-second gap before speech 10.
        Relay_In_11();
    }

    void Relay_In_9()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In( logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9 );
    }

    ///A connection from uScriptAct_PlaySpeech_10.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_10()
    {
        // Speech 10 finishing starts delay 12, the last timed gap, 10 seconds before speech 13.
        Relay_In_12();
    }

    void Relay_In_10()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In( logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10 );
    }

    void Relay_In_11()
    {
        // Starts the 10-second wait after speech 9, enables polling, and checks whether the node
        // already reports AfterDelay.
        logic_uScriptAct_Delay_uScriptAct_Delay_11.In( logic_uScriptAct_Delay_Duration_11 );
        logic_uScriptAct_Delay_DrivenDelay_11 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
        {
            //relay logic node or event input(s) if any
            Relay_In_10();
        }
    }

    /// <summary>
    /// Update drives delay 11 here. Speech 10 follows when a true poll sees AfterDelay.
    /// </summary>
    void Relay_DrivenDelay_11()
    {
        logic_uScriptAct_Delay_DrivenDelay_11 = logic_uScriptAct_Delay_uScriptAct_Delay_11.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_11 == true )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_11.AfterDelay == true )
            {
                //relay logic node or event input(s) if any
                Relay_In_10();
            }
        }
    }

    void Relay_In_12()
    {
        // Starts the final 10-second wait and enables polling. Speech 13 follows when the delay
        // completes.
        logic_uScriptAct_Delay_uScriptAct_Delay_12.In( logic_uScriptAct_Delay_Duration_12 );
        logic_uScriptAct_Delay_DrivenDelay_12 = true;
        if ( logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay == true )
        {
            //relay logic node or event input(s) if any
            Relay_In_13();
        }
    }

    /// <summary>
    /// Last polled delay. Once it reports AfterDelay, speech 13 starts, and no further delays run
    /// in the rest of the chain.
    /// </summary>
    void Relay_DrivenDelay_12()
    {
        logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay( );
        if ( logic_uScriptAct_Delay_DrivenDelay_12 == true )
        {
            if ( logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay == true )
            {
                //relay logic node or event input(s) if any
                Relay_In_13();
            }
        }
    }

    ///A connection from uScriptAct_PlaySpeech_13.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_13()
    {
        // Speech 14 follows speech 13 directly, with no delay between them.
        Relay_In_14();
    }

    void Relay_In_13()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In( logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13 );
    }

    ///A connection from uScriptAct_PlaySpeech_14.FinishedPlaying was triggered.
    void Relay_FinishedPlaying_14()
    {
        // Ends the chain by turning off owner_Connection_1 with DeactivateChildren true, the same
        // object whose trigger started the sequence.
        Relay_TurnOff_3();
    }

    void Relay_In_14()
    {
        logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In( logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14 );
    }

    void Relay_In_15()
    {
        // All three arguments are fixed fields, so every trigger entry sends the identical
        // objective ID, InProgress state and helper flag.
        logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.In( logic_uScriptAct_UpdateObjective_inObjectiveID_15, logic_uScriptAct_UpdateObjective_inState_15, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 );
    }
}
