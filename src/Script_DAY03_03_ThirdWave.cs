/*
 * Runs a scripted encounter step from events on the parent object. When something enters the
 * parent's trigger, one objective is marked finished and a 3 second delay starts. The chain then
 * runs a speech line, an objective update, the spawner switch-on, a door message, a looping alarm
 * and more speech. Each step is a node object held in a field, and each Relay_ method calls one
 * node and reads its Out or AfterDelay flag to choose the next Relay_, while speech nodes continue
 * only through their FinishedPlaying events and both delays are polled from Update. When the
 * parent's battle ends, the fourthWave objects are turned on and the parent itself is turned off,
 * so SetParent must supply the parent before Start or OnEnable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The attributes give the graph its display name and node path; Serializable lets the public scene
/// references below be stored with the object.
/// </summary>
[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Script_DAY03_03_ThirdWave : uScriptLogic
{
   /// <summary>
   /// Written only by SetParent and copied into both owner connections; while it is null, no event
   /// source is found or added, so nothing in this graph can start, and the final turn-off gets a
   /// null target.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable completes and false again after OnDisable; while false, the
   /// sync and register paths redo their connection and subscription work even if the connections
   /// are already set.
   /// </summary>
   private bool m_RegisteredForEvents = false;

   /// <summary>
   /// Clip handed to the sound node on every Play, UpdateVolume and Stop call; it is read at call
   /// time, so a change made between calls is picked up by the next one.
   /// </summary>
   public UnityEngine.AudioClip Alarm;
   /// <summary>
   /// Objects switched on when the parent's battle ends; they are copied into a fresh array each
   /// time, so an empty array just gives the toggle node no targets.
   /// </summary>
   public UnityEngine.GameObject[] fourthWave = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Objects that receive the toggle behavior event, children included, right after the spawner is
   /// turned on.
   /// </summary>
   public UnityEngine.GameObject[] openDoor = new UnityEngine.GameObject[]{};
   /// <summary>
   /// Single object turned on after the second objective update; it is wrapped in a one-element
   /// array, so a null reference still produces one entry.
   /// </summary>
   public UnityEngine.GameObject ThirdSpawner;
   /// <summary>
   /// Objects the alarm clip is played on and later stopped on; both calls copy the array as it
   /// stands at that moment.
   /// </summary>
   public UnityEngine.GameObject[] soundEmitor = new UnityEngine.GameObject[]{};
   // instance declarations
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Node 2 sets DAY03_P_Obj3 to InProgress with no helper activation; it runs only after the
   /// first speech line reports that it finished playing.
   /// </summary>
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj3;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = false;
   private bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   /// <summary>
   /// Node 4 switches ThirdSpawner, passing true for DeactivateChildren; its Out flag gates both
   /// the door message and the alarm.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_4 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 = true;
   private bool logic_uScriptAct_ToggleGameObject_Out_4 = true;
   /// <summary>
   /// Node 6 sends behavior events to the openDoor objects with inToChildren true; its Out flag
   /// starts the 6 second delay that leads to stopping the alarm.
   /// </summary>
   private uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6 = new uScriptAct_SendBehaviorEventToTarget( );
   private UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 = true;
   private bool logic_uScriptAct_SendBehaviorEventToTarget_Out_6 = true;
   /// <summary>
   /// Node 7 plays the speech ID below with a null play-from object; the duration field is
   /// overwritten through the out parameter on each call, and the chain continues only through the
   /// node's FinishedPlaying event.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = null;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "DAY03_003.W";
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_7 = 0f;
   private bool logic_uScriptAct_PlaySpeech_Out_7 = true;
   /// <summary>
   /// Node 8 plays the second speech line, started in the same call that turns the spawner on; its
   /// FinishedPlaying event starts node 16.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "DAY03_003";
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = 0f;
   private bool logic_uScriptAct_PlaySpeech_Out_8 = true;
   /// <summary>
   /// Node 10 switches the fourthWave objects; when its Out is set, the parent is turned off
   /// through node 12.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_10 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 = true;
   private bool logic_uScriptAct_ToggleGameObject_Out_10 = true;
   /// <summary>
   /// Node 12 switches owner_Connection_13, which holds the parent object, so turning it off
   /// disables the object this graph is attached to.
   /// </summary>
   private uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12 = new uScriptAct_ToggleGameObject( );
   private UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_12 = new UnityEngine.GameObject[]{};
   private bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 = true;
   private bool logic_uScriptAct_ToggleGameObject_Out_12 = true;
   /// <summary>
   /// Node 14 sets DAY03_P_Obj2 to Finished; it runs at once on trigger enter, before the delay
   /// that leads to the first speech.
   /// </summary>
   private uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14 = new uScriptAct_UpdateObjective( );
   private ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_14 = ObjectiveDefs.ObjectivesAll.DAY03_P_Obj2;
   private ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_14 = ObjectiveManager.ObjectiveState.Finished;
   private bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14 = false;
   private bool logic_uScriptAct_UpdateObjective_Out_14 = true;
   /// <summary>
   /// Node 15 waits 3 seconds between trigger enter and the first speech line; its DrivenDelay flag
   /// stays false until Relay_In_15 starts it, and Update polls the node only while the flag is
   /// true.
   /// </summary>
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );
   private float logic_uScriptAct_Delay_Duration_15 = 3f;
   private bool logic_uScriptAct_Delay_Immediate_15 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_15 = false;
   private bool logic_uScriptAct_Delay_AfterDelay_15 = true;
   /// <summary>
   /// Node 16 plays the last speech line after node 8 finishes; its own FinishedPlaying event is
   /// forwarded to a relay with an empty body, so the speech chain ends here.
   /// </summary>
   private uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16 = new uScriptAct_PlaySpeech( );
   private UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_16 = null;
   private string logic_uScriptAct_PlaySpeech_inSpeechID_16 = "DAY03_003.S";
   private float logic_uScriptAct_PlaySpeech_SpeechDuration_16 = 0f;
   private bool logic_uScriptAct_PlaySpeech_Out_16 = true;
   /// <summary>
   /// Node 18 waits 6 seconds after the door message before the alarm is stopped, polled from
   /// Update the same way as node 15.
   /// </summary>
   private uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_18 = new uScriptAct_Delay( );
   private float logic_uScriptAct_Delay_Duration_18 = 6f;
   private bool logic_uScriptAct_Delay_Immediate_18 = true;
   private bool logic_uScriptAct_Delay_DrivenDelay_18 = false;
   private bool logic_uScriptAct_Delay_AfterDelay_18 = true;
   /// <summary>
   /// Node 20 plays Alarm on the soundEmitor objects at volume 1 with loop passed as true; the Stop
   /// call after the 6 second delay is the shown end to that sound.
   /// </summary>
   private uScriptAct_PlaySound logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20 = new uScriptAct_PlaySound( );
   private UnityEngine.AudioClip logic_uScriptAct_PlaySound_audioClip_20;
   private UnityEngine.GameObject[] logic_uScriptAct_PlaySound_target_20 = new UnityEngine.GameObject[]{};
   private float logic_uScriptAct_PlaySound_volume_20 = 1f;
   private bool logic_uScriptAct_PlaySound_loop_20 = true;
   private bool logic_uScriptAct_PlaySound_Out_20 = true;

  /// <summary>
  /// Nodes are built by field initializers; wiring happens later in SetParent, Awake, Start and
  /// OnEnable.
  /// </summary>
  public Script_DAY03_03_ThirdWave()
  {
  }

   /// <summary>
   /// Copied into the behavior component's TimesToTrigger each time the parent's event source is
   /// set up.
   /// </summary>
   private int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
   /// <summary>
   /// Overwritten with the GameObject carried by each behavior event just before that event's relay
   /// is called.
   /// </summary>
   private UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;
   /// <summary>
   /// Overwritten with the Combatants value of each battle event just before the battle relay is
   /// called.
   /// </summary>
   private int event_UnityEngine_GameObject_Combatants_9;
   /// <summary>
   /// Parent object used as the source of behavior and battle events; set from parentGameObject by
   /// SyncUnityHooks and read by the register and unregister paths.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_1;
   /// <summary>
   /// Parent object used as node 12's target; set from parentGameObject by SyncUnityHooks.
   /// </summary>
   private UnityEngine.GameObject owner_Connection_13;
   /// <summary>
   /// Last ThirdSpawner value seen; refreshed whenever it differs or events are not yet registered.
   /// </summary>
   private UnityEngine.GameObject ThirdSpawner_previous;
   
   /// <summary>
   /// Called from Start: reconnects owner_Connection_1 and owner_Connection_13 to the parent and
   /// attaches every handler, ensuring the needed components exist on the parent first.
   /// </summary>
   private void SyncUnityHooks()
   {
      SyncEventListeners();
      
      if( ThirdSpawner_previous != ThirdSpawner || !m_RegisteredForEvents )
      {
         ThirdSpawner_previous = ThirdSpawner;
      }
      
      // The test is true on any call made while the flag is false, so the first Start always
      // rereads the parent even when a connection is already stored.
      if( null == owner_Connection_1 || !m_RegisteredForEvents )
      {
         owner_Connection_1 = this.parentGameObject;
         
         if( null != owner_Connection_1 )
         {
            {
               // GetComponent then AddComponent ensures the parent carries the behavior event
               // source before TimesToTrigger is written to it.
               uScript_BehaviorCustom tmpEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if( null == tmpEventSource )
               {
                  tmpEventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               
               if( null != tmpEventSource )
               {
                  tmpEventSource.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
            {
               // Same lookup as the block above; after it the component found is the one just
               // configured, and all eight behavior events are routed to the Instance_ handlers.
               uScript_BehaviorCustom tmpEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if( null == tmpEventSource )
               {
                  tmpEventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               
               if( null != tmpEventSource )
               {
                  // Of these eight subscriptions, only OnTriggerEnter reaches a relay with a body;
                  // the other relays are empty.
                  tmpEventSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                  tmpEventSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                  tmpEventSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                  tmpEventSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                  tmpEventSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                  tmpEventSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                  tmpEventSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                  tmpEventSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
               }
            }
            {
               // The battle event source is found or added the same way; only BattleEnd leads
               // anywhere, to switching on the fourth wave.
               uScript_OnBattleStateChanged tmpEventSource = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
               if( null == tmpEventSource )
               {
                  tmpEventSource = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
               }
               
               if( null != tmpEventSource )
               {
                  tmpEventSource.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_9 );
                  tmpEventSource.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_9 );
                  tmpEventSource.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_9 );
               }
            }
         }
      }
      
      // Node 12's target follows the parent on the same terms as the event connection, but without
      // any component setup.
      if( null == owner_Connection_13 || !m_RegisteredForEvents )
      {
         owner_Connection_13 = this.parentGameObject;
      }
   }
   
   /// <summary>
   /// Called from OnEnable: unlike SyncUnityHooks it never reassigns owner_Connection_1, so it
   /// reattaches only to a parent stored by an earlier Start, and does nothing while that
   /// connection is still null.
   /// </summary>
   private void RegisterForUnityHooks()
   {
      SyncEventListeners();
      
      if( ThirdSpawner_previous != ThirdSpawner || !m_RegisteredForEvents )
      {
         ThirdSpawner_previous = ThirdSpawner;
      }
      
      // Guarded by the flag that OnDisable clears, so each disable and enable cycle attaches one
      // set of handlers, matching the set the preceding OnDisable removed.
      if( !m_RegisteredForEvents )
      {
         if( null != owner_Connection_1 )
         {
            {
               uScript_BehaviorCustom tmpEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if( null == tmpEventSource )
               {
                  tmpEventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               
               if( null != tmpEventSource )
               {
                  tmpEventSource.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
               }
            }
            {
               uScript_BehaviorCustom tmpEventSource = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
               if( null == tmpEventSource )
               {
                  tmpEventSource = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
               }
               
               if( null != tmpEventSource )
               {
                  tmpEventSource.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
                  tmpEventSource.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
                  tmpEventSource.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
                  tmpEventSource.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
                  tmpEventSource.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
                  tmpEventSource.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
                  tmpEventSource.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
                  tmpEventSource.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
               }
            }
            {
               uScript_OnBattleStateChanged tmpEventSource = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
               if( null == tmpEventSource )
               {
                  tmpEventSource = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
               }
               
               if( null != tmpEventSource )
               {
                  tmpEventSource.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_9 );
                  tmpEventSource.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_9 );
                  tmpEventSource.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_9 );
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Empty hook called at the start of both setup paths and on every Update.
   /// </summary>
   private void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Detaches every handler attached above; passing new delegate instances works because C#
   /// compares delegates by target and method. The components and stored connections stay, so a
   /// later enable reuses them.
   /// </summary>
   private void UnregisterEventListeners()
   {
      if( null != owner_Connection_1 )
      {
         uScript_BehaviorCustom tmpSource_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
         if( null != tmpSource_0 )
         {
            tmpSource_0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
            tmpSource_0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
            tmpSource_0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
            tmpSource_0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
            tmpSource_0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
            tmpSource_0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
            tmpSource_0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
            tmpSource_0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
         }
         
         uScript_OnBattleStateChanged tmpSource_9 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
         if( null != tmpSource_9 )
         {
            tmpSource_9.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleStart_9 );
            tmpSource_9.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleUpdate_9 );
            tmpSource_9.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler( Instance_BattleEnd_9 );
         }
      }
   }

   // GRAPH PARENT
    public override void SetParent(UnityEngine.GameObject g) 
    {
      // Stores the parent for the owner connections and forwards it to all twelve node objects.
      parentGameObject = g;
   logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.SetParent(g);
   logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SetParent(g);
   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.SetParent(g);
   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.SetParent(g);
   logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.SetParent(g);
   logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);
   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.SetParent(g);
   logic_uScriptAct_Delay_uScriptAct_Delay_18.SetParent(g);
   logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.SetParent(g);
    }

   /// <summary>
   /// Subscribes to the node output events; of these, only the two FinishedPlaying events of nodes
   /// 7 and 8 reach relays with bodies, and the toggle and sound outputs go to empty relays.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut += uScriptAct_ToggleGameObject_OnOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut += uScriptAct_ToggleGameObject_OffOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_4;
   
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
   
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
   
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut += uScriptAct_ToggleGameObject_OnOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut += uScriptAct_ToggleGameObject_OffOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_10;
   
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut += uScriptAct_ToggleGameObject_OnOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut += uScriptAct_ToggleGameObject_OffOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_12;
   
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_16;
   
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.Finished += uScriptAct_PlaySound_Finished_20;
    }

   /// <summary>
   /// Sync runs before the flag is set, so its flag-based tests force a full reconnect to the
   /// parent on this first pass.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
    
   /// <summary>
   /// Setting the flag afterwards makes a later Start skip nothing, because Start reconnects
   /// whenever a connection is null.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
    
   /// <summary>
   /// Clearing the flag makes the next enable or start attach handlers again.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
    
   /// <summary>
   /// Advances the sound node every frame, then polls each delay whose DrivenDelay flag is still
   /// set.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();

    logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.Update( );
      // The flag is set by Relay_In_15 and replaced by each poll's result, so polling stops as
      // soon as DrivenDelay returns false.
      if (logic_uScriptAct_Delay_DrivenDelay_15) 
      {
         Relay_DrivenDelay_15();
      }
      if (logic_uScriptAct_Delay_DrivenDelay_18) 
      {
         Relay_DrivenDelay_18();
      }
   }

   /// <summary>
   /// Undoes the Awake subscriptions one for one, so the node objects hold no references back to
   /// this graph.
   /// </summary>
   public void OnDestroy()
   { 
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OnOut -= uScriptAct_ToggleGameObject_OnOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.OffOut -= uScriptAct_ToggleGameObject_OffOut_4;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_4;
   
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
   
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
   
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OnOut -= uScriptAct_ToggleGameObject_OnOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.OffOut -= uScriptAct_ToggleGameObject_OffOut_10;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_10;
   
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OnOut -= uScriptAct_ToggleGameObject_OnOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.OffOut -= uScriptAct_ToggleGameObject_OffOut_12;
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_12;
   
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_16;
   
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.Finished -= uScriptAct_PlaySound_Finished_20;
   }

   /// <summary>
   /// Each behavior handler stores the event's GameObject and then calls the matching relay.
   /// </summary>
   private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOn_0( );
   }
   private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOff_0( );
   }
   private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageToggle_0( );
   }
   private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnMessageOneShot_0( );
   }
   private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerEnter_0( );
   }
   private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnTriggerLeave_0( );
   }
   private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnEnable_0( );
   }
   private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
   {
      event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
      Relay_OnDisable_0( );
   }
   /// <summary>
   /// Each battle handler stores the combatant count and then calls the matching relay.
   /// </summary>
   private void Instance_BattleStart_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
      Relay_BattleStart_9( );
   }
   
   private void Instance_BattleUpdate_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
      Relay_BattleUpdate_9( );
   }
   
   private void Instance_BattleEnd_9(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_9 = e.Combatants;
      Relay_BattleEnd_9( );
   }
   /// <summary>
   /// Node output handlers only forward to the relay with the same suffix.
   /// </summary>
   private void uScriptAct_ToggleGameObject_OnOut_4(object o, System.EventArgs e)
   {
      Relay_OnOut_4();
   }
   private void uScriptAct_ToggleGameObject_OffOut_4(object o, System.EventArgs e)
   {
      Relay_OffOut_4();
   }
   private void uScriptAct_ToggleGameObject_ToggleOut_4(object o, System.EventArgs e)
   {
      Relay_ToggleOut_4();
   }
   private void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_7();
   }
   private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_8();
   }
   private void uScriptAct_ToggleGameObject_OnOut_10(object o, System.EventArgs e)
   {
      Relay_OnOut_10();
   }
   private void uScriptAct_ToggleGameObject_OffOut_10(object o, System.EventArgs e)
   {
      Relay_OffOut_10();
   }
   private void uScriptAct_ToggleGameObject_ToggleOut_10(object o, System.EventArgs e)
   {
      Relay_ToggleOut_10();
   }
   private void uScriptAct_ToggleGameObject_OnOut_12(object o, System.EventArgs e)
   {
      Relay_OnOut_12();
   }
   private void uScriptAct_ToggleGameObject_OffOut_12(object o, System.EventArgs e)
   {
      Relay_OffOut_12();
   }
   private void uScriptAct_ToggleGameObject_ToggleOut_12(object o, System.EventArgs e)
   {
      Relay_ToggleOut_12();
   }
   private void uScriptAct_PlaySpeech_FinishedPlaying_16(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_16();
   }
   private void uScriptAct_PlaySound_Finished_20(object o, System.EventArgs e)
   {
      Relay_Finished_20();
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
   /// Marks the previous objective finished first, then starts the 3 second delay; if the delay
   /// reports AfterDelay right away, the first speech starts inside this same call.
   /// </summary>
   void Relay_OnTriggerEnter_0()
   {
      Relay_In_14();
      Relay_In_15();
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
   /// Reached only when the first speech finishes. When node 2 sets Out, the spawner step runs to
   /// completion, including the door message and the alarm, before the second speech is started.
   /// </summary>
   void Relay_In_2()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      if (test)
      {
         Relay_TurnOn_4();
         Relay_In_8();
      }
   }

   void Relay_OnOut_4()
   {
   }

   void Relay_OffOut_4()
   {
   }

   void Relay_ToggleOut_4()
   {
   }

   /// <summary>
   /// Turns the spawner on by wrapping it in a fresh one-element array; when Out is set, the door
   /// message is sent and then the alarm is played.
   /// </summary>
   void Relay_TurnOn_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      // Refreshes the tracked spawner value before it is used, the same check the setup paths
      // make.
      if( ThirdSpawner_previous != ThirdSpawner || !m_RegisteredForEvents )
      {
         ThirdSpawner_previous = ThirdSpawner;
      }
      
      tmpList.Add( ThirdSpawner );
      logic_uScriptAct_ToggleGameObject_Target_4 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOn( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Out;
      if (test)
      {
         // The 6 second delay starts inside the door call, before the alarm's Play, so a delay
         // that reported AfterDelay at once would call Stop before Play.
         Relay_SendMessageToggleEvent_6();
         Relay_Play_20();
      }
   }

   /// <summary>
   /// Same target and follow-up as the turn-on relay, but asks node 4 to turn the spawner off.
   /// </summary>
   void Relay_TurnOff_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      if( ThirdSpawner_previous != ThirdSpawner || !m_RegisteredForEvents )
      {
         ThirdSpawner_previous = ThirdSpawner;
      }
      
      tmpList.Add( ThirdSpawner );
      logic_uScriptAct_ToggleGameObject_Target_4 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.TurnOff( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Out;
      if (test)
      {
         Relay_SendMessageToggleEvent_6();
         Relay_Play_20();
      }
   }

   /// <summary>
   /// Same target and follow-up, but asks node 4 to toggle the spawner.
   /// </summary>
   void Relay_Toggle_4()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      if( ThirdSpawner_previous != ThirdSpawner || !m_RegisteredForEvents )
      {
         ThirdSpawner_previous = ThirdSpawner;
      }
      
      tmpList.Add( ThirdSpawner );
      logic_uScriptAct_ToggleGameObject_Target_4 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Toggle( logic_uScriptAct_ToggleGameObject_Target_4, logic_uScriptAct_ToggleGameObject_DeactivateChildren_4 );
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_4.Out;
      if (test)
      {
         Relay_SendMessageToggleEvent_6();
         Relay_Play_20();
      }
   }

   /// <summary>
   /// Each door relay copies openDoor into a fresh array, sends one kind of behavior event to it
   /// and its children, and on Out starts the 6 second delay.
   /// </summary>
   void Relay_SendMessageOnEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   void Relay_SendMessageOffEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   /// <summary>
   /// The variant reached from the spawner relays; it sends the toggle event to the door objects.
   /// </summary>
   void Relay_SendMessageToggleEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   void Relay_SendMessageOneShotEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   void Relay_SendMessageTriggerEnterEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   void Relay_SendMessageTriggerLeaveEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   void Relay_SendMessageEnableEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   void Relay_SendMessageDisableEvent_6()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( openDoor );
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6 = tmpList.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_6, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_6 );
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_6.Out;
      if (test)
      {
         Relay_In_18();
      }
   }

   /// <summary>
   /// Ties the objective update to the end of the first speech line rather than to its start.
   /// </summary>
   void Relay_FinishedPlaying_7()
   {
      Relay_In_2();
   }

   /// <summary>
   /// Starts the first speech line; the returned duration is stored but not checked, and the chain
   /// continues from the FinishedPlaying event.
   /// </summary>
   void Relay_In_7()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
   }

   /// <summary>
   /// Starts the last speech line once the second one ends.
   /// </summary>
   void Relay_FinishedPlaying_8()
   {
      Relay_In_16();
   }

   /// <summary>
   /// Starts the second speech line, called by Relay_In_2 just after the spawner step.
   /// </summary>
   void Relay_In_8()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
   }

   void Relay_BattleStart_9()
   {
   }

   void Relay_BattleUpdate_9()
   {
   }

   /// <summary>
   /// Independent of the trigger chain: any BattleEnd from the parent's battle component switches
   /// the fourth wave on.
   /// </summary>
   void Relay_BattleEnd_9()
   {
      Relay_TurnOn_10();
   }

   void Relay_OnOut_10()
   {
   }

   void Relay_OffOut_10()
   {
   }

   void Relay_ToggleOut_10()
   {
   }

   /// <summary>
   /// Copies fourthWave into a fresh array and switches it on; when node 10 sets Out, the parent is
   /// turned off next, so the hand-off happens within one call.
   /// </summary>
   void Relay_TurnOn_10()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( fourthWave );
      logic_uScriptAct_ToggleGameObject_Target_10 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOn( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out;
      if (test)
      {
         Relay_TurnOff_12();
      }
   }

   void Relay_TurnOff_10()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( fourthWave );
      logic_uScriptAct_ToggleGameObject_Target_10 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.TurnOff( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out;
      if (test)
      {
         Relay_TurnOff_12();
      }
   }

   void Relay_Toggle_10()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( fourthWave );
      logic_uScriptAct_ToggleGameObject_Target_10 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Toggle( logic_uScriptAct_ToggleGameObject_Target_10, logic_uScriptAct_ToggleGameObject_DeactivateChildren_10 );
      bool test = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_10.Out;
      if (test)
      {
         Relay_TurnOff_12();
      }
   }

   void Relay_OnOut_12()
   {
   }

   void Relay_OffOut_12()
   {
   }

   void Relay_ToggleOut_12()
   {
   }

   /// <summary>
   /// Node 12 relays wrap owner_Connection_13 in a one-element array and check no output, so
   /// nothing follows them.
   /// </summary>
   void Relay_TurnOn_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.Add( owner_Connection_13 );
      logic_uScriptAct_ToggleGameObject_Target_12 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOn( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }

   /// <summary>
   /// The variant reached from node 10: it switches the parent off with DeactivateChildren true.
   /// </summary>
   void Relay_TurnOff_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.Add( owner_Connection_13 );
      logic_uScriptAct_ToggleGameObject_Target_12 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.TurnOff( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }

   void Relay_Toggle_12()
   {
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.Add( owner_Connection_13 );
      logic_uScriptAct_ToggleGameObject_Target_12 = tmpList.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_12.Toggle( logic_uScriptAct_ToggleGameObject_Target_12, logic_uScriptAct_ToggleGameObject_DeactivateChildren_12 );
   }

   /// <summary>
   /// Sets the previous objective to Finished; no output is checked.
   /// </summary>
   void Relay_In_14()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_14.In(logic_uScriptAct_UpdateObjective_inObjectiveID_14, logic_uScriptAct_UpdateObjective_inState_14, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_14);
   }

   /// <summary>
   /// Starts the 3 second delay and sets the polling flag so Update keeps calling
   /// Relay_DrivenDelay_15; with Duration 3, the first speech begins on the poll that leaves the
   /// flag true and sees AfterDelay set.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_15.In( logic_uScriptAct_Delay_Duration_15);
      logic_uScriptAct_Delay_DrivenDelay_15 = true;
      bool test = logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay;
      if (test)
      {
         Relay_In_7();
      }
   }

   /// <summary>
   /// The return value of DrivenDelay becomes the polling flag, so the speech fires only on a poll
   /// where that value is true and AfterDelay is also set.
   /// </summary>
   void Relay_DrivenDelay_15()
   {
      logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_15 && logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay)
      {
         Relay_In_7();
      }
   }

   /// <summary>
   /// End of the speech chain: nothing follows the last line.
   /// </summary>
   void Relay_FinishedPlaying_16()
   {
   }

   void Relay_In_16()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_16.In(logic_uScriptAct_PlaySpeech_inSpeechID_16, logic_uScriptAct_PlaySpeech_inPlayFrom_16, out logic_uScriptAct_PlaySpeech_SpeechDuration_16);
   }

   /// <summary>
   /// Starts the 6 second delay after a door message; with Duration 6, the alarm is stopped on the
   /// poll that leaves the flag true and sees AfterDelay set.
   /// </summary>
   void Relay_In_18()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_18.In( logic_uScriptAct_Delay_Duration_18);
      logic_uScriptAct_Delay_DrivenDelay_18 = true;
      bool test = logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay;
      if (test)
      {
         Relay_Stop_20();
      }
   }

   /// <summary>
   /// Same polling rule as node 15, but it leads to stopping the alarm.
   /// </summary>
   void Relay_DrivenDelay_18()
   {
      logic_uScriptAct_Delay_DrivenDelay_18 = logic_uScriptAct_Delay_uScriptAct_Delay_18.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_18 && logic_uScriptAct_Delay_uScriptAct_Delay_18.AfterDelay)
      {
         Relay_Stop_20();
      }
   }

   /// <summary>
   /// Finished output of the sound node; nothing follows it.
   /// </summary>
   void Relay_Finished_20()
   {
   }

   /// <summary>
   /// Rereads Alarm and soundEmitor on each call, then plays with volume 1 and loop true.
   /// </summary>
   void Relay_Play_20()
   {
      logic_uScriptAct_PlaySound_audioClip_20 = Alarm;
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( soundEmitor );
      logic_uScriptAct_PlaySound_target_20 = tmpList.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.Play( logic_uScriptAct_PlaySound_audioClip_20, logic_uScriptAct_PlaySound_target_20, logic_uScriptAct_PlaySound_volume_20, logic_uScriptAct_PlaySound_loop_20 );
   }

   /// <summary>
   /// Sends the same clip, targets, volume and loop values to the node's UpdateVolume.
   /// </summary>
   void Relay_UpdateVolume_20()
   {
      logic_uScriptAct_PlaySound_audioClip_20 = Alarm;
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( soundEmitor );
      logic_uScriptAct_PlaySound_target_20 = tmpList.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.UpdateVolume( logic_uScriptAct_PlaySound_audioClip_20, logic_uScriptAct_PlaySound_target_20, logic_uScriptAct_PlaySound_volume_20, logic_uScriptAct_PlaySound_loop_20 );
   }

   /// <summary>
   /// Stops the sound on the soundEmitor objects as they stand at this moment, so targets changed
   /// since Play get the stop instead of the original ones.
   /// </summary>
   void Relay_Stop_20()
   {
      logic_uScriptAct_PlaySound_audioClip_20 = Alarm;
      System.Collections.Generic.List<UnityEngine.GameObject> tmpList = new System.Collections.Generic.List<UnityEngine.GameObject>();
      
      tmpList.AddRange( soundEmitor );
      logic_uScriptAct_PlaySound_target_20 = tmpList.ToArray();
      logic_uScriptAct_PlaySound_uScriptAct_PlaySound_20.Stop( logic_uScriptAct_PlaySound_audioClip_20, logic_uScriptAct_PlaySound_target_20, logic_uScriptAct_PlaySound_volume_20, logic_uScriptAct_PlaySound_loop_20 );
   }
}
