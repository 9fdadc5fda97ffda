/*
 * Runs a scripted sequence on the object passed to SetParent. A one-shot message starts a 2.5
 * delay and a chain of speeches at the same moment. A trigger-enter turns on the TurnOnSuitA
 * objects and then turns off the owner object. Owner events arrive through handlers subscribed on
 * the owner's uScript_BehaviorCustom component, and each handler forwards to a Relay_ method that
 * runs one action node and calls the next relay when that node reports done. Speech nodes continue
 * through FinishedPlaying events, while the three delay nodes are polled from Update through their
 * DrivenDelay flags.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Graph class whose fields hold each action node and its inputs and outputs; the number at the end
/// of a field name ties it to the node instance and the Relay_ methods with the same number.
/// </summary>
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
[System.Serializable]
public class Script_ZER00_03_Suit : uScriptLogic
{




	/// <summary>
	/// Set only by SetParent; SyncUnityHooks copies it into owner_Connection_1, so while it is null
	/// no owner events are subscribed.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// True after Start or OnEnable and false after OnDisable; RegisterForUnityHooks subscribes
	/// only while it is false, which keeps a re-enable from adding every handler a second time, and
	/// SyncUnityHooks treats false as a reason to subscribe again.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Object whose uScript_BehaviorCustom supplies the events and which node 16 turns on or off;
	/// it stays null until SyncUnityHooks runs with a non-null parent.
	/// </summary>
	GameObject owner_Connection_1 = null;
	// pointer to script instanced logic
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject);
	/// <summary>
	/// Receives the duration reported by node 2's In call through its out parameter.
	/// </summary>
	float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = 0f;
	// pointer to script instanced logic
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_5 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_5 = 0f;
	// pointer to script instanced logic
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7 = false;
	// pointer to script instanced logic
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = 0f;
	// pointer to script instanced logic
	bool logic_uScriptAct_Delay_DrivenDelay_9 = false;
	// pointer to script instanced logic
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_11 = default(GameObject);
	float logic_uScriptAct_PlaySpeech_SpeechDuration_11 = 0f;
	// pointer to script instanced logic
	bool logic_uScriptAct_Delay_DrivenDelay_12 = false;
	// pointer to script instanced logic
	bool logic_uScriptAct_Delay_DrivenDelay_13 = false;
	// event custom data caching
	int event_UnityEngine_GameObject_TimesToTrigger_0 = default(int);
	/// <summary>
	/// Holds the GameObject of the most recent owner event of any kind, because all eight Instance_
	/// handlers overwrite it.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
	/// <summary>
	/// Targets of behavior-event nodes 3 and 10; each relay copies it into a new array at call
	/// time, so the contents current at that moment are used. It must not be null, because
	/// List.AddRange throws ArgumentNullException on a null collection.
	/// </summary>
	public UnityEngine.GameObject[] Enable = new UnityEngine.GameObject[]{};
	/// <summary>
	/// Objects that node 14 acts on when the owner reports a trigger enter; copied on each call
	/// like Enable and likewise must not be null.
	/// </summary>
	public UnityEngine.GameObject[] TurnOnSuitA = new UnityEngine.GameObject[]{};
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// Speech ID for the first speech of the one-shot chain; when it finishes, node 7 finishes
	/// objective Obj2 and speech 5 starts.
	/// </summary>
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_2 = "ZER00_002.S";
	System.Boolean logic_uScriptAct_PlaySpeech_Out_2 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
	/// <summary>
	/// Replaced on every node 3 call with a fresh copy of Enable, so this initial empty array is
	/// never what gets sent.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new UnityEngine.GameObject[]{};
	System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = true;
	System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_5 = "ZER00_003.W";
	System.Boolean logic_uScriptAct_PlaySpeech_Out_5 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 6 sets ZER00_P_Obj3 to InProgress with the first-helper flag on; it runs only after
	/// speech 11 finishes.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_6 = ObjectiveDefs.ObjectivesAll.ZER00_P_Obj3;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_6 = ObjectiveManager.ObjectiveState.InProgress;
	System.Boolean logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6 = true;
	System.Boolean logic_uScriptAct_UpdateObjective_Out_6 = true;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7 = new uScriptAct_UpdateObjective( );
	/// <summary>
	/// Node 7 marks ZER00_P_Obj2 Finished and passes
	/// logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7, which stays false; its Out decides
	/// whether speech 5 starts.
	/// </summary>
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_7 = ObjectiveDefs.ObjectivesAll.ZER00_P_Obj2;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_7 = ObjectiveManager.ObjectiveState.Finished;
	System.Boolean logic_uScriptAct_UpdateObjective_Out_7 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
	/// <summary>
	/// Speech started together with objective 6 after speech 11; its FinishedPlaying relay is
	/// empty, so the speech chain ends with it.
	/// </summary>
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "ZER00_002";
	System.Boolean logic_uScriptAct_PlaySpeech_Out_8 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_9 = new uScriptAct_Delay( );
	/// <summary>
	/// Wait passed to node 9's In, which puts node 10's on event after node 3's enable event.
	/// </summary>
	System.Single logic_uScriptAct_Delay_Duration_9 = 1f;
	System.Boolean logic_uScriptAct_Delay_Immediate_9 = true;
	System.Boolean logic_uScriptAct_Delay_AfterDelay_9 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10 = new uScriptAct_SendBehaviorEventToTarget( );
	UnityEngine.GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = new UnityEngine.GameObject[]{};
	System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10 = true;
	System.Boolean logic_uScriptAct_SendBehaviorEventToTarget_Out_10 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_11 = "ZER00_004.W";
	System.Boolean logic_uScriptAct_PlaySpeech_Out_11 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_12 = new uScriptAct_Delay( );
	/// <summary>
	/// Wait passed to node 12's In, which separates the end of speech 5 from the start of speech
	/// 11.
	/// </summary>
	System.Single logic_uScriptAct_Delay_Duration_12 = 1f;
	System.Boolean logic_uScriptAct_Delay_Immediate_12 = true;
	System.Boolean logic_uScriptAct_Delay_AfterDelay_12 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_13 = new uScriptAct_Delay( );
	/// <summary>
	/// The longest wait in the graph: node 13 holds back the enable event to the Enable objects,
	/// while speech 2 starts in the same one-shot relay without waiting.
	/// </summary>
	System.Single logic_uScriptAct_Delay_Duration_13 = 2.5f;
	System.Boolean logic_uScriptAct_Delay_Immediate_13 = true;
	System.Boolean logic_uScriptAct_Delay_AfterDelay_13 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Rebuilt from TurnOnSuitA on each node 14 call, so the empty initial array is never used.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_14 = new UnityEngine.GameObject[]{};
	System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_14 = true;
	System.Boolean logic_uScriptAct_ToggleGameObject_Out_14 = true; // borrowed for multiple out hooks
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16 = new uScriptAct_ToggleGameObject( );
	/// <summary>
	/// Rebuilt on each node 16 call as a one-element array holding owner_Connection_1.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_ToggleGameObject_Target_16 = new UnityEngine.GameObject[]{};
	System.Boolean logic_uScriptAct_ToggleGameObject_DeactivateChildren_16 = true;
	System.Boolean logic_uScriptAct_ToggleGameObject_Out_16 = true; // borrowed for multiple out hooks


	//
	// The following methods link this uScript to the corresponding GameObject .
	// This method is used to reacquire the bindings if you clone the uScript's
	// GameObject from a prefab.
	private void SyncUnityHooks()
	{
		this.SyncEventListeners();
		
		// Runs when the owner is unknown or the handlers are not marked as registered; each pass
		// through the += block adds one more copy of every handler, so this guard and the flag
		// limit duplicate subscriptions.
		if ((owner_Connection_1 == null || m_RegisteredForEvents == false))
		{
			// The owner is refreshed from the stored parent each time this branch runs.
			owner_Connection_1 = this.parentGameObject;
			if (null != owner_Connection_1)
			{
				uScript_BehaviorCustom cstmscrpt;
				// GetComponent followed by AddComponent ensures the owner has a
				// uScript_BehaviorCustom to configure before TimesToTrigger is set.
				cstmscrpt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == cstmscrpt)
				{
				cstmscrpt = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != cstmscrpt)
				{
					cstmscrpt.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
				// Looks the component up again; after the block above it is normally present, so
				// this AddComponent runs only when that earlier add also produced null.
				uScript_BehaviorCustom behaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if (null == behaviorCustom)
				{
					behaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if (null != behaviorCustom)
				{
					// Subscribes all eight owner events; only the OneShot and TriggerEnter relays
					// lead to actions, and the other six relays have empty bodies.
					behaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
					behaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
					behaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
					behaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
					behaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
					behaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
					behaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
					behaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
				}
			}
		}
	}

	// This method is used by either the original uScript or created prefabs,
	// so that we can activate the Unity native delegate features.
	private void RegisterForUnityHooks()
	{
		this.SyncEventListeners();
		
		// Unlike SyncUnityHooks, this never assigns owner_Connection_1, so it subscribes only
		// after an earlier SyncUnityHooks call has filled it; if OnEnable runs before any Start,
		// nothing is added here and Start does the subscribing.
		if (m_RegisteredForEvents == false && null != owner_Connection_1)
		{
			uScript_BehaviorCustom cstmscrpt;
			cstmscrpt = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == cstmscrpt)
			{
			cstmscrpt = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if (null != cstmscrpt)
			{
				cstmscrpt.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
			uScript_BehaviorCustom behaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null == behaviorCustom)
			{
				behaviorCustom = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if (null != behaviorCustom)
			{
				// Same eight subscriptions as SyncUnityHooks; UnregisterEventListeners removes
				// exactly this set.
				behaviorCustom.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				behaviorCustom.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				behaviorCustom.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				behaviorCustom.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				behaviorCustom.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				behaviorCustom.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				behaviorCustom.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				behaviorCustom.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}

	private void SyncEventListeners()
	{


	}

	private void UnregisterEventListeners()
	{
		
		// Does nothing while the owner is unknown. Each -= builds a new delegate, and that still
		// removes the earlier one because delegates to the same method on the same instance
		// compare equal.
		if (null != owner_Connection_1)
		{
			// Uses only GetComponent and never AddComponent, so an owner without the component is
			// left unchanged.
			uScript_BehaviorCustom behaviorCustom = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			if (null != behaviorCustom)
			{
				behaviorCustom.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_0);
				behaviorCustom.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_0);
				behaviorCustom.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_0);
				behaviorCustom.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_0);
				behaviorCustom.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_0);
				behaviorCustom.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_0);
				behaviorCustom.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_0);
				behaviorCustom.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_0);
			}
		}
	}

	/// <summary>
	/// Stores the parent for SyncUnityHooks and passes it to all thirteen action nodes; this must
	/// happen before Start, because SyncUnityHooks reads parentGameObject to find the owner.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;



		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.SetParent(g);
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_9.SetParent(g);
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_12.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_13.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.SetParent(g);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.SetParent(g);
	}
	/// <summary>
	/// Awake is called immediately when this object is being initialized.
	/// </summary>
	public void Awake()
	{

		// Node completion events are wired here, before any relay can call In, so a
		// FinishedPlaying raised by a speech node reaches its relay; OnDestroy removes the same
		// set.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);

		// The out events of nodes 14 and 16 are subscribed, but their relays have empty bodies;
		// the step from node 14 to node 16 goes through node 14's Out field instead.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_14);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_14);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_14);

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);

	}
	/// <summary>
	/// Start is called just before any of the
	/// Update methods is called the first time.
	/// </summary>
	public void Start()
	{
		// Subscribes to the owner events and then marks them registered; if parentGameObject is
		// still null, nothing is subscribed, yet the flag still becomes true.
		this.SyncUnityHooks();
		m_RegisteredForEvents = true;

	}
	/// <summary>
	/// OnEnable is called when the uScript is started
	/// after being Awakened.
	/// </summary>
	public void OnEnable()
	{
		// Adds the owner handlers again after an OnDisable; the flag is set true afterwards
		// whether or not anything was added.
		this.RegisterForUnityHooks();
		m_RegisteredForEvents = true;

	}
	/// <summary>
	/// OnDisable is called when the uScript is stopped.
	/// </summary>
	public void OnDisable()
	{
		// Removes the owner handlers and clears the flag, so the next OnEnable subscribes again
		// instead of skipping.
		this.UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	/// <summary>
	/// Update is called every frame, if the
	/// MonoBehaviour is enabled.
	/// </summary>
	public void Update()
	{
		SyncEventListeners();

		// Polls each running delay node once per frame; the three flags are set by Relay_In_9,
		// Relay_In_12 and Relay_In_13 and cleared when the node's DrivenDelay returns false.
		if (logic_uScriptAct_Delay_DrivenDelay_9 == true)
		{
			Relay_DrivenDelay_9();
		}

		if (logic_uScriptAct_Delay_DrivenDelay_12 == true)
		{
			Relay_DrivenDelay_12();
		}

		if (logic_uScriptAct_Delay_DrivenDelay_13 == true)
		{
			Relay_DrivenDelay_13();
		}

	}

	/// <summary>
	/// OnDestroy is called when the uScript
	/// is being destroyed.
	/// </summary>
	public void OnDestroy()
	{

		// Mirror of Awake; removing these handlers drops the references that the node events hold
		// to this instance.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_5);

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);

		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_11);

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_14);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_14);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_14);

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_16);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_16);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_16);

	}


	/// <summary>
	/// Owner event handler: records the event's source object in the shared event field, then
	/// forwards to the matching relay; the other seven Instance_ handlers follow the same pattern.
	/// </summary>
	private void Instance_OnMessageOn_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnMessageOn_0();
	}

	private void Instance_OnMessageOff_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnMessageOff_0();
	}

	private void Instance_OnMessageToggle_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnMessageToggle_0();
	}

	/// <summary>
	/// A one-shot message from the owner is the entry point of both the speech chain and the
	/// enable-event chain.
	/// </summary>
	private void Instance_OnMessageOneShot_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnMessageOneShot_0();
	}

	/// <summary>
	/// A trigger enter on the owner is the entry point of the node 14 and node 16 toggle chain.
	/// </summary>
	private void Instance_OnTriggerEnter_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnTriggerEnter_0();
	}

	private void Instance_OnTriggerLeave_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnTriggerLeave_0();
	}

	private void Instance_OnEnable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnEnable_0();
	}

	private void Instance_OnDisable_0(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		// EventHandler ! 
		// Local Var our EventSystem wrappers [ Source GameObject Variable ] 
		GameObject parentPointer = default(GameObject);
		// Local Var Get for Instanced Source GameObject. 
		parentPointer = e.GameObject;
		// Parent GameObjec pointer to Source.
		event_UnityEngine_GameObject_GameObject_0 = parentPointer;
		Relay_OnDisable_0();
	}

	/// <summary>
	/// Forwards node 2's FinishedPlaying to the relay that finishes objective Obj2.
	/// </summary>
	private void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
	{

		Relay_FinishedPlaying_2();
	}

	private void uScriptAct_PlaySpeech_FinishedPlaying_5(object o, System.EventArgs e)
	{

		Relay_FinishedPlaying_5();
	}

	private void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, System.EventArgs e)
	{

		Relay_FinishedPlaying_8();
	}

	private void uScriptAct_PlaySpeech_FinishedPlaying_11(object o, System.EventArgs e)
	{

		Relay_FinishedPlaying_11();
	}

	/// <summary>
	/// Out events of the toggle nodes arrive here and go on to relays with empty bodies.
	/// </summary>
	private void uScriptAct_ToggleGameObject_OnOut_14(object o, System.EventArgs e)
	{
		Relay_OnOut_14();
	}

	private void uScriptAct_ToggleGameObject_OffOut_14(object o, System.EventArgs e)
	{
		Relay_OffOut_14();
	}

	private void uScriptAct_ToggleGameObject_ToggleOut_14(object o, System.EventArgs e)
	{
		Relay_ToggleOut_14();
	}

	private void uScriptAct_ToggleGameObject_OnOut_16(object o, System.EventArgs e)
	{
		Relay_OnOut_16();
	}

	private void uScriptAct_ToggleGameObject_OffOut_16(object o, System.EventArgs e)
	{
		Relay_OffOut_16();
	}

	private void uScriptAct_ToggleGameObject_ToggleOut_16(object o, System.EventArgs e)
	{
		Relay_ToggleOut_16();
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

		// Starts node 13's 2.5 delay before speech 2 in the same call, so both branches run side
		// by side; if AfterDelay is already true inside Relay_In_13, the enable event goes out
		// before speech 2 starts.
		Relay_In_13();

		Relay_In_2();
	}

	void Relay_OnTriggerEnter_0()
	{
		// Turns on the TurnOnSuitA objects through node 14; when node 14 reports Out, node 16 then
		// turns off the owner.
		Relay_TurnOn_14();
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

	void Relay_FinishedPlaying_2()
	{

		// When speech 2 ends, node 7 finishes objective Obj2 and, through node 7's Out, speech 5
		// starts.
		Relay_In_7();
	}

	void Relay_In_2()
	{


		// Starts speech 2 with inPlayFrom_2, which this class leaves at its default; the duration
		// comes back through the out field, and the chain continues only through FinishedPlaying.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2);

	}

	void Relay_SendMessageOnEvent_3()
	{
		// Copies Enable into a new list and then a new array on every call, so node 3 receives the
		// current contents and never the public array itself.
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		// Sends the on event to the copied targets with inToChildren_3 set to true, then reads the
		// node's Out flag into the field.
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		// When Out is true, the 1 delay of node 9 starts, and node 10 follows it.
		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_SendMessageOffEvent_3()
	{
		// Same steps as Relay_SendMessageOnEvent_3 but calls SendMessageOffEvent; the other
		// Relay_SendMessage*_3 variants below differ only in the send method, and each one chains
		// into node 9 on Out.
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_SendMessageToggleEvent_3()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_SendMessageOneShotEvent_3()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_SendMessageTriggerEnterEvent_3()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_SendMessageTriggerLeaveEvent_3()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	/// <summary>
	/// This is the node 3 variant that the graph reaches, called from node 13's delay after a
	/// one-shot message.
	/// </summary>
	void Relay_SendMessageEnableEvent_3()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_SendMessageDisableEvent_3()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_3 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_3.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = goList_uScriptAct_SendBehaviorEventToTarget_3.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3);
		logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out;

		if (true == logic_uScriptAct_SendBehaviorEventToTarget_Out_3)
		{
			Relay_In_9();
		}
	}

	void Relay_FinishedPlaying_5()
	{

		// The end of speech 5 starts node 12's 1 delay, which then plays speech 11.
		Relay_In_12();
	}

	void Relay_In_5()
	{


		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_5.In(logic_uScriptAct_PlaySpeech_inSpeechID_5, logic_uScriptAct_PlaySpeech_inPlayFrom_5, out logic_uScriptAct_PlaySpeech_SpeechDuration_5);

	}

	void Relay_In_6()
	{


		// Sets objective Obj3 to InProgress with the first-helper flag on; nothing is chained
		// after this node.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_6.In(logic_uScriptAct_UpdateObjective_inObjectiveID_6, logic_uScriptAct_UpdateObjective_inState_6, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_6);

	}

	void Relay_In_7()
	{


		// Node 7's Out is copied into the field and gates speech 5; if it is false, the speech
		// chain stops after speech 2.
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.In(logic_uScriptAct_UpdateObjective_inObjectiveID_7, logic_uScriptAct_UpdateObjective_inState_7, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_7);
		logic_uScriptAct_UpdateObjective_Out_7 = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_7.Out;

		if (true == logic_uScriptAct_UpdateObjective_Out_7)
		{
			Relay_In_5();
		}
	}

	/// <summary>
	/// Speech 8 is the last node of the speech chain, so its end triggers nothing.
	/// </summary>
	void Relay_FinishedPlaying_8()
	{

	}

	void Relay_In_8()
	{


		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);

	}

	void Relay_In_9()
	{


		// Starts the delay and raises the poll flag, so Update calls Relay_DrivenDelay_9 every
		// frame until the node stops it.
		logic_uScriptAct_Delay_uScriptAct_Delay_9.In(logic_uScriptAct_Delay_Duration_9);
		logic_uScriptAct_Delay_DrivenDelay_9 = true;
		// AfterDelay is checked right after In as well as in each poll, so node 10 can be reached
		// from either place.
		bool bOutput_uScriptAct_Delay_AfterDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay;

		if (true == bOutput_uScriptAct_Delay_AfterDelay_9)
		{
			Relay_SendMessageOnEvent_10();
		}

	}

	void Relay_DrivenDelay_9()
	{


		// The flag takes the node's DrivenDelay result, so polling stops in the frame it returns
		// false; node 10 fires only in a poll where that result and AfterDelay are both true.
		logic_uScriptAct_Delay_DrivenDelay_9 = logic_uScriptAct_Delay_uScriptAct_Delay_9.DrivenDelay();

		if (true == logic_uScriptAct_Delay_DrivenDelay_9 && true == logic_uScriptAct_Delay_uScriptAct_Delay_9.AfterDelay)
		{
			Relay_SendMessageOnEvent_10();
		}

	}

	void Relay_SendMessageOnEvent_10()
	{
		// Sends the on event to a fresh copy of Enable; node 10's Out is never checked, so the
		// enable branch ends here. The other Relay_SendMessage*_10 variants differ only in the
		// send method.
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOnEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageOffEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOffEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageToggleEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageToggleEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageOneShotEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageOneShotEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageTriggerEnterEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerEnterEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageTriggerLeaveEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageTriggerLeaveEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageEnableEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageEnableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_SendMessageDisableEvent_10()
	{
		List<GameObject> goList_uScriptAct_SendBehaviorEventToTarget_10 = new List<GameObject>();
		goList_uScriptAct_SendBehaviorEventToTarget_10.AddRange(Enable);
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10 = goList_uScriptAct_SendBehaviorEventToTarget_10.ToArray();

		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_10.SendMessageDisableEvent(logic_uScriptAct_SendBehaviorEventToTarget_inTarget_10, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_10);
	}

	void Relay_FinishedPlaying_11()
	{

		// The end of speech 11 runs objective 6 and then speech 8, one after the other in the same
		// call.
		Relay_In_6();

		Relay_In_8();
	}

	void Relay_In_11()
	{


		// Starts speech 11, which is reached only through node 12's delay, either right after In
		// or from a later poll.
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_11.In(logic_uScriptAct_PlaySpeech_inSpeechID_11, logic_uScriptAct_PlaySpeech_inPlayFrom_11, out logic_uScriptAct_PlaySpeech_SpeechDuration_11);

	}

	void Relay_In_12()
	{


		// Same pattern as node 9: start the delay, raise the poll flag, and go on to speech 11 as
		// soon as AfterDelay is true.
		logic_uScriptAct_Delay_uScriptAct_Delay_12.In(logic_uScriptAct_Delay_Duration_12);
		logic_uScriptAct_Delay_DrivenDelay_12 = true;
		bool bOutput_uScriptAct_Delay_AfterDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay;

		if (true == bOutput_uScriptAct_Delay_AfterDelay_12)
		{
			Relay_In_11();
		}

	}

	void Relay_DrivenDelay_12()
	{


		// Node 12's result replaces the flag, so Update stops polling once DrivenDelay returns
		// false; speech 11 starts only when that result and AfterDelay are both true.
		logic_uScriptAct_Delay_DrivenDelay_12 = logic_uScriptAct_Delay_uScriptAct_Delay_12.DrivenDelay();

		if (true == logic_uScriptAct_Delay_DrivenDelay_12 && true == logic_uScriptAct_Delay_uScriptAct_Delay_12.AfterDelay)
		{
			Relay_In_11();
		}

	}

	void Relay_In_13()
	{


		// Starts the 2.5 wait requested by the one-shot relay; once it is done,
		// Relay_SendMessageEnableEvent_3 sends the enable event to the Enable objects.
		logic_uScriptAct_Delay_uScriptAct_Delay_13.In(logic_uScriptAct_Delay_Duration_13);
		logic_uScriptAct_Delay_DrivenDelay_13 = true;
		bool bOutput_uScriptAct_Delay_AfterDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay;

		if (true == bOutput_uScriptAct_Delay_AfterDelay_13)
		{
			Relay_SendMessageEnableEvent_3();
		}

	}

	void Relay_DrivenDelay_13()
	{


		// Polled from Update like nodes 9 and 12; the enable event goes out in the poll where
		// DrivenDelay and AfterDelay are both true.
		logic_uScriptAct_Delay_DrivenDelay_13 = logic_uScriptAct_Delay_uScriptAct_Delay_13.DrivenDelay();

		if (true == logic_uScriptAct_Delay_DrivenDelay_13 && true == logic_uScriptAct_Delay_uScriptAct_Delay_13.AfterDelay)
		{
			Relay_SendMessageEnableEvent_3();
		}

	}

	void Relay_OnOut_14()
	{
	}

	void Relay_OffOut_14()
	{
	}

	void Relay_ToggleOut_14()
	{
	}

	void Relay_TurnOn_14()
	{
		// Builds the target list from TurnOnSuitA on each call; DeactivateChildren_14 is true for
		// all three node 14 calls.
		List<GameObject> goList_uScriptAct_ToggleGameObject_14 = new List<GameObject>();
		goList_uScriptAct_ToggleGameObject_14.AddRange(TurnOnSuitA);
		logic_uScriptAct_ToggleGameObject_Target_14 = goList_uScriptAct_ToggleGameObject_14.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOn(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
		logic_uScriptAct_ToggleGameObject_Out_14 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Out;

		// When node 14 reports Out, node 16 turns off the owner, so the source of this graph's
		// owner events is turned off right after the TurnOnSuitA objects are turned on.
		if (true == logic_uScriptAct_ToggleGameObject_Out_14)
		{
			Relay_TurnOff_16();
		}
	}

	void Relay_TurnOff_14()
	{
		List<GameObject> goList_uScriptAct_ToggleGameObject_14 = new List<GameObject>();
		goList_uScriptAct_ToggleGameObject_14.AddRange(TurnOnSuitA);
		logic_uScriptAct_ToggleGameObject_Target_14 = goList_uScriptAct_ToggleGameObject_14.ToArray();

		// The turn-off variant of node 14 uses the same targets and also chains into TurnOff of
		// node 16 on Out.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.TurnOff(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
		logic_uScriptAct_ToggleGameObject_Out_14 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Out;

		if (true == logic_uScriptAct_ToggleGameObject_Out_14)
		{
			Relay_TurnOff_16();
		}
	}

	void Relay_Toggle_14()
	{
		List<GameObject> goList_uScriptAct_ToggleGameObject_14 = new List<GameObject>();
		goList_uScriptAct_ToggleGameObject_14.AddRange(TurnOnSuitA);
		logic_uScriptAct_ToggleGameObject_Target_14 = goList_uScriptAct_ToggleGameObject_14.ToArray();

		// The toggle variant of node 14 uses the same targets and, like the others, turns the
		// owner off through node 16 on Out.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Toggle(logic_uScriptAct_ToggleGameObject_Target_14, logic_uScriptAct_ToggleGameObject_DeactivateChildren_14);
		logic_uScriptAct_ToggleGameObject_Out_14 = logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_14.Out;

		if (true == logic_uScriptAct_ToggleGameObject_Out_14)
		{
			Relay_TurnOff_16();
		}
	}

	void Relay_OnOut_16()
	{
	}

	void Relay_OffOut_16()
	{
	}

	void Relay_ToggleOut_16()
	{
	}

	void Relay_TurnOn_16()
	{
		List<GameObject> goList_uScriptAct_ToggleGameObject_16 = new List<GameObject>();
		// The only target is owner_Connection_1; if the hooks were never set up, it is null and
		// the array holds one null entry.
		goList_uScriptAct_ToggleGameObject_16.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_16 = goList_uScriptAct_ToggleGameObject_16.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOn(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
	}

	void Relay_TurnOff_16()
	{
		List<GameObject> goList_uScriptAct_ToggleGameObject_16 = new List<GameObject>();
		goList_uScriptAct_ToggleGameObject_16.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_16 = goList_uScriptAct_ToggleGameObject_16.ToArray();

		// Reached from any of the three node 14 relays; node 16's own Out is not read, so the
		// toggle chain ends here.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.TurnOff(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
	}

	void Relay_Toggle_16()
	{
		List<GameObject> goList_uScriptAct_ToggleGameObject_16 = new List<GameObject>();
		goList_uScriptAct_ToggleGameObject_16.Add(owner_Connection_1);
		logic_uScriptAct_ToggleGameObject_Target_16 = goList_uScriptAct_ToggleGameObject_16.ToArray();

		// The toggle variant of node 16 targets the owner in the same way as TurnOn and TurnOff.
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_16.Toggle(logic_uScriptAct_ToggleGameObject_Target_16, logic_uScriptAct_ToggleGameObject_DeactivateChildren_16);
	}


}
