/*
 * Runs a scripted sequence on the parent object. It waits for a trigger enter and for the parent's
 * ammo-change events to pass a count of 5, then finishes objective SYS02_P_Obj2, plays four speech
 * lines in turn, sends an enable event to the Enable objects and sets SYS02_P_Obj3 in progress.
 * Start, or OnEnable on later enables, attaches an ammo-change component and a behavior component
 * to the object given through SetParent and subscribes to their events; OnDisable removes those
 * subscriptions. Each ammo event bumps a shot counter and, past the threshold, checks a flag that
 * only a trigger enter sets; when the flag is true it is reset and the objective and speech steps
 * follow. Each speech node's FinishedPlaying event, subscribed in Awake, starts the next line, and
 * the last one leads to the enable send. The counter is never reset, so once past the threshold
 * any ammo event after a new trigger enter starts the sequence again.
 */
using System.Collections.Generic;
[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Script_SYS02_03_Shoot : uScriptLogic
{
/// <summary>
/// Gate for the finish sequence. Relay_True_14 writes it on a trigger enter, and Relay_False_9
/// resets it when the sequence starts, so each trigger enter allows at most one run. It starts
/// false, so ammo events before any trigger enter only raise the count.
/// </summary>
bool local_shotFired_System_Boolean= false;
/// <summary>
/// Running count of ammo-change events from all three ammo events on the parent. Only Relay_In_18
/// writes it and nothing resets it, so once it passes 5 it stays past 5 for the life of this
/// object.
/// </summary>
int local_Shots_System_Int32= 0;
/// <summary>
/// The parent object whose components raise the events. It stays null until SyncUnityHooks copies
/// parentGameObject into it, and RegisterForUnityHooks and UnregisterEventListeners do nothing
/// while it is null.
/// </summary>
UnityEngine.GameObject owner_Connection_0 = null;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(UnityEngine.GameObject);
System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_2 = 0f;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3 = default(UnityEngine.GameObject);
System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_3 = 0f;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_4 = default(UnityEngine.GameObject);
System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_4 = 0f;
UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(UnityEngine.GameObject);
System.Single logic_uScriptAct_PlaySpeech_SpeechDuration_5 = 0f;
System.Boolean logic_uScriptAct_SetBool_Target_9 = false;
/// <summary>
/// Input and output slots of the bool compare node. Relay_In_10 overwrites the input with the shot
/// flag before every call, and only the True output is read there.
/// </summary>
System.Boolean logic_uScriptCon_CompareBool_Bool_10 = true;
System.Boolean logic_uScriptCon_CompareBool_True_10 = true;
System.Boolean logic_uScriptCon_CompareBool_False_10 = true;
System.Boolean logic_uScriptAct_SetBool_Target_14 = false;
ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_15 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj2;
ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_15 = ObjectiveManager.ObjectiveState.Finished;
System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15 = false;
ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_16 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj3;
ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_16 = ObjectiveManager.ObjectiveState.InProgress;
System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16 = true;
/// <summary>
/// Operand arrays for the add node. A is rebuilt in Relay_In_18 as a one-element array holding the
/// current count, and B holds the constant step of 1.
/// </summary>
System.Int32[] logic_uScriptAct_AddInt_A_18 = new System.Int32[] {};
System.Int32[] logic_uScriptAct_AddInt_B_18 = new System.Int32[] {1};
System.Int32 logic_uScriptAct_AddInt_IntResult_18 = 0;
System.Single logic_uScriptAct_AddInt_FloatResult_18 = 0f;
System.Int32 logic_uScriptCon_CompareInt_A_19 = 0;
/// <summary>
/// Threshold for the shot count. Relay_In_19 continues only on GreaterThan, so if the add node sums
/// from zero in steps of 1, the sixth ammo event (count 6) is the first that can pass, not the
/// fifth.
/// </summary>
System.Int32 logic_uScriptCon_CompareInt_B_19 = 5;
System.Boolean logic_uScriptCon_CompareInt_GreaterThan_19 = true;
System.Boolean logic_uScriptCon_CompareInt_GreaterThanOrEqualTo_19 = true;
System.Boolean logic_uScriptCon_CompareInt_EqualTo_19 = true;
System.Boolean logic_uScriptCon_CompareInt_NotEqualTo_19 = true;
System.Boolean logic_uScriptCon_CompareInt_LessThanOrEqualTo_19 = true;
System.Boolean logic_uScriptCon_CompareInt_LessThan_19 = true;
/// <summary>
/// Copied into the behavior component's TimesToTrigger on every hook-up. It is 0 here and no shown
/// code changes it.
/// </summary>
int event_UnityEngine_GameObject_TimesToTrigger_13 = 0;
UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_13 = default(UnityEngine.GameObject);
uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10 = new uScriptCon_CompareBool();
uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_9 = new uScriptAct_SetBool();
bool logic_uScriptAct_SetBool_Out_9 = true;
bool logic_uScriptAct_SetBool_SetTrue_9 = true;
bool logic_uScriptAct_SetBool_SetFalse_9 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech();
/// <summary>
/// Speech IDs for PlaySpeech nodes 2 to 5. They play in that order because each node's
/// FinishedPlaying relay starts the next node.
/// </summary>
System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS02_003.W";
bool logic_uScriptAct_PlaySpeech_Out_2 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech();
System.String logic_uScriptAct_PlaySpeech_inSpeechID_3 = "SYS02_005.W";
bool logic_uScriptAct_PlaySpeech_Out_3 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4 = new uScriptAct_PlaySpeech();
System.String logic_uScriptAct_PlaySpeech_inSpeechID_4 = "SYS02_006.W";
bool logic_uScriptAct_PlaySpeech_Out_4 = true;
uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech();
System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS02_007.W";
bool logic_uScriptAct_PlaySpeech_Out_5 = true;
uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7 = new uScriptAct_SendBehaviorEventToTarget();
/// <summary>
/// Receives the target array built from Enable just before each send. The flag below makes the send
/// include the targets' children.
/// </summary>
UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new UnityEngine.GameObject[] {};
bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7 = true;
bool logic_uScriptAct_SendBehaviorEventToTarget_Out_7 = true;
WeaponDefs.WeaponID event_UnityEngine_GameObject_WeaponID_8;
int event_UnityEngine_GameObject_AmmoInClip_8 = 0;
int event_UnityEngine_GameObject_AmmoTotal_8 = 0;
uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_14 = new uScriptAct_SetBool();
bool logic_uScriptAct_SetBool_Out_14 = true;
bool logic_uScriptAct_SetBool_SetTrue_14 = true;
bool logic_uScriptAct_SetBool_SetFalse_14 = true;
uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15 = new uScriptAct_UpdateObjective();
bool logic_uScriptAct_UpdateObjective_Out_15 = true;
uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16 = new uScriptAct_UpdateObjective();
bool logic_uScriptAct_UpdateObjective_Out_16 = true;
uScriptAct_StopSpeech logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12 = new uScriptAct_StopSpeech();
bool logic_uScriptAct_StopSpeech_Out_12 = true;
uScriptAct_AddInt logic_uScriptAct_AddInt_uScriptAct_AddInt_18 = new uScriptAct_AddInt();
bool logic_uScriptAct_AddInt_Out_18 = true;
uScriptCon_CompareInt logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19 = new uScriptCon_CompareInt();
public Script_SYS02_03_Shoot()
{
}
/// <summary>
/// Objects that receive the enable event after the last speech line. It is public so it can be
/// assigned from outside, it is copied into a new array on each send, and an empty array gives the
/// send no targets.
/// </summary>
public UnityEngine.GameObject[] Enable = new UnityEngine.GameObject[]{};
private UnityEngine.GameObject parentGameObject;
private uScript_GUI thisScriptsOnGuiListener;
/// <summary>
/// Set true by Start and OnEnable, false by OnDisable. Unity calls OnEnable before Start, so on
/// first activation this is already true while owner_Connection_0 is still null. That is why
/// SyncUnityHooks also tests for a null owner rather than this flag alone.
/// </summary>
private bool m_RegisteredForEvents = false;
/// <summary>
/// Called once from Start. It hooks up when the owner is null or the flag is false: it takes
/// parentGameObject as owner, finds or adds the ammo-change and behavior components, and subscribes
/// this object's handlers. If no parent was set before Start, the owner stays null and nothing is
/// hooked. Later OnEnable calls also skip, because they need a non-null owner.
/// </summary>
private void SyncUnityHooks()
{
SyncEventListeners();
if ((null == owner_Connection_0 || m_RegisteredForEvents == false))
{
owner_Connection_0 = parentGameObject;
if (null != owner_Connection_0)
{
uScript_OnAmmoChanged component_Connection_0 = owner_Connection_0.GetComponent<uScript_OnAmmoChanged>();
if (null == component_Connection_0)
{
component_Connection_0 = owner_Connection_0.AddComponent<uScript_OnAmmoChanged>();
}
if (null != component_Connection_0)
{
// All three ammo events lead through their Instance_ handlers to Relay_In_18, so any of them
// counts toward the shot total.
component_Connection_0.CurrentAmmoChanged+=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_CurrentAmmoChanged_8);
component_Connection_0.CurrentInventoryAmmoChanged+=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_CurrentInventoryAmmoChanged_8);
component_Connection_0.InventoryAmmoChanged+=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_InventoryAmmoChanged_8);
}
uScript_BehaviorCustom component_Connection_1 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
if (null == component_Connection_1)
{
component_Connection_1 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
}
if (null != component_Connection_1)
{
// GetComponent in the next block returns the component found or added just above, so
// TimesToTrigger and the event subscriptions land on one behavior component.
component_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_13;
}
uScript_BehaviorCustom component_Connection_2 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
if (null == component_Connection_2)
{
component_Connection_2 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
}
if (null != component_Connection_2)
{
// All eight behavior events are subscribed, but only OnTriggerEnter leads anywhere, through its
// relay that sets the shot flag. The relays of the other seven have empty bodies.
component_Connection_2.OnMessageOn+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_13);
component_Connection_2.OnMessageOff+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_13);
component_Connection_2.OnMessageToggle+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_13);
component_Connection_2.OnMessageOneShot+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_13);
component_Connection_2.OnTriggerEnter+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_13);
component_Connection_2.OnTriggerLeave+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_13);
component_Connection_2.OnEnable+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_13);
component_Connection_2.OnDisable+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_13);
}
}
}
}
/// <summary>
/// Called from OnEnable. Unlike SyncUnityHooks, it never assigns the owner, so on the first enable
/// (owner still null) it does nothing and Start does the hook-up. On re-enables after an OnDisable,
/// the flag is false and the owner is known, so the same handlers are subscribed again on the same
/// components.
/// </summary>
private void RegisterForUnityHooks()
{
SyncEventListeners();
if (m_RegisteredForEvents == false && null != owner_Connection_0)
{
uScript_OnAmmoChanged component_Connection_0 = owner_Connection_0.GetComponent<uScript_OnAmmoChanged>();
if (null == component_Connection_0)
{
component_Connection_0 = owner_Connection_0.AddComponent<uScript_OnAmmoChanged>();
}
if (null != component_Connection_0)
{
component_Connection_0.CurrentAmmoChanged+=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_CurrentAmmoChanged_8);
component_Connection_0.CurrentInventoryAmmoChanged+=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_CurrentInventoryAmmoChanged_8);
component_Connection_0.InventoryAmmoChanged+=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_InventoryAmmoChanged_8);
}
uScript_BehaviorCustom component_Connection_1 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
if (null == component_Connection_1)
{
component_Connection_1 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
}
if (null != component_Connection_1)
{
component_Connection_1.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_13;
}
uScript_BehaviorCustom component_Connection_2 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
if (null == component_Connection_2)
{
component_Connection_2 = owner_Connection_0.AddComponent<uScript_BehaviorCustom>();
}
if (null != component_Connection_2)
{
component_Connection_2.OnMessageOn+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_13);
component_Connection_2.OnMessageOff+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_13);
component_Connection_2.OnMessageToggle+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_13);
component_Connection_2.OnMessageOneShot+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_13);
component_Connection_2.OnTriggerEnter+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_13);
component_Connection_2.OnTriggerLeave+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_13);
component_Connection_2.OnEnable+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_13);
component_Connection_2.OnDisable+=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_13);
}
}
}
private void SyncEventListeners()
{
}
/// <summary>
/// Called from OnDisable to remove each handler the hook-up methods added. Unsubscribing with a new
/// delegate instance works because delegates compare equal by target and method. The components
/// stay on the owner and TimesToTrigger keeps its value, so a later OnEnable only has to
/// resubscribe.
/// </summary>
private void UnregisterEventListeners()
{
if (null != owner_Connection_0)
{
uScript_OnAmmoChanged component_Connection_0 = owner_Connection_0.GetComponent<uScript_OnAmmoChanged>();
if (null != component_Connection_0)
{
component_Connection_0.CurrentAmmoChanged-=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_CurrentAmmoChanged_8);
component_Connection_0.CurrentInventoryAmmoChanged-=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_CurrentInventoryAmmoChanged_8);
component_Connection_0.InventoryAmmoChanged-=new uScript_OnAmmoChanged.uScriptEventHandler(Instance_InventoryAmmoChanged_8);
}
uScript_BehaviorCustom component_Connection_1 = owner_Connection_0.GetComponent<uScript_BehaviorCustom>();
if (null != component_Connection_1)
{
component_Connection_1.OnMessageOn-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_13);
component_Connection_1.OnMessageOff-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_13);
component_Connection_1.OnMessageToggle-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_13);
component_Connection_1.OnMessageOneShot-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_13);
component_Connection_1.OnTriggerEnter-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_13);
component_Connection_1.OnTriggerLeave-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_13);
component_Connection_1.OnEnable-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_13);
component_Connection_1.OnDisable-=new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_13);
}
}
}
/// <summary>
/// Records the parent that SyncUnityHooks later adopts as owner, and hands the same object to every
/// logic node. It must run before Start for any event hook-up to happen.
/// </summary>
public override void SetParent(UnityEngine.GameObject g) 
{
parentGameObject = g;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.SetParent(g);
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SetParent(g);
logic_uScriptAct_SetBool_uScriptAct_SetBool_9.SetParent(g);
logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.SetParent(g);
logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12.SetParent(g);
logic_uScriptAct_SetBool_uScriptAct_SetBool_14.SetParent(g);
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.SetParent(g);
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.SetParent(g);
logic_uScriptAct_AddInt_uScriptAct_AddInt_18.SetParent(g);
logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19.SetParent(g);}
 
/// <summary>
/// Subscribes to the speech nodes' FinishedPlaying events, which chain the lines. These stay
/// subscribed through disable and enable and are removed only in OnDestroy.
/// </summary>
public void Awake()
{
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_2;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_4;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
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
public void OnDisable()
{
// The flag is cleared after unsubscribing; without that, the next OnEnable would see it still true
// and skip RegisterForUnityHooks.
UnregisterEventListeners();
m_RegisteredForEvents = false;
}
public void Update()
{
SyncEventListeners();
}
public void OnDestroy()
{
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_2;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_4;
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
}
//map event method to internal event relay method
private void Instance_CurrentAmmoChanged_8(object o, uScript_OnAmmoChanged.InventoryEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_WeaponID_8 = e.WeaponID;
event_UnityEngine_GameObject_AmmoInClip_8 = e.AmmoInClip;
event_UnityEngine_GameObject_AmmoTotal_8 = e.AmmoTotal;
// Every ammo event, whatever its values, advances the shot count by one step.
Relay_CurrentAmmoChanged_8();
}
//map event method to internal event relay method
private void Instance_CurrentInventoryAmmoChanged_8(object o, uScript_OnAmmoChanged.InventoryEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_WeaponID_8 = e.WeaponID;
event_UnityEngine_GameObject_AmmoInClip_8 = e.AmmoInClip;
event_UnityEngine_GameObject_AmmoTotal_8 = e.AmmoTotal;
Relay_CurrentInventoryAmmoChanged_8();
}
//map event method to internal event relay method
private void Instance_InventoryAmmoChanged_8(object o, uScript_OnAmmoChanged.InventoryEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_WeaponID_8 = e.WeaponID;
event_UnityEngine_GameObject_AmmoInClip_8 = e.AmmoInClip;
event_UnityEngine_GameObject_AmmoTotal_8 = e.AmmoTotal;
Relay_InventoryAmmoChanged_8();
}
//map event method to internal event relay method
private void Instance_OnMessageOn_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnMessageOn_13();
}
//map event method to internal event relay method
private void Instance_OnMessageOff_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnMessageOff_13();
}
//map event method to internal event relay method
private void Instance_OnMessageToggle_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnMessageToggle_13();
}
//map event method to internal event relay method
private void Instance_OnMessageOneShot_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnMessageOneShot_13();
}
//map event method to internal event relay method
private void Instance_OnTriggerEnter_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
// This is the only behavior event with an effect: its relay sets the shot flag through SetBool
// node 14.
Relay_OnTriggerEnter_13();
}
//map event method to internal event relay method
private void Instance_OnTriggerLeave_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnTriggerLeave_13();
}
//map event method to internal event relay method
private void Instance_OnEnable_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnEnable_13();
}
//map event method to internal event relay method
private void Instance_OnDisable_13(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
{
//pass params to owner connection
event_UnityEngine_GameObject_GameObject_13 = e.GameObject;
Relay_OnDisable_13();
}
//map event method to internal event relay method
private void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
{
Relay_FinishedPlaying_2();
}
//map event method to internal event relay method
private void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
{
Relay_FinishedPlaying_3();
}
//map event method to internal event relay method
private void uScriptAct_PlaySpeech_FinishedPlaying_4(object o, System.EventArgs e)
{
Relay_FinishedPlaying_4();
}
//map event method to internal event relay method
private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
{
// The last line finishing triggers the Enable send, which leads on to objective SYS02_P_Obj3.
Relay_FinishedPlaying_5();
}
//relay defs for each event

void Relay_FinishedPlaying_2()
{
Relay_In_3();
}

/// <summary>
/// Plays the first line from its speech ID field. inPlayFrom_2 is never assigned, so the node
/// always receives its default of null.
/// </summary>
void Relay_In_2()
{
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
}

void Relay_FinishedPlaying_3()
{
Relay_In_4();
}

void Relay_In_3()
{
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
}

void Relay_FinishedPlaying_4()
{
Relay_In_5();
}

void Relay_In_4()
{
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_4.In(logic_uScriptAct_PlaySpeech_inSpeechID_4, logic_uScriptAct_PlaySpeech_inPlayFrom_4, out logic_uScriptAct_PlaySpeech_SpeechDuration_4);
}

void Relay_FinishedPlaying_5()
{
Relay_SendMessageEnableEvent_7();
}

void Relay_In_5()
{
logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
}

void Relay_SendMessageOnEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_SendMessageOffEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_SendMessageToggleEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_SendMessageOneShotEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_SendMessageTriggerEnterEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_SendMessageTriggerLeaveEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

/// <summary>
/// Copies Enable into a fresh list and array so the node gets the current contents, then sends the
/// enable event to those objects and their children. Objective SYS02_P_Obj3 starts only if the node
/// reports Out.
/// </summary>
void Relay_SendMessageEnableEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_SendMessageDisableEvent_7()
{
List<UnityEngine.GameObject> list_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = new List<UnityEngine.GameObject>();
{
list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.AddRange(Enable);
}
logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7 = list_uScriptAct_SendBehaviorEventToTarget_inTarget_7.ToArray();
logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_7, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_7);
bool test_0 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_7.Out;
if (test_0 == true)
{
{
Relay_In_16();
}
}
}

void Relay_CurrentAmmoChanged_8()
{
Relay_In_18();}

void Relay_CurrentInventoryAmmoChanged_8()
{
Relay_In_18();}

void Relay_InventoryAmmoChanged_8()
{
Relay_In_18();}

void Relay_True_9()
{
logic_uScriptAct_SetBool_uScriptAct_SetBool_9.True(out logic_uScriptAct_SetBool_Target_9);
{
local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_9;
}
{
bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out;
if (test_0 == true)
{
{
Relay_In_15();
}
}
}
}

/// <summary>
/// Writes the SetBool node's False output into the shot flag, then on Out finishes objective
/// SYS02_P_Obj2 through Relay_In_15. Resetting the flag before the objective and speech steps is
/// what limits the sequence to one run per trigger enter.
/// </summary>
void Relay_False_9()
{
logic_uScriptAct_SetBool_uScriptAct_SetBool_9.False(out logic_uScriptAct_SetBool_Target_9);
{
local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_9;
}
{
bool test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_9.Out;
if (test_0 == true)
{
{
Relay_In_15();
}
}
}
}

/// <summary>
/// Copies the shot flag into the compare node and continues only on True. With the flag false (no
/// trigger enter since the last run), the ammo event ends here. With it true, the flag is reset
/// first, so another ammo event right after cannot start the sequence again.
/// </summary>
void Relay_In_10()
{
{
logic_uScriptCon_CompareBool_Bool_10 = local_shotFired_System_Boolean;
}
logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.In(logic_uScriptCon_CompareBool_Bool_10);
bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.True;
if (test_0 == true)
{
{
Relay_False_9();
}
}
}

void Relay_In_12()
{
logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12.In();
bool test_0 = logic_uScriptAct_StopSpeech_uScriptAct_StopSpeech_12.Out;
if (test_0 == true)
{
{
Relay_In_2();
}
}
}

void Relay_OnMessageOn_13()
{
}

void Relay_OnMessageOff_13()
{
}

void Relay_OnMessageToggle_13()
{
}

void Relay_OnMessageOneShot_13()
{
}

void Relay_OnTriggerEnter_13()
{
Relay_True_14();
}

void Relay_OnTriggerLeave_13()
{
}

void Relay_OnEnable_13()
{
}

void Relay_OnDisable_13()
{
}

/// <summary>
/// Reached only from OnTriggerEnter; it sets the shot flag that Relay_In_10 checks. It calls
/// nothing further, so entering the trigger starts nothing until the next ammo event past the
/// threshold.
/// </summary>
void Relay_True_14()
{
logic_uScriptAct_SetBool_uScriptAct_SetBool_14.True(out logic_uScriptAct_SetBool_Target_14);
{
local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_14;
}
}

void Relay_False_14()
{
logic_uScriptAct_SetBool_uScriptAct_SetBool_14.False(out logic_uScriptAct_SetBool_Target_14);
{
local_shotFired_System_Boolean = logic_uScriptAct_SetBool_Target_14;
}
}

/// <summary>
/// Marks SYS02_P_Obj2 finished with the first-helper option off. The speech chain starts only after
/// this reports Out.
/// </summary>
void Relay_In_15()
{
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.In(logic_uScriptAct_UpdateObjective_inObjectiveID_15, logic_uScriptAct_UpdateObjective_inState_15, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_15);
{
bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_15.Out;
if (test_0 == true)
{
{
Relay_In_12();
}
}
}
}

/// <summary>
/// Final step: sets SYS02_P_Obj3 in progress with the first-helper option on, and nothing follows
/// it.
/// </summary>
void Relay_In_16()
{
logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_16.In(logic_uScriptAct_UpdateObjective_inObjectiveID_16, logic_uScriptAct_UpdateObjective_inState_16, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_16);
}

/// <summary>
/// Advances the shot count. It wraps the current count in a one-element array as operand A, passes
/// B (holding 1), and writes IntResult back into local_Shots. For example, if the node sums, a
/// count of 5 gives A = [5] and a result of 6, and the Out path goes on to the threshold test.
/// </summary>
void Relay_In_18()
{
List<int> list_uScriptAct_AddInt_A_18 = new List<int>();
{
list_uScriptAct_AddInt_A_18.Add(local_Shots_System_Int32);
}
logic_uScriptAct_AddInt_A_18 = list_uScriptAct_AddInt_A_18.ToArray();
logic_uScriptAct_AddInt_uScriptAct_AddInt_18.In(logic_uScriptAct_AddInt_A_18, logic_uScriptAct_AddInt_B_18, out logic_uScriptAct_AddInt_IntResult_18, out logic_uScriptAct_AddInt_FloatResult_18);
{
local_Shots_System_Int32 = logic_uScriptAct_AddInt_IntResult_18;
}
{
bool test_0 = logic_uScriptAct_AddInt_uScriptAct_AddInt_18.Out;
if (test_0 == true)
{
{
Relay_In_19();
}
}
}
}

/// <summary>
/// Compares the updated count against 5 and goes on only on GreaterThan. Counts 1 to 5 stop here; 6
/// and above reach the flag check every time, since the count is never reset.
/// </summary>
void Relay_In_19()
{
{
logic_uScriptCon_CompareInt_A_19 = local_Shots_System_Int32;
}
logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19.In(logic_uScriptCon_CompareInt_A_19, logic_uScriptCon_CompareInt_B_19);
bool test_0 = logic_uScriptCon_CompareInt_uScriptCon_CompareInt_19.GreaterThan;
if (test_0 == true)
{
{
Relay_In_10();
}
}
}
}
