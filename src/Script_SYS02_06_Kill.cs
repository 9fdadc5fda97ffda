using UnityEngine;
using System.Collections.Generic;

[FriendlyName("SYS02_004", "")]
[NodePath("Graphs")]

[System.Serializable]
public class Script_SYS02_06_Kill : uScriptLogic
{
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	private bool m_RegisteredForEvents = false;
	public UnityEngine.GameObject Enable;
	private GameObject Enable_previous;
	private GameObject owner_Connection_1 = null;
	/// <summary>
	/// Objects switched on as soon as the player enters the trigger.
	/// </summary>
	public UnityEngine.GameObject[] TurnOnBattle = new UnityEngine.GameObject[]{};
	//pull the node properties
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// Speech IDs are passed to the speech node as they are. The order of play is set by the
	/// relays, not by the numbering of these fields.
	/// </summary>
	string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS02_020.W";
	float logic_uScriptAct_PlaySpeech_SpeechDuration_2;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2;
	bool logic_uScriptAct_PlaySpeech_Out_2 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_3 = "SYS02_021.W";
	float logic_uScriptAct_PlaySpeech_SpeechDuration_3;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_3;
	bool logic_uScriptAct_PlaySpeech_Out_3 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_5 = "SYS02_004.S";
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5;
	bool logic_uScriptAct_PlaySpeech_Out_5 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_6 = "SYS02_006";
	float logic_uScriptAct_PlaySpeech_SpeechDuration_6;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_6;
	bool logic_uScriptAct_PlaySpeech_Out_6 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_7 = "SYS02_005.S";
	float logic_uScriptAct_PlaySpeech_SpeechDuration_7;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_7;
	bool logic_uScriptAct_PlaySpeech_Out_7 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
	string logic_uScriptAct_PlaySpeech_inSpeechID_8 = "SYS02_004";
	float logic_uScriptAct_PlaySpeech_SpeechDuration_8;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8;
	bool logic_uScriptAct_PlaySpeech_Out_8 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9 = new uScriptAct_SendBehaviorEventToTarget( );
	/// <summary>
	/// The target array starts empty and is rebuilt each time a send relay runs.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new UnityEngine.GameObject[]{};
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9 = true;
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_9 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Objective nodes 11 and 12 run as a pair: 12 follows 11 only through Relay_In_11.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_11 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj5;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_11 = ObjectiveManager.ObjectiveState.Finished;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11 = false;
	bool logic_uScriptAct_UpdateObjective_Out_11 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_12 = ObjectiveDefs.ObjectivesAll.SYS02_P_Obj6;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_12 = ObjectiveManager.ObjectiveState.InProgress;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12 = true;
	bool logic_uScriptAct_UpdateObjective_Out_12 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13 = new uScriptAct_ToggleGameObject( );
	UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_13 = new UnityEngine.GameObject[]{};
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_13 = true;
	bool logic_uScriptAct_ToggleGameObject_Out_13 = true;
	/// <summary>
	/// A value of 0 is what gets copied into the behaviour component's TimesToTrigger at
	/// registration.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
	UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_0;

	public Script_SYS02_06_Kill()
	{
	}

	/// SyncUnityHooks provides a mechanism for components to keep their connections in sync when they have gameobjects / components added or removed from them
	private void SyncUnityHooks()
	{
		SyncEventListeners();

		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}

		// At Start this branch runs because owner_Connection_1 is still null. OnEnable has already
		// set m_RegisteredForEvents to true by then, so the null test is what lets the first
		// binding happen. If parentGameObject is null here, no listener is attached and trigger
		// entry does nothing.
		if (null == owner_Connection_1  || !m_RegisteredForEvents ) {
			owner_Connection_1 = parentGameObject;
			if (null != owner_Connection_1) {
				// Get / Add the component uScript_BehaviorCustom on owner_Connection_1
				uScript_BehaviorCustom component_OwnerUScript_BehaviorCustom_owner_Connection_1_3 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_OwnerUScript_BehaviorCustom_owner_Connection_1_3) {
					component_OwnerUScript_BehaviorCustom_owner_Connection_1_3 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != component_OwnerUScript_BehaviorCustom_owner_Connection_1_3) {
					//Copy the node property definitions over
					component_OwnerUScript_BehaviorCustom_owner_Connection_1_3.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}

				// Get / Add the component uScript_BehaviorCustom on owner_Connection_1
				uScript_BehaviorCustom component_Instance_uScript_BehaviorCustom_owner_Connection_1_4 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				// GetComponent returns the same component fetched or added just above. The
				// handlers therefore hang on the component whose TimesToTrigger was set.
				if (null == component_Instance_uScript_BehaviorCustom_owner_Connection_1_4) {
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != component_Instance_uScript_BehaviorCustom_owner_Connection_1_4) {
					// Each += adds a further subscription, so the handlers must be removed in
					// UnregisterEventListeners before they are registered again. Otherwise one
					// trigger entry would run the chain more than once.
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOn += Instance_OnMessageOn_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOff += Instance_OnMessageOff_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageToggle += Instance_OnMessageToggle_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOneShot += Instance_OnMessageOneShot_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnTriggerEnter += Instance_OnTriggerEnter_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnTriggerLeave += Instance_OnTriggerLeave_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnEnable += Instance_OnEnable_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnDisable += Instance_OnDisable_0;
				}
				// The battle events come from a second component on the same owner, added when missing.
				uScript_OnBattleStateChanged component_Battle_owner_Connection_1_10 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
				if (null == component_Battle_owner_Connection_1_10) {
					component_Battle_owner_Connection_1_10 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
				}
				component_Battle_owner_Connection_1_10.BattleStart += Instance_BattleStart_10;
				component_Battle_owner_Connection_1_10.BattleEnd += Instance_BattleEnd_10;
			}
		}
	}

	/// RegisterUnityHooks is like SyncUnityHooks except it's only called once
	/// SyncUnityHooks provides a mechanism for components to keep their connections in sync when they have gameobjects / components added or removed from them
	private void RegisterForUnityHooks()
	{
		SyncEventListeners();

		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}

		// Unity calls OnEnable before Start, so on the first enable owner_Connection_1 is still
		// null and this does nothing. After an OnDisable clears the flag, a later re-enable
		// re-attaches the handlers to the owner kept from Start.
		if (!m_RegisteredForEvents) {
			if (null != owner_Connection_1) {
				// Get / Add the component uScript_BehaviorCustom on owner_Connection_1
				uScript_BehaviorCustom component_OwnerUScript_BehaviorCustom_owner_Connection_1_3 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_OwnerUScript_BehaviorCustom_owner_Connection_1_3) {
					component_OwnerUScript_BehaviorCustom_owner_Connection_1_3 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != component_OwnerUScript_BehaviorCustom_owner_Connection_1_3) {
					//Copy the node property definitions over
					component_OwnerUScript_BehaviorCustom_owner_Connection_1_3.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}

				// Get / Add the component uScript_BehaviorCustom on owner_Connection_1
				uScript_BehaviorCustom component_Instance_uScript_BehaviorCustom_owner_Connection_1_4 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == component_Instance_uScript_BehaviorCustom_owner_Connection_1_4) {
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4 = (uScript_BehaviorCustom)owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != component_Instance_uScript_BehaviorCustom_owner_Connection_1_4) {
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOn += Instance_OnMessageOn_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOff += Instance_OnMessageOff_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageToggle += Instance_OnMessageToggle_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOneShot += Instance_OnMessageOneShot_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnTriggerEnter += Instance_OnTriggerEnter_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnTriggerLeave += Instance_OnTriggerLeave_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnEnable += Instance_OnEnable_0;
					component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnDisable += Instance_OnDisable_0;
				}
				uScript_OnBattleStateChanged component_Battle_owner_Connection_1_10 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
				if (null == component_Battle_owner_Connection_1_10) {
					component_Battle_owner_Connection_1_10 = owner_Connection_1.AddComponent<uScript_OnBattleStateChanged>();
				}
				component_Battle_owner_Connection_1_10.BattleStart += Instance_BattleStart_10;
				component_Battle_owner_Connection_1_10.BattleEnd += Instance_BattleEnd_10;
			}
		}
	}
	/// SyncEventListeners makes sure that event handlers are registered against the right objects in the scene
	private void SyncEventListeners() {
	}

	/// UnregisterEventListeners is called when the object is disabled
	private void UnregisterEventListeners() {
		// This removes exactly the handlers added at registration. It only looks up each
		// component and never adds one, so a missing component just skips the removal.
		if (null != owner_Connection_1) {
			// Get the component uScript_BehaviorCustom on owner_Connection_1
			uScript_BehaviorCustom component_Instance_uScript_BehaviorCustom_owner_Connection_1_4 = (uScript_BehaviorCustom)owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != component_Instance_uScript_BehaviorCustom_owner_Connection_1_4) {
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOn -= Instance_OnMessageOn_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOff -= Instance_OnMessageOff_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageToggle -= Instance_OnMessageToggle_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnMessageOneShot -= Instance_OnMessageOneShot_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnTriggerEnter -= Instance_OnTriggerEnter_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnTriggerLeave -= Instance_OnTriggerLeave_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnEnable -= Instance_OnEnable_0;
				component_Instance_uScript_BehaviorCustom_owner_Connection_1_4.OnDisable -= Instance_OnDisable_0;
			}
			uScript_OnBattleStateChanged component_Battle_owner_Connection_1_10 = owner_Connection_1.GetComponent<uScript_OnBattleStateChanged>();
			if (null != component_Battle_owner_Connection_1_10) {
				component_Battle_owner_Connection_1_10.BattleStart -= Instance_BattleStart_10;
				component_Battle_owner_Connection_1_10.BattleEnd -= Instance_BattleEnd_10;
			}
		}
	}

	/// SetParent is generally used with Prefabs being managed by code.  Say you have a cube prefab with the uScript on it
	/// If you instantiate two copies of the Prefab at runtime then each of their uScript_MyComponents might need to talk to separate Specific objects
	/// since we don't know which copy of the prefab we are, we wouldn't know who to talk to if it weren't for SetParent().
	/// Another example is with Invoke.
	public override void SetParent(GameObject g)
	{
		// Start reads parentGameObject to find the owner, so SetParent has to happen before Start
		// for any event binding to take place. Every logic node also receives the same parent.
		parentGameObject = g;
	logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
	logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.SetParent(g);
	logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
	logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.SetParent(g);
	logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.SetParent(g);
	logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
	logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SetParent(g);
	logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.SetParent(g);
	logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.SetParent(g);
	logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.SetParent(g);
	}
	public void Awake()
	{
		// Node completion events are wired once in Awake and removed in OnDestroy. This keeps them
		// separate from the enable/disable cycle, so the speech chain can still advance while the
		// trigger listeners are detached.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_2;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_3;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_5;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_6;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_7;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += uScriptAct_PlaySpeech_FinishedPlaying_8;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut += uScriptAct_ToggleGameObject_OnOut_13;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut += uScriptAct_ToggleGameObject_OffOut_13;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut += uScriptAct_ToggleGameObject_ToggleOut_13;
	}
	public void Start()
	{

		SyncUnityHooks();
		// The flag is set after the hooks are synced, so the sync itself still sees the
		// unregistered state.
		m_RegisteredForEvents = true;
	}
	public void OnEnable()
	{

		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
	}
	/// <summary>
	/// Clearing the flag makes the next OnEnable register again.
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

		// These removals mirror the Awake subscriptions one for one. Adding a node event there
		// needs a matching removal here.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_2;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_3;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_5;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_6;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_7;
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= uScriptAct_PlaySpeech_FinishedPlaying_8;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OnOut -= uScriptAct_ToggleGameObject_OnOut_13;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.OffOut -= uScriptAct_ToggleGameObject_OffOut_13;
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.ToggleOut -= uScriptAct_ToggleGameObject_ToggleOut_13;
	}

	void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOn_0();
	}
	void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOff_0();
	}
	void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageToggle_0();
	}
	void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnMessageOneShot_0();
	}
	void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerEnter_0();
	}
	void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnTriggerLeave_0();
	}
	void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnEnable_0();
	}
	void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		//pass the Unity Object that sent the event
		//WARNING - DO NOT CACHE THIS - Get a reference to what the user passes you – but requery the handle anytime you later need it (it can be destroyed during game play)
		event_UnityEngine_GameObject_GameObject_0 = e.GameObject;
		Relay_OnDisable_0();
	}
	/// <summary>
	/// Battle start plays speech 5 (then 6). Battle end finishes SYS02_P_Obj5, starts SYS02_P_Obj6
	/// and plays speech 7, whose end sends the enable event to Enable.
	/// </summary>
	void Instance_BattleStart_10(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		Relay_In_5();
	}
	void Instance_BattleEnd_10(object o, uScript_OnBattleStateChanged.BattleEventArgs e)
	{
		Relay_In_11();
		Relay_In_7();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_2();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_3(object o, System.EventArgs e)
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
	void uScriptAct_PlaySpeech_FinishedPlaying_7(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_7();
	}
	void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_8();
	}
	void uScriptAct_ToggleGameObject_OnOut_13(object o, System.EventArgs e)
	{
		Relay_OnOut_13();
	}
	void uScriptAct_ToggleGameObject_OffOut_13(object o, System.EventArgs e)
	{
		Relay_OffOut_13();
	}
	void uScriptAct_ToggleGameObject_ToggleOut_13(object o, System.EventArgs e)
	{
		Relay_ToggleOut_13();
	}

	private void Relay_OnMessageOn_0()
	{
	}

	private void Relay_OnMessageOff_0()
	{
	}

	private void Relay_OnMessageToggle_0()
	{
	}

	private void Relay_OnMessageOneShot_0()
	{
	}

	/// <summary>
	/// Entering the trigger starts the first speech and switches on the battle objects in the same
	/// call. The speech chain then moves on only through FinishedPlaying events, so the battle
	/// objects are turned on without waiting for any line to finish.
	/// </summary>
	private void Relay_OnTriggerEnter_0()
	{
		Relay_In_2();
		Relay_TurnOn_13();
	}

	private void Relay_OnTriggerLeave_0()
	{
	}

	private void Relay_OnEnable_0()
	{
	}

	private void Relay_OnDisable_0()
	{
	}

	/// <summary>
	/// The spoken chain runs 2 -&gt; 3 -&gt; 8 and ends there, because the finished handler for 8
	/// is empty. Reordering the lines means rewiring these FinishedPlaying relays, not the field
	/// order.
	/// </summary>
	private void Relay_FinishedPlaying_2()
	{
		Relay_In_3();
	}

	private void Relay_In_2()
	{
		// SpeechDuration is an out value that the node fills in. Nothing in this script reads it.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);
	}

	private void Relay_FinishedPlaying_3()
	{
		Relay_In_8();
	}

	private void Relay_In_3()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_3.In(logic_uScriptAct_PlaySpeech_inSpeechID_3, logic_uScriptAct_PlaySpeech_inPlayFrom_3, out logic_uScriptAct_PlaySpeech_SpeechDuration_3);
	}

	/// <summary>
	/// Speech 5 hands on to speech 6, and speech 6 ends its chain because its finished handler is
	/// empty. Battle start starts speech 5.
	/// </summary>
	private void Relay_FinishedPlaying_5()
	{
		Relay_In_6();
	}

	private void Relay_In_5()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);
	}

	private void Relay_FinishedPlaying_6()
	{

	}

	private void Relay_In_6()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_6.In(logic_uScriptAct_PlaySpeech_inSpeechID_6, logic_uScriptAct_PlaySpeech_inPlayFrom_6, out logic_uScriptAct_PlaySpeech_SpeechDuration_6);
	}

	/// <summary>
	/// When speech 7 finishes, an enable event is sent to the Enable object. Battle end starts
	/// speech 7.
	/// </summary>
	private void Relay_FinishedPlaying_7()
	{
		Relay_SendMessageEnableEvent_9();
	}

	private void Relay_In_7()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_7.In(logic_uScriptAct_PlaySpeech_inSpeechID_7, logic_uScriptAct_PlaySpeech_inPlayFrom_7, out logic_uScriptAct_PlaySpeech_SpeechDuration_7);
	}

	private void Relay_FinishedPlaying_8()
	{

	}

	private void Relay_In_8()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
	}

	private void Relay_SendMessageOnEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		// Enable is read fresh on every send, so a change made in the inspector takes effect. The
		// previous-value bookkeeping does not affect which object is targeted.
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		// The target list always has exactly one element, Enable. A null Enable is still added as
		// that element.
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		// inToChildren is true, so the event goes to the children of Enable as well.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageOffEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageToggleEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageOneShotEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageTriggerEnterEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageTriggerLeaveEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageEnableEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		// Same one-element target as the other sends. Only the event kind differs.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_SendMessageDisableEvent_9()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = new List<UnityEngine.GameObject>();
		if (Enable_previous != Enable  || !m_RegisteredForEvents ) {
			Enable_previous = Enable;
		}
		list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.Add(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9 = list_logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_9.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_9, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_9);
	}

	private void Relay_In_11()
	{
		// Objective 12 is only moved to InProgress when this node's Out is true after it finishes.
		// Obj5 is marked Finished with no helper activated, while Obj6 activates its first helper.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.In(logic_uScriptAct_UpdateObjective_inObjectiveID_11, logic_uScriptAct_UpdateObjective_inState_11, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_11);
		bool test_0 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_11.Out;
		if (true == test_0) {
			Relay_In_12();
		}
	}

	private void Relay_In_12()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_12.In(logic_uScriptAct_UpdateObjective_inObjectiveID_12, logic_uScriptAct_UpdateObjective_inState_12, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_12);
	}

	private void Relay_OnOut_13()
	{

	}

	private void Relay_OffOut_13()
	{

	}

	private void Relay_ToggleOut_13()
	{

	}

	private void Relay_TurnOn_13()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_ToggleGameObject_Target_13 = new List<UnityEngine.GameObject>();
		// TurnOnBattle is copied into a fresh array on every call. Changes to the inspector array
		// therefore apply on the next trigger, and an empty array gives an empty target list.
		list_logic_uScriptAct_ToggleGameObject_Target_13.AddRange(TurnOnBattle);
		logic_uScriptAct_ToggleGameObject_Target_13 = list_logic_uScriptAct_ToggleGameObject_Target_13.ToArray();
		// DeactivateChildren is passed as true on every TurnOn, TurnOff and Toggle call.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOn(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
	}

	private void Relay_TurnOff_13()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_ToggleGameObject_Target_13 = new List<UnityEngine.GameObject>();
		list_logic_uScriptAct_ToggleGameObject_Target_13.AddRange(TurnOnBattle);
		logic_uScriptAct_ToggleGameObject_Target_13 = list_logic_uScriptAct_ToggleGameObject_Target_13.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.TurnOff(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
	}

	private void Relay_Toggle_13()
	{
		List<UnityEngine.GameObject> list_logic_uScriptAct_ToggleGameObject_Target_13 = new List<UnityEngine.GameObject>();
		list_logic_uScriptAct_ToggleGameObject_Target_13.AddRange(TurnOnBattle);
		logic_uScriptAct_ToggleGameObject_Target_13 = list_logic_uScriptAct_ToggleGameObject_Target_13.ToArray();
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_13.Toggle(logic_uScriptAct_ToggleGameObject_Target_13, logic_uScriptAct_ToggleGameObject_DeactivateChildren_13);
	}
}
