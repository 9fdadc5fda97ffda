/*
 * Reacts to battle-state events on its host GameObject. Battle start and battle update events pass
 * a stored flag through a compare node. On that node's False output, the flag is set, the
 * TurnOffField objects are switched off, and an enable event goes to the TurnOnSecondZombiesDoor
 * objects and their children. A battle end event switches on the TurnOnThirdZombies objects and
 * then switches off the host GameObject itself. The host arrives through SetParent and becomes the
 * event owner in Start; OnEnable, Start and OnDisable add and remove the three battle handlers on
 * it, guarded by m_RegisteredForEvents.
 */
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled","")]
public class Script_ZER03_04a_Survive : uScriptLogic
{
   /// <summary>
   /// Host GameObject given by SetParent. Start copies it into owner_Connection_2, which the battle
   /// hooks and the self-toggle relays use.
   /// </summary>
   GameObject parentGameObject;
   uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set true by OnEnable or Start and false by OnDisable. While it is true, RegisterForUnityHooks
   /// adds nothing, so an OnEnable that follows Start without an OnDisable between them cannot
   /// attach the handlers a second time.
   /// </summary>
   bool m_RegisteredForEvents = false;

   /// <summary>
   /// Called once from Start. It binds owner_Connection_2 to the host, then finds or adds the
   /// battle-state component on it and subscribes the three battle handlers.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // On the first enable, OnEnable runs before Start while owner_Connection_2 is still null,
      // so RegisterForUnityHooks subscribes nothing. When Start reaches this check, the null owner
      // lets it in and the handlers are added once on the listener.
      if(null == owner_Connection_2 || m_RegisteredForEvents == false)
      {
         // The owner is assigned only here, so until Start has run every path that reads
         // owner_Connection_2 sees null.
         owner_Connection_2 = parentGameObject;
         if(null != owner_Connection_2)
         {
            uScript_OnBattleStateChanged logicNode;
            logicNode = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
            if(null == logicNode){
               // AddComponent ensures a battle-state source exists, so the handlers have something
               // to attach to even when the host was set up without one.
               logicNode = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>();
            }
            if(null != logicNode){
                        logicNode.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
                        logicNode.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
                        logicNode.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
            }
         }
      }
   }
   /// <summary>
   /// Called from OnEnable. It subscribes only when the flag is false and the owner is already set,
   /// which is the situation on a re-enable after OnDisable; it puts back the handlers that
   /// UnregisterEventListeners removed.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if(!m_RegisteredForEvents)
      {
         if(null != owner_Connection_2)
         {
            uScript_OnBattleStateChanged logicNode;
            logicNode = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
            if(null == logicNode){
               logicNode = owner_Connection_2.AddComponent<uScript_OnBattleStateChanged>();
            }
            if(null != logicNode){
                        logicNode.BattleStart += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
                        logicNode.BattleUpdate += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
                        logicNode.BattleEnd += new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
            }
         }
      }
   }
   /// <summary>
   /// Has an empty body, so the calls to it from Update and from both hook methods do nothing.
   /// </summary>
   void SyncEventListeners()
   {
   }
   /// <summary>
   /// Called from OnDisable. Removing a freshly built delegate works because C# delegate removal
   /// matches on target and method rather than on the delegate instance. GetComponent is used
   /// without AddComponent, so a host with no battle-state component is left alone.
   /// </summary>
   void UnregisterEventListeners()
   {
      if(null != owner_Connection_2)
      {
         uScript_OnBattleStateChanged logicNode;
         logicNode = owner_Connection_2.GetComponent<uScript_OnBattleStateChanged>();
         if(null != logicNode){
                        logicNode.BattleStart -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleStart_4);
                        logicNode.BattleUpdate -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleUpdate_4);
                        logicNode.BattleEnd -= new uScript_OnBattleStateChanged.uScriptEventHandler(Instance_BattleEnd_4);
         }
      }
   }
   /// <summary>
   /// Records the host and hands it to each of the six nodes. The component calls this in Awake,
   /// which runs before the OnEnable and Start that read parentGameObject.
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
   }

   /// <summary>
   /// Wires the On, Off and Toggle outputs of toggle nodes 7, 8 and 11 to their relay handlers;
   /// OnDestroy removes the same nine subscriptions.
   /// </summary>
   public void Awake() {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut += uScriptAct_ToggleGameObject_OnOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut += uScriptAct_ToggleGameObject_OffOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut += uScriptAct_ToggleGameObject_OnOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut += uScriptAct_ToggleGameObject_OffOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut += uScriptAct_ToggleGameObject_OnOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut += uScriptAct_ToggleGameObject_OffOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_11;
   }
   public void Start()
   {
      SyncUnityHooks();
      // Setting the flag after the sync means a later OnEnable skips registration until OnDisable
      // clears the flag again.
      m_RegisteredForEvents = true;
   }
   public void OnEnable()
   {
      RegisterForUnityHooks();
      // Set even when the owner was still null and nothing was subscribed; Start's null-owner
      // check is what lets the first registration through.
      m_RegisteredForEvents = true;
   }
   public void OnDisable()
   {
      // Clearing the flag after unsubscribing lets the next OnEnable subscribe again, so one set
      // of handlers is attached while the graph is enabled.
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   public void Update()
   {
      SyncEventListeners();
   }
   public void OnDestroy() {
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OnOut -= uScriptAct_ToggleGameObject_OnOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.OffOut -= uScriptAct_ToggleGameObject_OffOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_7;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OnOut -= uScriptAct_ToggleGameObject_OnOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.OffOut -= uScriptAct_ToggleGameObject_OffOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_8;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OnOut -= uScriptAct_ToggleGameObject_OnOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.OffOut -= uScriptAct_ToggleGameObject_OffOut_11;
        logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_11;
   }
   //Auto-generated Events
   void Instance_BattleStart_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      // Each of the three battle handlers stores the Combatants value from its arguments before
      // relaying, so the field holds the value from the most recent battle event of any kind.
      event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
      // Start and update both lead to the same compare step in Relay_In_6.
      Relay_BattleStart_4();
   }
   
   void Instance_BattleUpdate_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
      Relay_BattleUpdate_4();
   }
   
   void Instance_BattleEnd_4(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
   {
      event_UnityEngine_GameObject_Combatants_4 = e.Combatants;
      // Battle end takes its own path, beginning at Relay_TurnOn_8, and does not consult the
      // stored flag.
      Relay_BattleEnd_4();
   }
   
   /// <summary>
   /// The outputs of the three toggle nodes are routed to relay methods with empty bodies, so these
   /// handlers cause no further action.
   /// </summary>
   void uScriptAct_ToggleGameObject_OnOut_7(object o, System.EventArgs e) {
        Relay_OnOut_7();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_7(object o, System.EventArgs e) {
        Relay_OffOut_7();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_7(object o, System.EventArgs e) {
        Relay_ToggleOut_7();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_8(object o, System.EventArgs e) {
        Relay_OnOut_8();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_8(object o, System.EventArgs e) {
        Relay_OffOut_8();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_8(object o, System.EventArgs e) {
        Relay_ToggleOut_8();
   }
   
   void uScriptAct_ToggleGameObject_OnOut_11(object o, System.EventArgs e) {
        Relay_OnOut_11();
   }
   
   void uScriptAct_ToggleGameObject_OffOut_11(object o, System.EventArgs e) {
        Relay_OffOut_11();
   }
   
   void uScriptAct_ToggleGameObject_ToggleOut_11(object o, System.EventArgs e) {
        Relay_ToggleOut_11();
   }
   //Auto-generated Event Ends
   //Variables
      public GameObject[] TurnOffField = new GameObject[]{};
      /// <summary>
      /// Target of the enable event sent after TurnOffField is switched off. Like the other two
      /// arrays it starts empty, so with nothing assigned the node calls receive zero targets.
      /// </summary>
      public GameObject[] TurnOnSecondZombiesDoor = new GameObject[]{};
      /// <summary>
      /// Switched on when the battle ends, just before the host is switched off.
      /// </summary>
      public GameObject[] TurnOnThirdZombies = new GameObject[]{};
   uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0 = new uScriptAct_SendBehaviorEventToTarget( );
   GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = new GameObject[]{};
   /// <summary>
   /// True makes the behavior events reach the targets' children as well.
   /// </summary>
   bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 = true;
   bool logic_uScriptAct_SendBehaviorEventToTarget_Out_0 = true;
   /// <summary>
   /// Flag read by Relay_In_6 and written only by the SetBool relays; it starts false.
   /// </summary>
   bool local_battleStarted_System_Boolean = false;
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6 = new uScriptCon_CompareBool( );
   bool logic_uScriptCon_CompareBool_Bool_6 = true;
   bool logic_uScriptCon_CompareBool_True_6 = true;
   bool logic_uScriptCon_CompareBool_False_6 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_7 = new GameObject[]{};
   /// <summary>
   /// Passed as the children flag to every call on toggle node 7.
   /// </summary>
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 = true;
   bool logic_uScriptAct_ToggleGameObject_Out_7 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_8 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 = true;
   bool logic_uScriptAct_ToggleGameObject_Out_8 = true;
   /// <summary>
   /// Null until Start. The relays for toggle node 11 wrap it in a one-element array, so they act
   /// on the host itself.
   /// </summary>
   GameObject owner_Connection_2 = null;
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_10 = new uScriptAct_SetBool( );
   bool logic_uScriptAct_SetBool_Target_10 = true;
   bool logic_uScriptAct_SetBool_Out_10 = true;
   /// <summary>
   /// SetTrue and SetFalse are never passed to the SetBool node; Relay_True_10 and Relay_False_10
   /// call its True and False methods directly.
   /// </summary>
   bool logic_uScriptAct_SetBool_SetTrue_10 = true;
   bool logic_uScriptAct_SetBool_SetFalse_10 = true;
   uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11 = new uScriptAct_ToggleGameObject( );
   GameObject[] logic_uScriptAct_ToggleGameObject_Target_11 = new GameObject[]{};
   bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 = true;
   bool logic_uScriptAct_ToggleGameObject_Out_11 = true;
   /// <summary>
   /// Last Combatants value from a battle event; starts at 0.
   /// </summary>
   int event_UnityEngine_GameObject_Combatants_4 = 0;
   
   //Functions
   void Relay_SendMessageOnEvent_0()
   {
      // The eight send relays follow one pattern: copy TurnOnSecondZombiesDoor into a new array
      // and pass it with the children flag. List.AddRange throws if the array has been set to null
      // through the component property.
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   void Relay_SendMessageOffEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   void Relay_SendMessageToggleEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   void Relay_SendMessageOneShotEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   void Relay_SendMessageTriggerEnterEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   void Relay_SendMessageTriggerLeaveEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   /// <summary>
   /// Called after toggle node 7 reports Out, whichever of its three relays ran.
   /// </summary>
   void Relay_SendMessageEnableEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   void Relay_SendMessageDisableEvent_0()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnSecondZombiesDoor);
      logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0 = collect_for_0.ToArray();
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_0.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_0, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_0 );
   }
   
   /// <summary>
   /// Battle start and every battle update re-run the check, so the chain can fire on any of them
   /// depending on the stored flag.
   /// </summary>
   void Relay_BattleStart_4()
   {
      Relay_In_6();
   }
   
   void Relay_BattleUpdate_4()
   {
      Relay_In_6();
   }
   
   void Relay_BattleEnd_4()
   {
      Relay_TurnOn_8();
   }
   
   /// <summary>
   /// Example: on the first BattleStart the flag is false, so the compare node receives false, and
   /// if its False output is set, Relay_True_10 runs. Later events compare whatever value
   /// Relay_True_10 stored.
   /// </summary>
   void Relay_In_6()
   {
      logic_uScriptCon_CompareBool_Bool_6 = local_battleStarted_System_Boolean;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.In(logic_uScriptCon_CompareBool_Bool_6);
      // Only the False output is followed here; the True output is not read.
      bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_6.False;
      if ( test_0 == true )
      {
         Relay_True_10();
      }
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
   /// Same as Relay_TurnOff_7 except that it switches the objects on; all three toggle-7 relays
   /// continue to the enable message when Out is set.
   /// </summary>
   void Relay_TurnOn_7()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOffField);
      logic_uScriptAct_ToggleGameObject_Target_7 = collect_for_0.ToArray();
      // The snapshot of TurnOffField goes to the node together with the DeactivateChildren flag.
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOn( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if ( test_0 == true )
      {
         Relay_SendMessageEnableEvent_0();
      }
   }
   
   /// <summary>
   /// Reached from the SetBool relays. It switches off a fresh copy of TurnOffField with
   /// DeactivateChildren true, then sends the enable event when the node's Out is set.
   /// </summary>
   void Relay_TurnOff_7()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOffField);
      logic_uScriptAct_ToggleGameObject_Target_7 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.TurnOff( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if ( test_0 == true )
      {
         Relay_SendMessageEnableEvent_0();
      }
   }
   
   void Relay_Toggle_7()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOffField);
      logic_uScriptAct_ToggleGameObject_Target_7 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Toggle( logic_uScriptAct_ToggleGameObject_Target_7, logic_uScriptAct_ToggleGameObject_DeactivateChildren_7 );
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_7.Out;
      if ( test_0 == true )
      {
         Relay_SendMessageEnableEvent_0();
      }
   }
   
   void Relay_OnOut_8()
   {
   }
   
   void Relay_OffOut_8()
   {
   }
   
   void Relay_ToggleOut_8()
   {
   }
   
   /// <summary>
   /// Battle-end path. It activates a copy of TurnOnThirdZombies and, on Out, calls
   /// Relay_TurnOff_11, so the targets are switched on before the host is switched off.
   /// </summary>
   void Relay_TurnOn_8()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnThirdZombies);
      logic_uScriptAct_ToggleGameObject_Target_8 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOn( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;
      if ( test_0 == true )
      {
         // If the node deactivates the host, Unity calls OnDisable on this graph's component,
         // which removes the battle handlers until the host is enabled again.
         Relay_TurnOff_11();
      }
   }
   
   void Relay_TurnOff_8()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnThirdZombies);
      logic_uScriptAct_ToggleGameObject_Target_8 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.TurnOff( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_11();
      }
   }
   
   void Relay_Toggle_8()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.AddRange(TurnOnThirdZombies);
      logic_uScriptAct_ToggleGameObject_Target_8 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Toggle( logic_uScriptAct_ToggleGameObject_Target_8, logic_uScriptAct_ToggleGameObject_DeactivateChildren_8 );
      bool test_0 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_8.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_11();
      }
   }
   
   /// <summary>
   /// Copies the SetBool node's out value into local_battleStarted before continuing, so the next
   /// Relay_In_6 compares that value. On Out it switches off TurnOffField.
   /// </summary>
   void Relay_True_10()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.True( out logic_uScriptAct_SetBool_Target_10 );
      local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_10;
      bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_7();
      }
   }
   
   /// <summary>
   /// Mirrors Relay_True_10 through the node's False method, writing its out value into the same
   /// flag and continuing to Relay_TurnOff_7.
   /// </summary>
   void Relay_False_10()
   {
      logic_uScriptAct_SetBool_uScriptAct_SetBool_10.False( out logic_uScriptAct_SetBool_Target_10 );
      local_battleStarted_System_Boolean = logic_uScriptAct_SetBool_Target_10;
      bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_10.Out;
      if ( test_0 == true )
      {
         Relay_TurnOff_7();
      }
   }
   
   void Relay_OnOut_11()
   {
   }
   
   void Relay_OffOut_11()
   {
   }
   
   void Relay_ToggleOut_11()
   {
   }
   
   /// <summary>
   /// The target list is built from owner_Connection_2 alone; called before Start, it would hold a
   /// single null element.
   /// </summary>
   void Relay_TurnOn_11()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_11 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOn( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
   }
   
   /// <summary>
   /// Final step of the battle-end path: the host GameObject is passed to toggle node 11 to be
   /// turned off.
   /// </summary>
   void Relay_TurnOff_11()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_11 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.TurnOff( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
   }
   
   /// <summary>
   /// Same single-element host target, passed to the node's Toggle call.
   /// </summary>
   void Relay_Toggle_11()
   {
      System.Collections.Generic.List<GameObject> collect_for_0 = new System.Collections.Generic.List<GameObject>();
      collect_for_0.Add(owner_Connection_2);
      logic_uScriptAct_ToggleGameObject_Target_11 = collect_for_0.ToArray();
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_11.Toggle( logic_uScriptAct_ToggleGameObject_Target_11, logic_uScriptAct_ToggleGameObject_DeactivateChildren_11 );
   }
}
