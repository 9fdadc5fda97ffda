/*
 * Runs a small event graph on the GameObject that hosts it. When the host's uScript_BehaviorCustom
 * proxy raises a one-shot message, the graph sends an enable event to the objects in
 * EnableSecondDoor. If the send node reports Out, it plays a speech clip, and when that clip
 * finishes it turns the host object off. The Unity lifecycle calls, forwarded from the companion
 * component, wire this up: Awake subscribes to the action nodes' events, SetParent supplies the
 * host, and Start or OnEnable subscribe to the proxy's events. Each proxy event passes through an
 * Instance_ handler, which records the event's GameObject, and then a Relay_ method that drives
 * the next node.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
 [NodePath("Graphs")]
 [FriendlyName(".s", "")]
 [System.Serializable]
public class Script_SYS01_01b_SecondDoor : uScriptLogic
{
	/// <summary>
	/// Host object given by SetParent. SyncUnityHooks copies it into owner_Connection_1, so
	/// SetParent must run before Start.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// True once Start or OnEnable has run and false after OnDisable. RegisterForUnityHooks tests
	/// it so that a re-enable subscribes the proxy handlers only after they were removed.
	/// </summary>
	private bool m_RegisteredForEvents = false;


	/// <summary>
	/// Targets of the enable event, exposed through the component's property. The send relays copy
	/// it with List.AddRange, which throws on null, so keep it at least an empty array.
	/// </summary>
	public GameObject[] EnableSecondDoor = new GameObject[] {};
	//pso
	private GameObject owner_Connection_1 = null;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2 = new uScriptAct_PlaySpeech( );
	//pin
	GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_2 = default(GameObject); // Set by Unity
	string logic_uScriptAct_PlaySpeech_inSpeechID_2 = "SYS01_001.S";
	/// <summary>
	/// Filled through the out parameter of PlaySpeech.In each time Relay_In_2 runs.
	/// </summary>
	float logic_uScriptAct_PlaySpeech_SpeechDuration_2 = 0f;
	//pout
	bool logic_uScriptAct_PlaySpeech_Out_2 = true;
	uScriptAct_SendBehaviorEventToTarget logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3 = new uScriptAct_SendBehaviorEventToTarget( );
	//pin
	GameObject[] logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = new GameObject[] {};
	/// <summary>
	/// Passed with every send call as the to-children flag.
	/// </summary>
	bool logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 = true;
	//pout
	bool logic_uScriptAct_SendBehaviorEventToTarget_Out_3 = true;
	uScriptAct_ToggleGameObject logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5 = new uScriptAct_ToggleGameObject( );
	//pin
	GameObject[] logic_uScriptAct_ToggleGameObject_Target_5 = new GameObject[] {};
	/// <summary>
	/// Passed as the children flag to TurnOn, TurnOff and Toggle.
	/// </summary>
	bool logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 = true;
	//pout
	bool logic_uScriptAct_ToggleGameObject_Out_5 = true;
	//evt
	int event_UnityEngine_GameObject_TimesToTrigger_0 = 0;
	/// <summary>
	/// Holds the GameObject carried by the most recent proxy event. Every Instance_ handler writes
	/// it before relaying.
	/// </summary>
	GameObject event_UnityEngine_GameObject_GameObject_0 = default(GameObject);
   
#region Variables


#endregion
   

   

	/// <summary>
	/// Called from Start. When hookUp holds, it fetches or adds the host's proxy, sets
	/// TimesToTrigger and subscribes all eight handlers. Because Unity runs OnEnable before Start,
	/// the first subscription happens here and not in RegisterForUnityHooks.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();

		 
		// Example: on the first Start owner_Connection_1 is still null, so hookUp is true even
		// though OnEnable has already set m_RegisteredForEvents.
		bool hookUp = null == owner_Connection_1 || m_RegisteredForEvents == false;
		if ( hookUp )
		{
			owner_Connection_1 = parentGameObject;
			if ( null != owner_Connection_1 )
			{
				// Reuses the proxy already on the host, or adds one, so the events below always
				// have a source when the owner exists.
				uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null == proxy_0 )
				{
					proxy_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if ( null != proxy_0 )
				{
					proxy_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
				}
			}
		}

		// This second block subscribes the handlers. It tests the condition taken before the block
		// above assigned the owner, so both run or neither does.
		if ( hookUp )
		{
			owner_Connection_1 = parentGameObject;
			if ( null != owner_Connection_1 )
			{
				uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null == proxy_0 )
				{
					proxy_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
				}
				if ( null != proxy_0 )
				{
					proxy_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					proxy_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					proxy_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					proxy_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					proxy_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					proxy_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					proxy_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					proxy_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
			}
		}
	}

	/// <summary>
	/// Called from OnEnable. It acts only when the handlers are not registered and an owner is
	/// known. On the first enable the owner is still null, since only SyncUnityHooks sets it, so
	/// nothing happens until Start. After an OnDisable, it subscribes the handlers again.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();

		if (  ! m_RegisteredForEvents &&  null != owner_Connection_1 )
		{
			uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			 
			if ( null == proxy_0 )
			{
				proxy_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if ( null != proxy_0 )
			{
				proxy_0.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_0;
			}
		}

		// Same guard as the block above. The caller sets m_RegisteredForEvents only after this
		// method returns, so both blocks see it false.
		if (  ! m_RegisteredForEvents &&  null != owner_Connection_1 )
		{
			uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
			 
			if ( null == proxy_0 )
			{
				proxy_0 = owner_Connection_1.AddComponent<uScript_BehaviorCustom>();
			}
			if ( null != proxy_0 )
			{
				proxy_0.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
				proxy_0.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
				proxy_0.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
				proxy_0.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
				proxy_0.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
				proxy_0.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
				proxy_0.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
				proxy_0.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
			}
		}
	}

	void SyncEventListeners()
	{
	}

   /// <summary>
   /// Stores the host and hands it to the three action nodes. The component calls this in Awake,
   /// before Start reads parentGameObject.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;


      logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.SetParent(g);
      logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SetParent(g);
      logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.SetParent(g);
   }
   
   /// <summary>
   /// Subscribes to the output events of the speech and toggle nodes. Without the FinishedPlaying
   /// subscription, the chain would stop after the speech and the host would stay active.
   /// </summary>
   public void Awake()
   {
	  

	   logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
	   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut += new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
	   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut += new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
	   logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut += new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
   }
   
   public void Start()
   {
		SyncUnityHooks();
		// Marks the handlers as registered, so a later RegisterForUnityHooks skips them until
		// OnDisable clears the flag.
		m_RegisteredForEvents = true;


   }
   
   public void OnEnable()
   {
	   RegisterForUnityHooks();
	   // This is set even when RegisterForUnityHooks did nothing on the first enable. Start still
	   // subscribes because SyncUnityHooks also checks for a null owner.
	   m_RegisteredForEvents = true;


   }
   
   public void OnDisable()
   {
		// Unsubscribes before clearing the flag, so the next OnEnable can subscribe again without
		// doubling the handlers.
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
		SyncEventListeners();


   }
   
   /// <summary>
   /// Removes the four node subscriptions made in Awake. A new delegate with the same target and
   /// method matches the one added, so the removal takes effect.
   /// </summary>
   public void OnDestroy()
   {


		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_2);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OnOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OnOut_5);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.OffOut -= new System.EventHandler(uScriptAct_ToggleGameObject_OffOut_5);
		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.ToggleOut -= new System.EventHandler(uScriptAct_ToggleGameObject_ToggleOut_5);
   }
   /// <summary>
   /// Removes the eight proxy handlers if the owner and its proxy still exist. Unlike the hook-up
   /// methods, it never adds a proxy, and it does nothing while the owner is null.
   /// </summary>
   void UnregisterEventListeners()
	{
		if ( null != owner_Connection_1 )
			{
				uScript_BehaviorCustom proxy_0 = owner_Connection_1.GetComponent<uScript_BehaviorCustom>();
				if ( null != proxy_0 )
				{
					proxy_0.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOn_0 );
					proxy_0.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOff_0 );
					proxy_0.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageToggle_0 );
					proxy_0.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnMessageOneShot_0 );
					proxy_0.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerEnter_0 );
					proxy_0.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnTriggerLeave_0 );
					proxy_0.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnEnable_0 );
					proxy_0.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler( Instance_OnDisable_0 );
				}
			}
	}

	
	/// <summary>
	/// Each Instance_ handler stores the event's GameObject first and then calls the Relay_ method
	/// of the same name.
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
	/// Raised by the speech node when the clip started in Relay_In_2 ends. It continues the chain
	/// toward turning the host off.
	/// </summary>
	void uScriptAct_PlaySpeech_FinishedPlaying_2(object o, System.EventArgs e)
	{
		Relay_FinishedPlaying_2();
	}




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


	 void Relay_OnMessageOn_0()
	{
	}

	 void Relay_OnMessageOff_0()
	{
	}

	 void Relay_OnMessageToggle_0()
	{
	}

	 /// <summary>
	 /// A one-shot message from the proxy starts the chain: the enable event, then the speech, then
	 /// turning the host off.
	 /// </summary>
	 void Relay_OnMessageOneShot_0()
	{
		Relay_SendMessageEnableEvent_3(); //UnityEngine.GameObject[]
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
	 /// Runs after the speech has finished, so the host is deactivated only once the clip is done.
	 /// </summary>
	 void Relay_FinishedPlaying_2()
	{
		Relay_TurnOff_5(); //UnityEngine.GameObject[]
	}

	 /// <summary>
	 /// Plays the configured speech ID from inPlayFrom_2, and the duration comes back through the
	 /// out parameter.
	 /// </summary>
	 void Relay_In_2()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_2.In(logic_uScriptAct_PlaySpeech_inSpeechID_2, logic_uScriptAct_PlaySpeech_inPlayFrom_2, out logic_uScriptAct_PlaySpeech_SpeechDuration_2 );
	}

	 /// <summary>
	 /// Each send relay copies EnableSecondDoor into a new array, calls one send method with the
	 /// to-children flag, and goes on to the speech only when the node's Out is true. For example,
	 /// two entries in EnableSecondDoor give a fresh two-element inTarget_3 on every call.
	 /// </summary>
	 void Relay_SendMessageOnEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOnEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 void Relay_SendMessageOffEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOffEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 void Relay_SendMessageToggleEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageToggleEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 void Relay_SendMessageOneShotEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageOneShotEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 void Relay_SendMessageTriggerEnterEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerEnterEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 void Relay_SendMessageTriggerLeaveEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageTriggerLeaveEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 /// <summary>
	 /// This variant is the one reached from the one-shot message.
	 /// </summary>
	 void Relay_SendMessageEnableEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageEnableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
		}
	}

	 void Relay_SendMessageDisableEvent_3()
	{
		System.Collections.Generic.List<GameObject> tempList_3 = new System.Collections.Generic.List< GameObject >();
		tempList_3.AddRange( EnableSecondDoor );
		logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3 = tempList_3.ToArray();
		logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.SendMessageDisableEvent( logic_uScriptAct_SendBehaviorEventToTarget_inTarget_3, logic_uScriptAct_SendBehaviorEventToTarget_inToChildren_3 );
		if ( logic_uScriptAct_SendBehaviorEventToTarget_uScriptAct_SendBehaviorEventToTarget_3.Out )
		{
			Relay_In_2();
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
	 /// Each toggle relay builds a one-element array holding owner_Connection_1, so it acts on the
	 /// host alone and never on EnableSecondDoor.
	 /// </summary>
	 void Relay_TurnOn_5()
	{
		System.Collections.Generic.List<GameObject> tempList_0 = new System.Collections.Generic.List< GameObject >();
		tempList_0.Add( owner_Connection_1 );
		logic_uScriptAct_ToggleGameObject_Target_5 = tempList_0.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOn(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
	}

	 /// <summary>
	 /// Reached from Relay_FinishedPlaying_2. If owner_Connection_1 were still null, the array
	 /// would hold a single null element.
	 /// </summary>
	 void Relay_TurnOff_5()
	{
		System.Collections.Generic.List<GameObject> tempList_0 = new System.Collections.Generic.List< GameObject >();
		tempList_0.Add( owner_Connection_1 );
		logic_uScriptAct_ToggleGameObject_Target_5 = tempList_0.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.TurnOff(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
	}

	 void Relay_Toggle_5()
	{
		System.Collections.Generic.List<GameObject> tempList_0 = new System.Collections.Generic.List< GameObject >();
		tempList_0.Add( owner_Connection_1 );
		logic_uScriptAct_ToggleGameObject_Target_5 = tempList_0.ToArray();

		logic_uScriptAct_ToggleGameObject_uScriptAct_ToggleGameObject_5.Toggle(logic_uScriptAct_ToggleGameObject_Target_5, logic_uScriptAct_ToggleGameObject_DeactivateChildren_5 );
	}
}
