/*
 * Runs a one-time ending sequence when the parent object receives an "on" message. The sequence
 * marks an objective as finished, plays two cutscenes with a line of speech under each, and
 * changes level when the second speech ends. A uScript_BehaviorCustom component on the parent
 * GameObject, added if it is missing, feeds events into the Instance_ handlers, which record the
 * sender and forward to Relay_ methods. Each Relay_ method calls one action node and, when that
 * node's Out flag is true, calls the next relay. The FinishedPlaying events subscribed in Awake
 * carry the chain on across frames. SetParent has to run before Start so that the owner object is
 * known when the hooks are registered.
 */
using System;
using UnityEngine;
[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Script_AW02_09 : uScriptLogic
{
  /// <summary>
  /// Object given by SetParent; SyncUnityHooks copies it into owner_Connection_1, whose component
  /// delivers the events.
  /// </summary>
  private GameObject parentGameObject;
  private uScript_GUI thisScriptsOnGuiListener;
  /// <summary>
  /// True from enable or start until disable; it keeps RegisterForUnityHooks from subscribing
  /// twice, and while it is false SyncUnityHooks rebinds the owner.
  /// </summary>
  private bool m_RegisteredForEvents = false;
  /// <summary>
  /// Clip_Endless is played by cutscene node 8 and Clip_Main by cutscene node 3; each is read at
  /// the moment its cutscene is activated.
  /// </summary>
  public AnimationClip Clip_Endless;
  public AnimationClip Clip_Main;
  /// <summary>
  /// Object whose behaviour events are subscribed; it stays null until SyncUnityHooks sets it, and
  /// UnregisterEventListeners looks up the same component through it.
  /// </summary>
  private GameObject owner_Connection_1 = null;
  private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = false;
  private AnimationClip logic_uScriptAct_Cutscene_AnimationClip_3;
  private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = null;
  private float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = 0f;
  private GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6 = null;
  private float logic_uScriptAct_PlaySpeech_SpeechDuration_6 = 0f;
  private AnimationClip logic_uScriptAct_Cutscene_AnimationClip_8;
  /// <summary>
  /// Copied to the component's TimesToTrigger each time the hooks are registered.
  /// </summary>
  private int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
  /// <summary>
  /// Sender GameObject of the most recent behaviour event, overwritten by every Instance_ handler
  /// before its relay runs.
  /// </summary>
  private GameObject event_UnityEngine_GameObject_GameObject_0 = null;
  
  /// <summary>
  /// Objective node settings: Relay_In_2 sets AW02_P_Obj6 to Finished and passes false for
  /// activating the first helper.
  /// </summary>
  uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
  ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj6;
  ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.Finished;
  bool logic_uScriptAct_UpdateObjective_Out_2 = true;
  
  uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3 = new uScriptAct_Cutscene( );
  bool logic_uScriptAct_Cutscene_Out_3 = true;
  
  /// <summary>
  /// Speech nodes 5 and 6 each play one fixed speech ID, and each In call writes the duration it
  /// reports into the matching SpeechDuration field.
  /// </summary>
  uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
  string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "AWA02_003.S";
  bool logic_uScriptAct_PlaySpeech_Out_5 = true;
  
  uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
  string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "AWA02_004.S";
  bool logic_uScriptAct_PlaySpeech_Out_6 = true;
  
  uScriptAct_Cutscene logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8 = new uScriptAct_Cutscene( );
  bool logic_uScriptAct_Cutscene_Out_8 = true;
  
  /// <summary>
  /// Level change node; Relay_Warp_9 sends it to AW02_02 once the second speech finishes.
  /// </summary>
  uScriptAct_ChangeLevel logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9 = new uScriptAct_ChangeLevel( );
  LevelLoaderData.Levels logic_uScriptAct_ChangeLevel_Level_9 = LevelLoaderData.Levels.AW02_02;
  bool logic_uScriptAct_ChangeLevel_Out_9 = true;
  
  /// <summary>
  /// Bullet time node; the same Duration value of -1 is passed to all four of its entry points.
  /// </summary>
  uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_19 = new uScriptAct_BulletTime( );
  float logic_uScriptAct_BulletTime_Duration_19 = -1f;
  bool logic_uScriptAct_BulletTime_Out_19 = true;
  
  
  public Script_AW02_09()
  {
  }
  
  /// <summary>
  /// Called from Start. It rebinds the owner to parentGameObject when there is no owner yet or the
  /// flag is false, gets or adds the behaviour component, sets its trigger count and subscribes all
  /// eight handlers. On the first run Unity calls OnEnable before Start, and at that point
  /// owner_Connection_1 is still null, so this method makes the first subscription.
  /// </summary>
  private void SyncUnityHooks()
  {
    SyncEventListeners();
    
    if ( null == owner_Connection_1 || !m_RegisteredForEvents )
    {
      owner_Connection_1 = parentGameObject;
      if ( null != owner_Connection_1 )
      {
        uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
        if ( null == component ) component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
        if ( null != component )
        {
          component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
        }
        uScript_BehaviorCustom component_1 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
        if ( null == component_1 ) component_1 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
        if ( null != component_1 )
        {
          component_1.OnMessageOn += Instance_OnMessageOn_0;
          component_1.OnMessageOff += Instance_OnMessageOff_0;
          component_1.OnMessageToggle += Instance_OnMessageToggle_0;
          component_1.OnMessageOneShot += Instance_OnMessageOneShot_0;
          component_1.OnTriggerEnter += Instance_OnTriggerEnter_0;
          component_1.OnTriggerLeave += Instance_OnTriggerLeave_0;
          component_1.OnEnable += Instance_OnEnable_0;
          component_1.OnDisable += Instance_OnDisable_0;
        }
      }
    }
  }
  
  /// <summary>
  /// Called from OnEnable. It subscribes only when not yet registered and an owner exists, so it
  /// does nothing on the first enable and resubscribes after OnDisable has removed the handlers.
  /// </summary>
  private void RegisterForUnityHooks()
  {
    SyncEventListeners();
    
    if ( !m_RegisteredForEvents && null != owner_Connection_1 )
    {
      uScript_BehaviorCustom component = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      if ( null == component ) component = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
      if ( null != component )
      {
        component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
      }
      uScript_BehaviorCustom component_2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      if ( null == component_2 ) component_2 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
      if ( null != component_2 )
      {
        component_2.OnMessageOn += Instance_OnMessageOn_0;
        component_2.OnMessageOff += Instance_OnMessageOff_0;
        component_2.OnMessageToggle += Instance_OnMessageToggle_0;
        component_2.OnMessageOneShot += Instance_OnMessageOneShot_0;
        component_2.OnTriggerEnter += Instance_OnTriggerEnter_0;
        component_2.OnTriggerLeave += Instance_OnTriggerLeave_0;
        component_2.OnEnable += Instance_OnEnable_0;
        component_2.OnDisable += Instance_OnDisable_0;
      }
    }
  }
  
  /// <summary>
  /// Has no body, so the calls to it from the hook methods and from Update do nothing.
  /// </summary>
  private void SyncEventListeners()
  {
  }
  
  /// <summary>
  /// Removes the eight handlers from the owner's component and adds no component if none is there;
  /// the owner reference is kept so that a later OnEnable resubscribes to the same object.
  /// </summary>
  private void UnregisterEventListeners()
  {
    if ( null != owner_Connection_1 )
    {
      uScript_BehaviorCustom component_2 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
      if ( null != component_2 )
      {
        component_2.OnMessageOn -= Instance_OnMessageOn_0;
        component_2.OnMessageOff -= Instance_OnMessageOff_0;
        component_2.OnMessageToggle -= Instance_OnMessageToggle_0;
        component_2.OnMessageOneShot -= Instance_OnMessageOneShot_0;
        component_2.OnTriggerEnter -= Instance_OnTriggerEnter_0;
        component_2.OnTriggerLeave -= Instance_OnTriggerLeave_0;
        component_2.OnEnable -= Instance_OnEnable_0;
        component_2.OnDisable -= Instance_OnDisable_0;
      }
    }
  }
  
  /// <summary>
  /// Stores the parent and passes it to each of the seven action nodes.
  /// </summary>
  public override void SetParent(GameObject g) 
  {
    parentGameObject = g;
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.SetParent(g);
    logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9.SetParent(g);
    logic_uScriptAct_BulletTime_uScriptAct_BulletTime_19.SetParent(g);}
  
  /// <summary>
  /// Subscribes the completion events of the two cutscene nodes and the two speech nodes; OnDestroy
  /// removes the same four handlers.
  /// </summary>
  public void Awake()
  {
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.FinishedPlaying += uScriptAct_Cutscene_FinishedPlaying_3;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.FinishedPlaying += uScriptAct_Cutscene_FinishedPlaying_8;
  }
  
  public void Start()
  {
    SyncUnityHooks();
    m_RegisteredForEvents = true;
  }
  
  public void OnEnable()
  {
    RegisterForUnityHooks();
    m_RegisteredForEvents = true;
  }
  
  /// <summary>
  /// Clearing the flag lets the next OnEnable register the handlers again.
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
  public void OnDestroy()
  {
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.FinishedPlaying -= uScriptAct_Cutscene_FinishedPlaying_3;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.FinishedPlaying -= uScriptAct_Cutscene_FinishedPlaying_8;
  }
  
  /// <summary>
  /// Each Instance_ handler stores the event's GameObject and forwards to its Relay_ method; only
  /// the OnMessageOn relay performs any action, and the other seven relays have empty bodies.
  /// </summary>
  void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnMessageOn_0();
  }
  
  void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnMessageOff_0();
  }
  
  void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnMessageToggle_0();
  }
  
  void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnMessageOneShot_0();
  }
  
  void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnTriggerEnter_0();
  }
  
  void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnTriggerLeave_0();
  }
  
  void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnEnable_0();
  }
  
  void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
  {
    event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
    Relay_OnDisable_0();
  }
  
  /// <summary>
  /// Completion handlers continue the chain after playback ends: cutscene 3 leads to cutscene 8 and
  /// speech 6 leads to the level warp, while speech 5 and cutscene 8 lead to empty relays.
  /// </summary>
  void uScriptAct_Cutscene_FinishedPlaying_3(object o, System.EventArgs e)
  {
    Relay_FinishedPlaying_3();
  }
  
  void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
  {
    Relay_FinishedPlaying_5();
  }
  
  void uScriptAct_PlaySpeech_FinishedPlaying_6(object o, System.EventArgs e)
  {
    Relay_FinishedPlaying_6();
  }
  
  void uScriptAct_Cutscene_FinishedPlaying_8(object o, System.EventArgs e)
  {
    Relay_FinishedPlaying_8();
  }
  
  /// <summary>
  /// Start of the sequence. Relay_In_2 runs first and, through the Out flags, can start cutscene 3
  /// and speech 5 inside this same call; only after that are bullet time deactivated and disabled.
  /// Example: a message arrives, the objective becomes Finished, Clip_Main starts, speech 5 starts,
  /// then bullet time is turned off.
  /// </summary>
  void Relay_OnMessageOn_0()
  {
    Relay_In_2();
    Relay_Deactivate_19();
    Relay_Disable_19();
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
  
  void Relay_OnTriggerEnter_0()
  {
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
  
  /// <summary>
  /// Updates the objective and then reads the node's Out; if Out is false, the cutscenes, speeches
  /// and warp are all skipped for this message.
  /// </summary>
  void Relay_In_2()
  {
    logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
    bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
    if ( test_0 == true )
    {
      Relay_Activate_3();
    }
  }
  
  void Relay_FinishedPlaying_3()
  {
    Relay_Activate_8();
  }
  
  /// <summary>
  /// Copies Clip_Main at call time, so the clip currently assigned on the component is the one
  /// played; a true Out starts speech 5 while the cutscene plays.
  /// </summary>
  void Relay_Activate_3()
  {
    logic_uScriptAct_Cutscene_AnimationClip_3 = Clip_Main;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Activate(logic_uScriptAct_Cutscene_AnimationClip_3);
    bool test_0 = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Out;
    if ( test_0 == true )
    {
      Relay_In_5();
    }
  }
  
  /// <summary>
  /// Stops cutscene 3 with the same clip and, as Activate does, goes on to speech 5 when Out is
  /// true.
  /// </summary>
  void Relay_Deactivate_3()
  {
    logic_uScriptAct_Cutscene_AnimationClip_3 = Clip_Main;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_3);
    bool test_0 = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_3.Out;
    if ( test_0 == true )
    {
      Relay_In_5();
    }
  }
  
  void Relay_FinishedPlaying_5()
  {
  }
  
  /// <summary>
  /// Starts speech 5; its completion relay is empty, so the chain continues only when cutscene 3
  /// finishes.
  /// </summary>
  void Relay_In_5()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
  }
  
  void Relay_FinishedPlaying_6()
  {
    Relay_Warp_9();
  }
  
  /// <summary>
  /// Starts speech 6, whose completion triggers the warp; SpeechDuration_6 receives the length the
  /// node reports.
  /// </summary>
  void Relay_In_6()
  {
    logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
  }
  
  void Relay_FinishedPlaying_8()
  {
  }
  
  /// <summary>
  /// Runs when cutscene 3 finishes; it plays Clip_Endless and, if Out is true, starts speech 6. The
  /// level therefore changes when that speech ends, not when this clip ends.
  /// </summary>
  void Relay_Activate_8()
  {
    logic_uScriptAct_Cutscene_AnimationClip_8 = Clip_Endless;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.Activate(logic_uScriptAct_Cutscene_AnimationClip_8);
    bool test_0 = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.Out;
    if ( test_0 == true )
    {
      Relay_In_6();
    }
  }
  
  /// <summary>
  /// Stops cutscene 8 with the same clip and starts speech 6 when Out is true.
  /// </summary>
  void Relay_Deactivate_8()
  {
    logic_uScriptAct_Cutscene_AnimationClip_8 = Clip_Endless;
    logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.Deactivate(logic_uScriptAct_Cutscene_AnimationClip_8);
    bool test_0 = logic_uScriptAct_Cutscene_uScriptAct_Cutscene_8.Out;
    if ( test_0 == true )
    {
      Relay_In_6();
    }
  }
  
  /// <summary>
  /// Final step: warps to AW02_02; Relay_Instant_9 passes the same level to the node's Instant
  /// entry instead.
  /// </summary>
  void Relay_Warp_9()
  {
    logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9.Warp(logic_uScriptAct_ChangeLevel_Level_9);
  }
  
  void Relay_Instant_9()
  {
    logic_uScriptAct_ChangeLevel_uScriptAct_ChangeLevel_9.Instant(logic_uScriptAct_ChangeLevel_Level_9);
  }
  
  /// <summary>
  /// Four entry points of the bullet time node, each given Duration_19; Relay_OnMessageOn_0 reaches
  /// Deactivate and then Disable.
  /// </summary>
  void Relay_Activate_19()
  {
    logic_uScriptAct_BulletTime_uScriptAct_BulletTime_19.Activate(logic_uScriptAct_BulletTime_Duration_19);
  }
  
  void Relay_Deactivate_19()
  {
    logic_uScriptAct_BulletTime_uScriptAct_BulletTime_19.Deactivate(logic_uScriptAct_BulletTime_Duration_19);
  }
  
  void Relay_Enable_19()
  {
    logic_uScriptAct_BulletTime_uScriptAct_BulletTime_19.Enable(logic_uScriptAct_BulletTime_Duration_19);
  }
  
  void Relay_Disable_19()
  {
    logic_uScriptAct_BulletTime_uScriptAct_BulletTime_19.Disable(logic_uScriptAct_BulletTime_Duration_19);
  }
}
