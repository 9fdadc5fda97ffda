/*
 * Runs one scripted battle sequence on the object passed to SetParent, driven by the battle start
 * and battle end events of a uScript_OnBattleStateChanged component on that object. Start
 * subscribes to those events and records the parent as the object to switch off. OnEnable and
 * OnDisable add and remove the subscriptions on later enable cycles. A battle start marks
 * AW02_P_Obj5 in progress, waits, then plays one speech line. A battle end marks AW02_P_Obj5
 * finished and plays a speech line; when that line ends, the chain waits, activates bullet time,
 * waits again and plays a third line, and when that line finishes it puts AW02_P_Obj6 in progress,
 * turns Button on and turns the parent off. Delays that do not finish at once are polled from
 * Update through the DrivenDelay flags.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
    
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_AW02_08 : uScriptLogic
{
    /// <summary>
    /// Written only by SetParent and copied into both owner fields by SyncUnityHooks. If it is
    /// still null when Start runs, neither owner field is set and no battle handler is ever added.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable has finished, and false again after OnDisable. While it is
    /// false, RegisterForUnityHooks may subscribe again and the sync steps re-read Button.
    /// </summary>
    private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Read afresh each time Relay_TurnOn_7 runs, so a value assigned while the battle is under way
   /// is the one that gets turned on.
   /// </summary>
   public GameObject Button;
   GameObject Button_previous;
   /// <summary>
   /// The object whose battle events are listened to. It stays null until SyncUnityHooks copies
   /// parentGameObject into it and is never cleared, so later OnEnable calls reuse it.
   /// </summary>
   private GameObject owner_Connection_0 = null;
   /// <summary>
   /// Target of the ToggleGameObject_5 steps. It is captured from parentGameObject during Start,
   /// and a later SetParent call does not replace it once it is non-null.
   /// </summary>
   private GameObject owner_Connection_6 = null;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2 = false;
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3 = false;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(GameObject);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_9 = 0f;
   bool logic_uScriptAct_Delay_DrivenDelay_10 = false;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(GameObject);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = 0f;
   GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = default(GameObject);
   float logic_uScriptAct_PlaySpeech_SpeechDuration_12 = 0f;
   bool logic_uScriptAct_Delay_DrivenDelay_13 = false;
   bool logic_uScriptAct_Delay_DrivenDelay_15 = false;
   /// <summary>
   /// Combatants value from the most recent battle event of any of the three kinds.
   /// </summary>
   int event_UnityEngine_GameObject_Combatants_1 = 0;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2 = new uScriptAct_UpdateObjective( );
   /// <summary>
   /// Nodes 2 and 3 both target AW02_P_Obj5: node 2 sets it InProgress on battle start, and node 3
   /// sets it Finished on battle end.
   /// </summary>
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_2 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj5;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_2 = ObjectiveManager.ObjectiveState.InProgress;
   bool logic_uScriptAct_UpdateObjective_Out_2 = true;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_3 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj5;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_3 = ObjectiveManager.ObjectiveState.Finished;
   bool logic_uScriptAct_UpdateObjective_Out_3 = true;
   uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4 = new uScriptAct_UpdateObjective( );
   ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_4 = ObjectiveDefs.ObjectivesAll.AW02_P_Obj6;
   ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_4 = ObjectiveManager.ObjectiveState.InProgress;
   /// <summary>
   /// Only the third objective update passes true for the first-helper flag; nodes 2 and 3 pass
   /// false.
   /// </summary>
   bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4 = true;
   bool logic_uScriptAct_UpdateObjective_Out_4 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
   /// <summary>
   /// Replaced by a fresh one-element array before every call that uses it, so this empty initial
   /// array is never passed to the node.
   /// </summary>
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[] {};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = true;
   bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[] {};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = true;
   bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "AWA02_009.W";
   bool logic_uScriptAct_PlaySpeech_Out_9 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_10 = new uScriptAct_Delay( );
   /// <summary>
   /// Delays 10 and 13 both use 3, and delay 15 uses 1. Each value is passed unchanged to its
   /// node's In call.
   /// </summary>
   System.Single logic_uScriptAct_Delay_Duration_10 = 3f;
   bool logic_uScriptAct_Delay_Immediate_10 = true;
   bool logic_uScriptAct_Delay_AfterDelay_10 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "AWA02_005";
   bool logic_uScriptAct_PlaySpeech_Out_11 = true;
   uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech( );
   System.String logic_uScriptAct_PlaySpeech_inSpeechID_12 = "AWA02_010.W";
   bool logic_uScriptAct_PlaySpeech_Out_12 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
   System.Single logic_uScriptAct_Delay_Duration_13 = 3f;
   bool logic_uScriptAct_Delay_Immediate_13 = true;
   bool logic_uScriptAct_Delay_AfterDelay_13 = true;
   uScriptAct_BulletTime logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14 = new uScriptAct_BulletTime( );
   System.Single logic_uScriptAct_BulletTime_Duration_14 = 10000f;
   bool logic_uScriptAct_BulletTime_Out_14 = true;
   uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_15 = new uScriptAct_Delay( );
   System.Single logic_uScriptAct_Delay_Duration_15 = 1f;
   bool logic_uScriptAct_Delay_Immediate_15 = true;
   bool logic_uScriptAct_Delay_AfterDelay_15 = true;
   
    public Script_AW02_08()
    {
    }
   
    /// <summary>
    /// Called from Start. It copies parentGameObject into both owner fields, finds or adds the
    /// battle event component on the parent, and subscribes the three battle handlers. Each branch
    /// runs when its owner field is still null or the registration flag is false.
    /// </summary>
    void SyncUnityHooks()
    {
       SyncEventListeners();
      if (Button_previous != this.Button ||  m_RegisteredForEvents == false)
      {
         Button_previous = this.Button;
      }
      if (null == owner_Connection_0 ||  m_RegisteredForEvents == false)
      {
         // Because of the null guard above, the owner is taken from the parent only once and then
         // kept. If the parent is null, no component is looked up and nothing is subscribed.
         owner_Connection_0 = parentGameObject;
         if (null != owner_Connection_0)
         {
            // GetComponent followed by AddComponent makes sure the parent carries the event
            // source. RegisterForUnityHooks and UnregisterEventListeners look up the same
            // component type, so all three act on one component.
            uScript_OnBattleStateChanged a_owner_Connection_0 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
            if (null == a_owner_Connection_0)
               {a_owner_Connection_0 = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();}
            if (null != a_owner_Connection_0)
            {
               // OnEnable adds these only once owner_Connection_0 is known, which is first set
               // here, and OnDisable removes them, so each battle event runs the chain once.
               a_owner_Connection_0.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
               a_owner_Connection_0.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
               a_owner_Connection_0.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
            }
         }
      }
      if (null == owner_Connection_6 ||  m_RegisteredForEvents == false)
      {
         // Set in the same call that first subscribes to battle events, so by the time any battle
         // chain reaches Relay_TurnOff_5, this field has already been assigned.
         owner_Connection_6 = parentGameObject;
      }
    }
   /// <summary>
   /// Called from OnEnable. It re-adds the three battle handlers only when the registration flag is
   /// false and owner_Connection_0 has already been set by SyncUnityHooks; otherwise it only
   /// resyncs Button_previous.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if (Button_previous != this.Button ||  m_RegisteredForEvents == false)
      {
         Button_previous = this.Button;
      }
      if (m_RegisteredForEvents == false  && null != owner_Connection_0)
      {
         uScript_OnBattleStateChanged b_owner_Connection_0 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
         if (null == b_owner_Connection_0)
            {b_owner_Connection_0 = owner_Connection_0.AddComponent<uScript_OnBattleStateChanged>();}
         if (null != b_owner_Connection_0)
         {
            b_owner_Connection_0.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
            b_owner_Connection_0.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
            b_owner_Connection_0.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
         }
      }
   }
   /// <summary>
   /// Called at the start of both sync methods and of every Update. It has no body, so those calls
   /// have no effect.
   /// </summary>
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Called from OnDisable. C# event removal matches delegates by target and method, so the new
   /// delegates created here detach the handlers added earlier. Nothing happens if
   /// owner_Connection_0 was never set or no longer has the component.
   /// </summary>
   void UnregisterEventListeners()
   {
      if (null != owner_Connection_0)
      {
         uScript_OnBattleStateChanged c_owner_Connection_0 = owner_Connection_0.GetComponent<uScript_OnBattleStateChanged>();
         if (null != c_owner_Connection_0)
         {
            c_owner_Connection_0.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_1);
            c_owner_Connection_0.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_1);
            c_owner_Connection_0.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_1);
         }
      }
   }
   
   /// <summary>
   /// Stores the parent for SyncUnityHooks and forwards it to each action node. It has to run
   /// before Start for the owner fields to receive a non-null object.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      
      
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.SetParent(g);
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_10.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.SetParent(g);
      logic_uScriptAct_Delay_uScriptAct_Delay_15.SetParent(g);}
   
   
   /// <summary>
   /// Connects the output events of the two toggle nodes and the three speech nodes to their relay
   /// methods. OnDestroy removes exactly these nine subscriptions.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
      // Speech completion drives the chain forward. FinishedPlaying on speeches 11 and 12
      // continues to the next step, while the relay for speech 9 is empty.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
   }
   
   /// <summary>
   /// Subscribes to battle events through SyncUnityHooks, then sets the flag so that OnEnable does
   /// not subscribe again until OnDisable clears it.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
        m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// The flag is set after RegisterForUnityHooks runs, so a second OnEnable with no OnDisable in
   /// between adds no extra handlers.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
        m_RegisteredForEvents = true;
   }
   
   /// <summary>
   /// Clearing the flag lets the next OnEnable resubscribe to the same owner_Connection_0.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
        m_RegisteredForEvents = false;
   }
   
   /// <summary>
   /// Polls each delay whose flag was raised by its Relay_In method. A flag stays true only while
   /// that delay's DrivenDelay() call keeps returning true, so a finished delay drops out of
   /// polling.
   /// </summary>
   public void Update()
   {
      SyncEventListeners();
      if (logic_uScriptAct_Delay_DrivenDelay_10 == true)
      {
         Relay_DrivenDelay_10();
      }
      if (logic_uScriptAct_Delay_DrivenDelay_13 == true)
      {
         Relay_DrivenDelay_13();
      }
      if (logic_uScriptAct_Delay_DrivenDelay_15 == true)
      {
         Relay_DrivenDelay_15();
      }}
   
   public void OnDestroy()
   {
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_7);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12); }
   
   
   
   /// <summary>
   /// Each battle handler stores e.Combatants before it relays, so the stored value always comes
   /// from the event that triggered the chain.
   /// </summary>
   void Instance_BattleStart_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
      Relay_BattleStart_1();
   }
   
   void Instance_BattleUpdate_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
      Relay_BattleUpdate_1();
   }
   
   void Instance_BattleEnd_1(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_1 = e.Combatants;
      Relay_BattleEnd_1();
   }
   
   /// <summary>
   /// The toggle nodes' output events lead to empty relays. The chain continues instead from the
   /// Out checks inside Relay_TurnOn_7 and its sibling methods.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_5(object o, System.EventArgs e)
   {
      Relay_OnOut_5();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_5(object o, System.EventArgs e)
   {
      Relay_OffOut_5();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_5(object o, System.EventArgs e)
   {
      Relay_ToggleOut_5();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e)
   {
      Relay_OnOut_7();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e)
   {
      Relay_OffOut_7();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e)
   {
      Relay_ToggleOut_7();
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
   
   /// <summary>
   /// Battle start enters the short chain: objective update 2, then delay 10, then speech 9.
   /// </summary>
   void Relay_BattleStart_1()
   {
      Relay_In_2();
   }
   
   /// <summary>
   /// A battle update only refreshes the stored Combatants value; no node runs.
   /// </summary>
   void Relay_BattleUpdate_1()
   {
   }
   
   /// <summary>
   /// Battle end enters the long chain: objective 3, speech 11, delay 13, bullet time, delay 15,
   /// speech 12, objective 4, Button on, parent off.
   /// </summary>
   void Relay_BattleEnd_1()
   {
      Relay_In_3();
   }
   
   void Relay_In_2()
   {
      // Every node call is followed by a read of its Out property, and the next step runs only if
      // Out is true after In returns. A node that leaves Out false stops the chain at this point.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.In(logic_uScriptAct_UpdateObjective_inObjectiveID_2, logic_uScriptAct_UpdateObjective_inState_2, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_2);
      bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_2.Out;
      if ( test_0 == true )
      {
         Relay_In_10();
      }
   }
   
   void Relay_In_3()
   {
      // Same shape as Relay_In_2 but with state Finished. It only starts speech 11; the rest of
      // the chain is driven by that speech finishing, not by this call.
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.In(logic_uScriptAct_UpdateObjective_inObjectiveID_3, logic_uScriptAct_UpdateObjective_inState_3, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_3);
      bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_3.Out;
      if ( test_0 == true )
      {
         Relay_In_11();
      }
   }
   
   /// <summary>
   /// Last objective step, reached when speech 12 finishes. It puts AW02_P_Obj6 in progress and
   /// then turns Button on.
   /// </summary>
   void Relay_In_4()
   {
      logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.In(logic_uScriptAct_UpdateObjective_inObjectiveID_4, logic_uScriptAct_UpdateObjective_inState_4, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_4);
      bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_4.Out;
      if ( test_0 == true )
      {
         Relay_TurnOn_7();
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
   
   /// <summary>
   /// Each ToggleGameObject_5 relay builds a new one-element array holding owner_Connection_6 and
   /// stores it in the target field before passing it to the node.
   /// </summary>
   void Relay_TurnOn_5()
   {
      List<GameObject> temp_gameobject_list_0 = new List<GameObject>();
      temp_gameobject_list_0.Add(owner_Connection_6);
      logic_uScriptAct_ToggleGameObject_Target_5 = temp_gameobject_list_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
   }
   
   void Relay_TurnOff_5()
   {
      List<GameObject> temp_gameobject_list_1 = new List<GameObject>();
      temp_gameobject_list_1.Add(owner_Connection_6);
      logic_uScriptAct_ToggleGameObject_Target_5 = temp_gameobject_list_1.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
   }
   
   void Relay_Toggle_5()
   {
      List<GameObject> temp_gameobject_list_2 = new List<GameObject>();
      temp_gameobject_list_2.Add(owner_Connection_6);
      logic_uScriptAct_ToggleGameObject_Target_5 = temp_gameobject_list_2.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5);
   }
   
   void Relay_OnOut_7()
   {
   }
   
   void Relay_OffOut_7()
   {
   }
   
   void Relay_ToggleOut_7()
   {
   }
   
   /// <summary>
   /// Turns Button on. If the node then reports Out as true, it switches the parent off through
   /// Relay_TurnOff_5.
   /// </summary>
   void Relay_TurnOn_7()
   {
      List<GameObject> temp_gameobject_list_3 = new List<GameObject>();
      if (Button_previous != this.Button ||  m_RegisteredForEvents == false)
      {
         Button_previous = this.Button;
      }
      
      // If Button is null, the array still has one element, and that element is null.
      temp_gameobject_list_3.Add(this.Button);
      logic_uScriptAct_ToggleGameObject_Target_7 = temp_gameobject_list_3.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_5();
      }
   }
   
   /// <summary>
   /// Relay_TurnOff_7 and Relay_Toggle_7 follow the same pattern with TurnOff and Toggle, and they
   /// also end in Relay_TurnOff_5.
   /// </summary>
   void Relay_TurnOff_7()
   {
      List<GameObject> temp_gameobject_list_4 = new List<GameObject>();
      if (Button_previous != this.Button ||  m_RegisteredForEvents == false)
      {
         Button_previous = this.Button;
      }
      
      temp_gameobject_list_4.Add(this.Button);
      logic_uScriptAct_ToggleGameObject_Target_7 = temp_gameobject_list_4.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_5();
      }
   }
   
   void Relay_Toggle_7()
   {
      List<GameObject> temp_gameobject_list_5 = new List<GameObject>();
      if (Button_previous != this.Button ||  m_RegisteredForEvents == false)
      {
         Button_previous = this.Button;
      }
      
      temp_gameobject_list_5.Add(this.Button);
      logic_uScriptAct_ToggleGameObject_Target_7 = temp_gameobject_list_5.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle(logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7);
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_5();
      }
   }
   
   /// <summary>
   /// Nothing follows speech 9, so the battle-start chain ends when that line finishes.
   /// </summary>
   void Relay_FinishedPlaying_9()
   {
   }
   
   void Relay_In_9()
   {
      // The inPlayFrom fields are never assigned, so every speech node receives null for where to
      // play from. The node writes the line's duration back through the out parameter.
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
   }
   
   /// <summary>
   /// Starts delay 10 and raises its polling flag before checking AfterDelay. If AfterDelay is
   /// already true when In returns, speech 9 starts at once; otherwise Update keeps calling
   /// Relay_DrivenDelay_10.
   /// </summary>
   void Relay_In_10()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_10.In(logic_uScriptAct_Delay_Duration_10);
      logic_uScriptAct_Delay_DrivenDelay_10 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_10.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_9();
      }
   }
   
   /// <summary>
   /// The flag takes the return value of DrivenDelay(), so polling stops once it returns false.
   /// Speech 9 starts on a frame where DrivenDelay() returns true and AfterDelay is also true.
   /// </summary>
   void Relay_DrivenDelay_10()
   {
      logic_uScriptAct_Delay_DrivenDelay_10 = logic_uScriptAct_Delay_uScriptAct_Delay_10.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_10 == true  && logic_uScriptAct_Delay_uScriptAct_Delay_10.AfterDelay == true )
      {
         Relay_In_9();
      }
   }
   
   /// <summary>
   /// The battle-end chain moves on to delay 13 when speech 11 finishes, not when Relay_In_11
   /// returns.
   /// </summary>
   void Relay_FinishedPlaying_11()
   {
      Relay_In_13();
   }
   
   void Relay_In_11()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
   }
   
   /// <summary>
   /// When speech 12 finishes, objective update 4 runs, which then switches the objects.
   /// </summary>
   void Relay_FinishedPlaying_12()
   {
      Relay_In_4();
   }
   
   void Relay_In_12()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In(logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12);
   }
   
   /// <summary>
   /// Uses the same immediate-or-polled pattern as Relay_In_10 with a duration of 3, leading to
   /// bullet time activation.
   /// </summary>
   void Relay_In_13()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
      logic_uScriptAct_Delay_DrivenDelay_13 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;
      if ( test_0 == true )
      {
         Relay_Activate_14();
      }
   }
   
   void Relay_DrivenDelay_13()
   {
      logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_13 == true  && logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay == true )
      {
         Relay_Activate_14();
      }
   }
   
   /// <summary>
   /// Passes Duration_14 unchanged and starts delay 15 if Out is true. Deactivate, Enable and
   /// Disable below have the same shape and the same follow-up step.
   /// </summary>
   void Relay_Activate_14()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Activate(logic_uScriptAct_BulletTime_Duration_14);
      bool test_0 = logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Out;
      if ( test_0 == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_Deactivate_14()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Deactivate(logic_uScriptAct_BulletTime_Duration_14);
      bool test_0 = logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Out;
      if ( test_0 == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_Enable_14()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Enable(logic_uScriptAct_BulletTime_Duration_14);
      bool test_0 = logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Out;
      if ( test_0 == true )
      {
         Relay_In_15();
      }
   }
   
   void Relay_Disable_14()
   {
      logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Disable(logic_uScriptAct_BulletTime_Duration_14);
      bool test_0 = logic_uScriptAct_BulletTime_uScriptAct_BulletTime_14.Out;
      if ( test_0 == true )
      {
         Relay_In_15();
      }
   }
   
   /// <summary>
   /// Delay 15, with a duration of 1, sits between bullet time and speech 12 and uses the same
   /// immediate-or-polled pattern as delay 10.
   /// </summary>
   void Relay_In_15()
   {
      logic_uScriptAct_Delay_uScriptAct_Delay_15.In(logic_uScriptAct_Delay_Duration_15);
      logic_uScriptAct_Delay_DrivenDelay_15 = true;
      bool test_0 = logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay;
      if ( test_0 == true )
      {
         Relay_In_12();
      }
   }
   
   /// <summary>
   /// Polled from Update. It starts speech 12 on the frame where DrivenDelay() returns true and
   /// AfterDelay is true.
   /// </summary>
   void Relay_DrivenDelay_15()
   {
      logic_uScriptAct_Delay_DrivenDelay_15 = logic_uScriptAct_Delay_uScriptAct_Delay_15.DrivenDelay();
      if (logic_uScriptAct_Delay_DrivenDelay_15 == true  && logic_uScriptAct_Delay_uScriptAct_Delay_15.AfterDelay == true )
      {
         Relay_In_12();
      }
   }
}
