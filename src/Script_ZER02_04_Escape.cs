/*
 * Plays a fixed chain of speech lines the first time the owning object reports a battle start or
 * update, then hands control to other objects once the chain ends. SetParent stores the owner and
 * passes it to every logic node. Start or OnEnable attach the battle handlers to a
 * uScript_OnBattleStateChanged component on that owner, adding the component if it is missing.
 * Battle events reach Relay_In_20, which checks the once-only flag local_Started_System_Boolean,
 * starts the first speech and sets the flag. Each speech node's FinishedPlaying event, wired in
 * Awake, starts the next speech. After the last one, an enable event goes to EnableSurvive, the
 * owner may be turned off, and EnableSurviveScript is turned on.
 */
using System;
using System.Collections.Generic;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

[System.Serializable]
public class Script_ZER02_04_Escape : uScriptLogic
{
   /// <summary>
   /// Set only by SetParent and copied into owner_Connection_0 by SyncUnityHooks. SetParent
   /// therefore has to run before Start for the battle handlers to be attached to this object.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True between Start or OnEnable and the next OnDisable. RegisterForUnityHooks subscribes only
   /// while it is false, and SyncUnityHooks rebinds while it is false or while the owner is unset.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Once-only flag for the speech chain. Relay_In_20 starts the chain only when the compare node
   /// reports False for it, and Relay_True_19 sets it right after that, so later battle events pass
   /// true into the node. Only Relay_False_19 would clear it.
   /// </summary>
   bool local_Started_System_Boolean = false;
   // pointer to script instanced logic
      UnityEngine.GameObject owner_Connection_0 = default(UnityEngine.GameObject);
      /// <summary>
      /// Each speech node has its own inPlayFrom field, left at null and never assigned in this
      /// class, and its own SpeechDuration field that only receives the node's out value.
      /// </summary>
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_1 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_1;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_3;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_4;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_5;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_7;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_8;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_9 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_9;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_10 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_10;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_11;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_12 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_12;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_13 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_13;
      UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_14 = default(UnityEngine.GameObject);
      float logic_uScriptAct_PlaySpeech_SpeechDuration_14;
      /// <summary>
      /// Output slot of the SetBool node. Relay_True_19 and Relay_False_19 copy it into
      /// local_Started_System_Boolean right after the node writes it.
      /// </summary>
      bool logic_uScriptAct_SetBool_Target_19 = false;
      uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20 = new uScriptCon_CompareBool();
      /// <summary>
      /// Input slot of the compare node. Relay_In_20 refreshes it from local_Started_System_Boolean
      /// on every call, so the node is always fed the current flag.
      /// </summary>
      bool logic_uScriptCon_CompareBool_Bool_20 = false;
      bool logic_uScriptCon_CompareBool_True_20 = true;
      bool logic_uScriptCon_CompareBool_False_20 = true;
      /// <summary>
      /// Overwritten with e.Combatants by each of the three battle handlers, so it holds the value
      /// from the latest battle event of any kind.
      /// </summary>
      int event_UnityEngine_GameObject_Combatants_6;
      /// <summary>
      /// Each speech node is a separate instance with its own FinishedPlaying event. The play order
      /// comes only from which Relay_FinishedPlaying method calls which Relay_In.
      /// </summary>
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1 = new uScriptAct_PlaySpeech();
      /// <summary>
      /// Each speech ID is passed unchanged to its node's In. The node indices skip 2 and 6 because
      /// those numbers belong to the owner toggle node and the battle event node.
      /// </summary>
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_1 = "ZER02_006";
      bool logic_uScriptAct_PlaySpeech_Out_1 = true;
      /// <summary>
      /// Node 2 acts on the owner object itself. Its target array is filled from owner_Connection_0
      /// at call time.
      /// </summary>
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2 = new uScriptAct_ToggleGameObject();
      /// <summary>
      /// Rebuilt from owner_Connection_0 as a one-element array on every node 2 relay, so this
      /// empty initial value is replaced before any node call.
      /// </summary>
      UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_2 = new UnityEngine.GameObject[] {};
      System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_2 = true;
      bool logic_uScriptAct_ToggleGameObject_Out_2 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "ZER02_007.W";
      bool logic_uScriptAct_PlaySpeech_Out_3 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "ZER02_007";
      bool logic_uScriptAct_PlaySpeech_Out_4 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER02_008.W";
      bool logic_uScriptAct_PlaySpeech_Out_5 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_7 = "ZER02_008";
      bool logic_uScriptAct_PlaySpeech_Out_7 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER02_009.W";
      bool logic_uScriptAct_PlaySpeech_Out_8 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_9 = "ZER02_009";
      bool logic_uScriptAct_PlaySpeech_Out_9 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_10 = "ZER02_010.W";
      bool logic_uScriptAct_PlaySpeech_Out_10 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "ZER02_010";
      bool logic_uScriptAct_PlaySpeech_Out_11 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_12 = "ZER02_011.W";
      bool logic_uScriptAct_PlaySpeech_Out_12 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_13 = "ZER02_011";
      bool logic_uScriptAct_PlaySpeech_Out_13 = true;
      uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14 = new uScriptAct_PlaySpeech();
      System.String logic_uScriptAct_PlaySpeech_inSpeechID_14 = "ZER02_012.W";
      bool logic_uScriptAct_PlaySpeech_Out_14 = true;
      /// <summary>
      /// Node 16 sends a behavior event to the EnableSurvive objects. Its Out property, read after
      /// each send, decides whether the owner is turned off.
      /// </summary>
      uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16 = new uScriptAct_SendBehaviorEventToTarget();
      /// <summary>
      /// Replaced with a fresh copy of EnableSurvive before every send call on node 16.
      /// </summary>
      UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = new UnityEngine.GameObject[] {};
      /// <summary>
      /// Passed as inToChildren on every send, asking the node to include the targets' children.
      /// </summary>
      System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16 = true;
      bool logic_uScriptAct_SendBehaviorEventToTarget_Out_16 = true;
      /// <summary>
      /// Node 17 turns the EnableSurviveScript objects on, off or toggles them.
      /// </summary>
      uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17 = new uScriptAct_ToggleGameObject();
      /// <summary>
      /// Replaced with a fresh copy of EnableSurviveScript before every toggle call on node 17.
      /// </summary>
      UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_17 = new UnityEngine.GameObject[] {};
      System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_17 = true;
      bool logic_uScriptAct_ToggleGameObject_Out_17 = true;
      /// <summary>
      /// Node 19 writes the once-only flag through an out parameter, and node 20 compares it.
      /// </summary>
      uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_19 = new uScriptAct_SetBool();
      bool logic_uScriptAct_SetBool_Out_19 = true;
      bool logic_uScriptAct_SetBool_SetTrue_19 = true;
      bool logic_uScriptAct_SetBool_SetFalse_19 = true;
      
   
   /// <summary>
   /// Targets for the behavior event sent after the last speech, filled in the inspector or by
   /// other code. When left empty, the send receives an empty array. A null value makes
   /// List.AddRange throw ArgumentNullException inside the send relays.
   /// </summary>
   public UnityEngine.GameObject[] EnableSurvive = new UnityEngine.GameObject[] {};
   /// <summary>
   /// Objects turned on by Relay_TurnOn_17 after the last speech. The empty default behaves the
   /// same way, and a null value also makes List.AddRange throw ArgumentNullException.
   /// </summary>
   public UnityEngine.GameObject[] EnableSurviveScript = new UnityEngine.GameObject[] {};
   
   
   /// <summary>
   /// Binding path used at Start. It copies parentGameObject into owner_Connection_0 and subscribes
   /// the three battle handlers on the owner's uScript_OnBattleStateChanged, creating that
   /// component when GetComponent finds none. With a null parent nothing is subscribed, yet Start
   /// still marks the events as registered afterwards.
   /// </summary>
   void SyncUnityHooks()
   {
      // unity hook support 
      SyncEventListeners();
      // This rebinds when either the owner is missing or the events are not registered yet, so a
      // Start that follows OnEnable enters here because the owner is still null.
      if ((null == owner_Connection_0 || false == m_RegisteredForEvents)) 
      {
         // Reassigned on every pass through this branch, so a later SetParent takes effect here
         // only while the condition above holds.
         owner_Connection_0 = parentGameObject;
         if (null != owner_Connection_0)
         {
            // add listener support for script instanced feature 
            uScript_OnBattleStateChanged listener_uScript_OnBattleStateChanged_owner_Connection_0 = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent(typeof(uScript_OnBattleStateChanged));
            // AddComponent runs only when the owner has no listener yet, so an existing listener
            // is reused instead of a second one being added.
            if (null == listener_uScript_OnBattleStateChanged_owner_Connection_0)
            {
                listener_uScript_OnBattleStateChanged_owner_Connection_0 = (uScript_OnBattleStateChanged)owner_Connection_0.AddComponent(typeof(uScript_OnBattleStateChanged));
            }
            if (null != listener_uScript_OnBattleStateChanged_owner_Connection_0)
            {
               // OnEnable ran before Start with no owner yet and subscribed nothing, so these +=
               // lines add the only copy of each handler. The once-only flag in Relay_In_20 keeps
               // repeated battle events from playing the chain twice.
               listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
               listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
               listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
            }
         }
      }
   }
   
   /// <summary>
   /// Binding path used by OnEnable. It subscribes only when the owner is already known and the
   /// flag says unsubscribed, which after Start means re-enabling after an OnDisable. Like
   /// SyncUnityHooks, it adds the listener component when it is missing.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ((false == m_RegisteredForEvents && null != owner_Connection_0))
      {
         // add listener support for script instanced feature 
         uScript_OnBattleStateChanged listener_uScript_OnBattleStateChanged_owner_Connection_0 = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent(typeof(uScript_OnBattleStateChanged));
         if (null == listener_uScript_OnBattleStateChanged_owner_Connection_0)
         {
             listener_uScript_OnBattleStateChanged_owner_Connection_0 = (uScript_OnBattleStateChanged)owner_Connection_0.AddComponent(typeof(uScript_OnBattleStateChanged));
         }
         if (null != listener_uScript_OnBattleStateChanged_owner_Connection_0)
         {
            listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
            listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
            listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
         }
      }
   }
   
   void SyncEventListeners()
   {
   }
   
   /// <summary>
   /// Detaches the three battle handlers from the owner's listener. Removing them with new delegate
   /// instances works because C# delegates compare equal when their target and method match. It
   /// only looks the listener up and never adds one, so with no owner or no listener it does
   /// nothing.
   /// </summary>
   void UnregisterEventListeners()
   {
      // unregister event listeners
      if (null != owner_Connection_0)
      {
         uScript_OnBattleStateChanged listener_uScript_OnBattleStateChanged_owner_Connection_0 = (uScript_OnBattleStateChanged)owner_Connection_0.GetComponent(typeof(uScript_OnBattleStateChanged));
         if (null != listener_uScript_OnBattleStateChanged_owner_Connection_0)
         {
            listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_6);
            listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_6);
            listener_uScript_OnBattleStateChanged_owner_Connection_0.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_6);
         }
      }
   }
   
   /// <summary>
   /// Stores the owner for SyncUnityHooks and hands the same object to all seventeen logic nodes.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g) 
   {
      parentGameObject = g;
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.SetParent(g);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_19.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20.SetParent(g);}
   
   
   /// <summary>
   /// Wires every speech node's FinishedPlaying event, and the OnOut, OffOut and ToggleOut events
   /// of both toggle nodes, to this class's forwarding handlers. This runs once per instance here
   /// and is undone in OnDestroy, so these subscriptions stay in place through OnDisable, unlike
   /// the battle handlers.
   /// </summary>
   public void Awake()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);}
   
   /// <summary>
   /// Runs SyncUnityHooks before marking the events registered. Reversing that order would leave
   /// only the null-owner test to allow the first binding.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      
      m_RegisteredForEvents = true;}
   
   /// <summary>
   /// Marks the events registered even when RegisterForUnityHooks subscribed nothing, which is why
   /// SyncUnityHooks also tests for a null owner.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      
      m_RegisteredForEvents = true;}
   
   /// <summary>
   /// Removes only the battle handlers. The node events wired in Awake stay attached until
   /// OnDestroy.
   /// </summary>
   public void OnDisable()
   {
      UnregisterEventListeners();
      
      m_RegisteredForEvents = false;}
   
   public void Update()
   {
      SyncEventListeners();
   }
   
   /// <summary>
   /// Mirrors Awake, removing each node subscription with a fresh delegate that compares equal to
   /// the one that was added.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_1);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_2);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_2);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_3);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_4);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_7);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_9);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_10);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_12);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_13);
      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_14);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_17);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_17);}
   
   /// <summary>
   /// Copies the event's Combatants into the shared field before relaying. BattleStart and
   /// BattleUpdate both lead to Relay_In_20, so whichever arrives first while the flag is false
   /// starts the chain.
   /// </summary>
   void Instance_BattleStart_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      {
         {
            // convert all existing values and expose with alternate names 
            event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
         }
      }
      Relay_BattleStart_6();
   }
   
   /// <summary>
   /// Same as the start handler. An update that arrives after the chain has begun feeds true into
   /// the gate.
   /// </summary>
   void Instance_BattleUpdate_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      {
         {
            // convert all existing values and expose with alternate names 
            event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
         }
      }
      Relay_BattleUpdate_6();
   }
   
   /// <summary>
   /// Records Combatants like the other two handlers, but Relay_BattleEnd_6 has no body, so a
   /// battle end neither starts nor stops the chain.
   /// </summary>
   void Instance_BattleEnd_6(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      {
         {
            // convert all existing values and expose with alternate names 
            event_UnityEngine_GameObject_Combatants_6 = e.Combatants;
         }
      }
      Relay_BattleEnd_6();
   }
   
   /// <summary>
   /// Each FinishedPlaying handler forwards to its Relay_FinishedPlaying method, which starts the
   /// next speech node.
   /// </summary>
   void uScriptAct_PlaySpeech_FinishedPlaying_1(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_1();
   }
   
   /// <summary>
   /// Forwarders for node 2's outputs. The relays they call are empty, so turning the owner off
   /// leads to no further step.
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
   
   void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_3();
   }
   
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
   
   void uScriptAct_PlaySpeech_FinishedPlaying_9(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_9();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_10(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_10();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_11();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_12(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_12();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_13(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_13();
   }
   
   void uScriptAct_PlaySpeech_FinishedPlaying_14(object o, System.EventArgs e)
   {
      Relay_FinishedPlaying_14();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_17(object o, System.EventArgs e)
   {
      Relay_OnOut_17();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_17(object o, System.EventArgs e)
   {
      Relay_OffOut_17();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_17(object o, System.EventArgs e)
   {
      Relay_ToggleOut_17();
   }
   
   /// <summary>
   /// Links speech 1 to speech 3. Together with the other FinishedPlaying relays this forms the
   /// chain 1, 3, 4, 5, 7, 8, 9, 10, 11, 12, 13, 14.
   /// </summary>
   void Relay_FinishedPlaying_1()
   {
      Relay_In_3();
   }
   
   /// <summary>
   /// Starts the first speech and is reached only from the False branch of Relay_In_20.
   /// </summary>
   void Relay_In_1()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_1.In(logic_uScriptAct_PlaySpeech_inSpeechID_1, logic_uScriptAct_PlaySpeech_inPlayFrom_1, out logic_uScriptAct_PlaySpeech_SpeechDuration_1);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_1 available but discarded 
      }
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
   
   /// <summary>
   /// Builds a one-element target array from owner_Connection_0 at call time, so it uses whatever
   /// owner SyncUnityHooks set. If the owner is still null, the array holds a single null entry.
   /// </summary>
   void Relay_TurnOn_2()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.Add(owner_Connection_0);
         logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOn(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
   }
   
   /// <summary>
   /// Reached from the node 16 send relays when the node's Out is true. The owner is the only
   /// target, and DeactivateChildren_2, which is true, is passed along.
   /// </summary>
   void Relay_TurnOff_2()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.Add(owner_Connection_0);
         logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.TurnOff(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
   }
   
   /// <summary>
   /// Builds the targets the same way as Relay_TurnOn_2 but calls Toggle on node 2.
   /// </summary>
   void Relay_Toggle_2()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.Add(owner_Connection_0);
         logic_uScriptAct_ToggleGameObject_Target_2 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_2.Toggle(logic_uScriptAct_ToggleGameObject_Target_2, logic_uScriptAct_ToggleGameObject_DeactivateChildren_2);
   }
   
   void Relay_FinishedPlaying_3()
   {
      Relay_In_4();
   }
   
   /// <summary>
   /// Each speech Relay_In passes its own ID and a null inPlayFrom to its node. The chain advances
   /// only when that node later raises FinishedPlaying, because nothing else in this class calls
   /// the next Relay_In.
   /// </summary>
   void Relay_In_3()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_3 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_4()
   {
      Relay_In_5();
   }
   
   void Relay_In_4()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_4 available but discarded 
      }
   }
   
   /// <summary>
   /// Index 6 is the battle event node, so speech 5 hands off directly to speech 7.
   /// </summary>
   void Relay_FinishedPlaying_5()
   {
      Relay_In_7();
   }
   
   void Relay_In_5()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_5 available but discarded 
      }
   }
   
   /// <summary>
   /// BattleStart and BattleUpdate share the same gate, so the chain can begin on an update if no
   /// start event arrived while the handlers were attached.
   /// </summary>
   void Relay_BattleStart_6()
   {
      Relay_In_20();
   }
   
   void Relay_BattleUpdate_6()
   {
      Relay_In_20();
   }
   
   void Relay_BattleEnd_6()
   {
   }
   
   void Relay_FinishedPlaying_7()
   {
      Relay_In_8();
   }
   
   void Relay_In_7()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_7 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_8()
   {
      Relay_In_9();
   }
   
   void Relay_In_8()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_8 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_9()
   {
      Relay_In_10();
   }
   
   void Relay_In_9()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_9.In(logic_uScriptAct_PlaySpeech_inSpeechID_9, logic_uScriptAct_PlaySpeech_inPlayFrom_9, out logic_uScriptAct_PlaySpeech_SpeechDuration_9);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_9 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_10()
   {
      Relay_In_11();
   }
   
   void Relay_In_10()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_10.In(logic_uScriptAct_PlaySpeech_inSpeechID_10, logic_uScriptAct_PlaySpeech_inPlayFrom_10, out logic_uScriptAct_PlaySpeech_SpeechDuration_10);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_10 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_11()
   {
      Relay_In_12();
   }
   
   void Relay_In_11()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_11 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_12()
   {
      Relay_In_13();
   }
   
   void Relay_In_12()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_12.In(logic_uScriptAct_PlaySpeech_inSpeechID_12, logic_uScriptAct_PlaySpeech_inPlayFrom_12, out logic_uScriptAct_PlaySpeech_SpeechDuration_12);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_12 available but discarded 
      }
   }
   
   void Relay_FinishedPlaying_13()
   {
      Relay_In_14();
   }
   
   void Relay_In_13()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_13.In(logic_uScriptAct_PlaySpeech_inSpeechID_13, logic_uScriptAct_PlaySpeech_inPlayFrom_13, out logic_uScriptAct_PlaySpeech_SpeechDuration_13);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_13 available but discarded 
      }
   }
   
   /// <summary>
   /// End of the chain. The enable event goes to EnableSurvive first, which may turn the owner off
   /// through Relay_TurnOff_2. EnableSurviveScript is turned on afterwards, in the same method once
   /// the first call returns.
   /// </summary>
   void Relay_FinishedPlaying_14()
   {
      Relay_SendMessageEnableEvent_16();
      Relay_TurnOn_17();
   }
   
   void Relay_In_14()
   {
      {
         logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_14.In(logic_uScriptAct_PlaySpeech_inSpeechID_14, logic_uScriptAct_PlaySpeech_inPlayFrom_14, out logic_uScriptAct_PlaySpeech_SpeechDuration_14);
         // logic_uScriptAct_PlaySpeech_SpeechDuration_14 available but discarded 
      }
   }
   
   /// <summary>
   /// All eight send relays follow one pattern: copy EnableSurvive into the target array, call the
   /// node's matching Send method with children included, then read the node's Out property and
   /// turn the owner off when it is true. The chain calls the enable variant from
   /// Relay_FinishedPlaying_14.
   /// </summary>
   void Relay_SendMessageOnEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      // The owner is turned off only when the node's Out reads true after the send.
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   void Relay_SendMessageOffEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   void Relay_SendMessageToggleEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   void Relay_SendMessageOneShotEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   void Relay_SendMessageTriggerEnterEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   void Relay_SendMessageTriggerLeaveEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   /// <summary>
   /// EnableSurvive is copied into a new array on every call, so the node receives the array
   /// contents as they are at that moment.
   /// </summary>
   void Relay_SendMessageEnableEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   void Relay_SendMessageDisableEvent_16()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurvive);
         logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16 = list.ToArray();
      }
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_16, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_16);
      bool test = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_16.Out;
      if (test == true)
      {
         Relay_TurnOff_2();
      }
   }
   
   /// <summary>
   /// Forwarded outputs of node 17 land in empty relays, so turning on EnableSurviveScript is the
   /// last step this graph takes.
   /// </summary>
   void Relay_OnOut_17()
   {
   }
   
   void Relay_OffOut_17()
   {
   }
   
   void Relay_ToggleOut_17()
   {
   }
   
   /// <summary>
   /// Turns on a fresh copy of EnableSurviveScript with DeactivateChildren_17 set to true. An empty
   /// EnableSurviveScript is passed to the node as an empty array.
   /// </summary>
   void Relay_TurnOn_17()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurviveScript);
         logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOn(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
   }
   
   /// <summary>
   /// Copies the targets the same way as Relay_TurnOn_17 but calls TurnOff on node 17.
   /// </summary>
   void Relay_TurnOff_17()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurviveScript);
         logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.TurnOff(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
   }
   
   /// <summary>
   /// Copies the targets the same way as Relay_TurnOn_17 but calls Toggle on node 17.
   /// </summary>
   void Relay_Toggle_17()
   {
      {
         System.Collections.Generic.List<UnityEngine.GameObject> list = new System.Collections.Generic.List<UnityEngine.GameObject>();
         list.AddRange(this.EnableSurviveScript);
         logic_uScriptAct_ToggleGameObject_Target_17 = list.ToArray();
      }
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_17.Toggle(logic_uScriptAct_ToggleGameObject_Target_17, logic_uScriptAct_ToggleGameObject_DeactivateChildren_17);
   }
   
   /// <summary>
   /// Sets the once-only flag through the SetBool node's out parameter and then copies it into
   /// local_Started_System_Boolean. It is called right after the first speech starts.
   /// </summary>
   void Relay_True_19()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_19.True(out logic_uScriptAct_SetBool_Target_19);
      {
         local_Started_System_Boolean = logic_uScriptAct_SetBool_Target_19;
      }
   }
   
   /// <summary>
   /// Counterpart that writes false into the flag through the node. This would let Relay_In_20
   /// start the chain again on the next battle start or update.
   /// </summary>
   void Relay_False_19()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_19.False(out logic_uScriptAct_SetBool_Target_19);
      {
         local_Started_System_Boolean = logic_uScriptAct_SetBool_Target_19;
      }
   }
   
   /// <summary>
   /// Gate for the chain: it loads the flag into the compare node, calls In, then reads the node's
   /// False output. Example: on the first BattleStart the flag is false, so false goes in; when
   /// False reads true, speech 1 starts and Relay_True_19 sets the flag, and a later BattleUpdate
   /// then feeds true into the node.
   /// </summary>
   void Relay_In_20()
   {
      logic_uScriptCon_CompareBool_Bool_20 = local_Started_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20.In(logic_uScriptCon_CompareBool_Bool_20);
      bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_20.False;
      if (test == true)
      {
         Relay_In_1();
         // Set after speech 1 starts, so the flag records that the chain has begun, not that it
         // has finished. The remaining speeches advance through FinishedPlaying no matter what the
         // flag holds.
         Relay_True_19();
      }
   }
   
}
