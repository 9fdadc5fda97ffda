/*
 * Defines event nodes that turn Unity callbacks and game events into C# events, and a graph class
 * that reacts to one of them. uScript_BehaviorCustom, uScript_TriggersCustom,
 * uScript_OnBattleStateChanged and uScript_OnHitOrDestroyed each receive a callback, optionally
 * filter or count it, and raise their own events with an EventArgs carrying the instigator, the
 * combatant count or the damage type. AW00_Objective_P01 finds or adds uScript_BehaviorCustom on
 * its parent GameObject. On a message-on, toggle, one-shot or trigger-enter event it runs a fixed
 * chain: fire the one-shot behaviours, set an objective to in progress, set HP, wait on a delay,
 * then play a speech. Each step runs the next only when its action reports Out (or AfterDelay) as
 * true, and the delay can also finish later through per-frame polling in Update. Subscriptions are
 * made once only if the hosting component calls SetParent before Start and Unity keeps its
 * OnEnable-before-Start order.
 */
using System;
using System.Collections.Generic;

[NodeToolTip("Fires an event signal when a GameObject enters, exits, or stays in a trigger.")]
[NodePropertiesPath("Properties/Behavior")]
[NodePath("!Project-Z/Events")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Trigger_Events")]
[NodeAuthor("Detox Studios LLC","http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[FriendlyNameAttribute("Behavior Events Custom", "")] public class uScript_BehaviorCustom : uScriptEvent
{
    /// <summary>
    /// Set true only by the TimesToTrigger setter when it is given zero, and never cleared
    /// afterwards; while true, the counter no longer limits firing.
    /// </summary>
    private bool m_AlwaysTrigger;
    /// <summary>
    /// Remaining number of events to pass. It is decremented on every accepted event, so in
    /// unlimited mode it goes negative. Example: set to 2, two events pass, and the third finds 0
    /// with m_AlwaysTrigger false and is dropped.
    /// </summary>
    private int m_TimesToTrigger = 0;
    /// <summary>
    /// Gates each incoming custom event on the counter, then maps its EventName to the matching C#
    /// event and passes the sender GameObject as the instigator.
    /// </summary>
    void CustomEvent(uScriptCustomEvent.CustomEventData cEventData)
    {
        if(m_TimesToTrigger == 0 && m_AlwaysTrigger == false) return;
        
        // The count is spent before the switch, so a name that matches no case still uses up one
        // trigger.
        m_TimesToTrigger = m_TimesToTrigger - 1;
        
        // Names are compared exactly, case included. There is no default branch, and events with
        // no subscribers are skipped by the null checks.
        switch(cEventData.EventName)
        {
        case "MESSAGE_ON"               : if(OnMessageOn                != null) OnMessageOn                (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_OFF"              : if(OnMessageOff               != null) OnMessageOff               (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_TOGGLE"           : if(OnMessageToggle            != null) OnMessageToggle            (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_ONESHOT"          : if(OnMessageOneShot           != null) OnMessageOneShot           (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_TRIGGER_ENTER"    : if(OnTriggerEnter             != null) OnTriggerEnter             (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_TRIGGER_LEAVE"    : if(OnTriggerLeave             != null) OnTriggerLeave             (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_ENABLE"           : if(OnEnable                   != null) OnEnable                   (this, new BehaviorEventArgs(cEventData.Sender)); break;
        case "MESSAGE_DISABLE"          : if(OnDisable                  != null) OnDisable                  (this, new BehaviorEventArgs(cEventData.Sender)); break;
        }
    }

    [FriendlyNameAttribute("Times to Trigger", "How many times this trigger should fire before it deactivates.")]
    public int TimesToTrigger
    {
        // Write-only, and set by the graph before it subscribes. Zero switches to unlimited mode.
        // A later nonzero value restores the counter but leaves unlimited mode on.
        set
        {
            m_TimesToTrigger = value;
            if(m_TimesToTrigger == 0)
            {
                m_AlwaysTrigger = true;
            }
        }
    }
    
    /// <summary>
    /// Carries the GameObject that sent the event; the graph stores it as the latest instigator.
    /// </summary>
    public class BehaviorEventArgs : System.EventArgs
    {
        UnityEngine.GameObject m_GameObject = null;
        public BehaviorEventArgs(UnityEngine.GameObject gameObject)
        {
            m_GameObject = gameObject;
        }
        
        [FriendlyNameAttribute("Instigator", "The GameObject that interacted with this GameObject's (the Instance) collider component. ")]
        [SocketStateAttribute(false, false)]
        public UnityEngine.GameObject GameObject { get { return m_GameObject; } }
    }

    /// <summary>
    /// One signature is shared by all eight events below, so a single handler shape serves every
    /// message kind.
    /// </summary>
    public delegate void uScriptEventHandler(object sender, BehaviorEventArgs args);
    public event uScriptEventHandler OnMessageOn;
    public event uScriptEventHandler OnMessageOff;
    public event uScriptEventHandler OnMessageToggle;
    public event uScriptEventHandler OnMessageOneShot;
    public event uScriptEventHandler OnTriggerEnter;
    public event uScriptEventHandler OnTriggerLeave;
    public event uScriptEventHandler OnEnable;
    public event uScriptEventHandler OnDisable;
}

[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodePath("!Project-Z/Events")]
[FriendlyNameAttribute("Battle State Changed Events", "")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
public class uScript_OnBattleStateChanged : uScriptEvent
{

	/// <summary>
	/// Event payload holding the combatant count reported by BattleManager.
	/// </summary>
	public class BattleEventArgs : EventArgs
	{
		int m_Combatants = 0;
		public BattleEventArgs(int inCombatants)
		{
			m_Combatants = inCombatants;
		}

		[SocketState(false, false)]
		[FriendlyName("Count", "Number of Combatants")]
		public int Combatants
		{
			get
			{
				return m_Combatants;
			}
		}
	}

	public delegate void uScriptEventHandler(object sender, BattleEventArgs args);
    [FriendlyName("On Battle Start")]
    public event uScriptEventHandler BattleStart;
    [FriendlyName("On Battle update")]
    public event uScriptEventHandler BattleUpdate;
    [FriendlyName("On Battle Ended")]
    public event uScriptEventHandler BattleEnd;

	/// <summary>
	/// Subscribes to BattleManager's static events. OnDisable removes them with fresh delegate
	/// instances, which works because delegate equality compares target and method. Without that
	/// removal, the static events would keep calling this component after it is disabled.
	/// </summary>
	void OnEnable()
	{
		BattleManager.OnBattleStart += new BattleManager.OnBattleStartDelegate(OnBattleStart);
		BattleManager.OnBattleUpdate += new BattleManager.OnBattleUpdateDelegate(OnBattleUpdate);
		BattleManager.OnBattleEnd += new BattleManager.OnBattleEndDelegate(OnBattleEnd);
	}

	void OnDisable()
	{
		BattleManager.OnBattleStart -= new BattleManager.OnBattleStartDelegate(OnBattleStart);
		BattleManager.OnBattleUpdate -= new BattleManager.OnBattleUpdateDelegate(OnBattleUpdate);
		BattleManager.OnBattleEnd -= new BattleManager.OnBattleEndDelegate(OnBattleEnd);
	}
	
	void OnBattleStart(int inCombatants)
	{
		if (BattleStart != null)
			BattleStart(this, new BattleEventArgs(inCombatants));
	}
	
	void OnBattleUpdate(int inCombatants)
	{
		if (BattleUpdate != null)
			BattleUpdate(this, new BattleEventArgs(inCombatants));
	}
	
	/// <summary>
	/// BattleManager passes no count when a battle ends, so listeners always receive zero here.
	/// </summary>
	void OnBattleEnd()
	{
		if (BattleEnd != null)
			BattleEnd(this, new BattleEventArgs(0));
	}
	
}

[NodeToolTip("Fires an event signal when Instance is enabled, disabled or destroyed.")]
[NodePath("!Project-Z/Events")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[FriendlyNameAttribute("Hit or Destruction Events", "Fires an event signal when Instance takes damage or is destroyed.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")] [NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#GameObject_Events")]
public class uScript_OnHitOrDestroyed : uScriptEvent
{
    /// <summary>
    /// Carries the damage type as the enum value's name, produced with
    /// Destruction.DamageType.ToString().
    /// </summary>
    public class DamageInfo : EventArgs
    {
        string m_DamageType;
        public DamageInfo(string inType)
        {
            m_DamageType = inType;
        }

        [FriendlyName("Damage Type", "")]
        [SocketState(false, false)]
        public string DamageType
        {
            get
            {
                return m_DamageType;
            }
        }
    }
    public delegate void uScriptEventHandler(object sender, DamageInfo args);
    [FriendlyName("On Damage Received")]
    public event uScriptEventHandler DamageEvent;
    [FriendlyName("On Destroyed")]
    public event uScriptEventHandler DestroyedEvent;
	
	/// <summary>
	/// Resolved once in Awake. It is null when no Destruction exists on this object or its
	/// children, in which case enable and disable do nothing.
	/// </summary>
	private Destruction m_Destruction;
	
	void Awake()
	{
        // GetComponentInChildren also checks this GameObject itself before its children.
        m_Destruction = gameObject.GetComponentInChildren<Destruction>();
		if (m_Destruction == null) UnityEngine.Debug.LogError("[" + name + "]Destruction is NULL");
	}
	
	void OnEnable()
	{
		// Uses Unity's object-to-bool conversion, which is false both for null and for a destroyed
		// Destruction.
		if (m_Destruction)
		{
			m_Destruction.OnDamageReceivedEvent += OnDamageReceived;
			m_Destruction.OnDestructionEvent += OnDestruction;
		}
	}
	
	void OnDisable()
	{
		if (m_Destruction)
		{
			m_Destruction.OnDamageReceivedEvent -= OnDamageReceived;
			m_Destruction.OnDestructionEvent -= OnDestruction;
		}
	}
	
	/// <summary>
	/// Forwards only the damage type. The amount, the SP and HP values, the hit source and the
	/// resend flag are dropped, and the method returns true whether or not anyone is subscribed.
	/// </summary>
	bool OnDamageReceived(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType,
		float inActualSP, float inActualHP, Destruction.HitInfo inSource, bool inResend)
	{
		if (DamageEvent != null) DamageEvent(this, new DamageInfo(inDamageType.ToString()));
		return true;
	}
	
	/// <summary>
	/// Same forwarding for destruction, raising DestroyedEvent with the type name.
	/// </summary>
	bool OnDestruction(Destruction inDestruction, float inDamage, Destruction.DamageType inDamageType)
	{
		if (DestroyedEvent != null) DestroyedEvent(this, new DamageInfo(inDamageType.ToString()));
		return true;
	}

}


[NodeToolTip("Fires an event signal when a GameObject enters, exits, or stays in a trigger.")]
[NodePropertiesPath("Properties/Triggers")]
[NodePath("!Project-Z/Events")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Trigger_Events")]
[NodeAuthor("Detox Studios LLC","http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[FriendlyNameAttribute("Trigger Events Custom", "Fires an event signal when a GameObject enters, exits, or stays in a trigger. The Instance GameObject must have a collider component on it set to be a trigger. Also, only other Gameobjects with a rigidbody component will trigger this event (the instigators).")] 
public class uScript_TriggersCustom : uScriptEvent
{
    private bool m_AlwaysTrigger;
    private int m_TimesToTrigger = 0;
    /// <summary>
    /// The default mask sets bits 0 to 15, so only colliders on layers 0–15 pass the filter until
    /// another mask is assigned.
    /// </summary>
    private UnityEngine.LayerMask m_LayerMask = 0xFFFF;

    public class TriggerEventArgs : System.EventArgs
    {
        UnityEngine.GameObject m_GameObject = null;
        public TriggerEventArgs(UnityEngine.GameObject gameObject)
        {
            m_GameObject = gameObject;
        }
        
        [FriendlyNameAttribute("Instigator", "The GameObject that interacted with this GameObject's (the Instance) collider component. ")]
        [SocketStateAttribute(false, false)]
        public UnityEngine.GameObject GameObject { get { return m_GameObject; } }
    }

    public delegate void uScriptEventHandler(object sender, TriggerEventArgs args);
    public event uScriptEventHandler OnEnterTrigger;
    public event uScriptEventHandler OnExitTrigger;

    [FriendlyNameAttribute("Times to Trigger", "How many times this trigger should fire before it deactivates.")]
    public int TimesToTrigger
    {
        // Same rule as the behaviour node: zero means unlimited, and any other value is a
        // countdown.
        set
        {
            m_TimesToTrigger = value;
            if(m_TimesToTrigger == 0)
            {
                m_AlwaysTrigger = true;
            }
        }
    }

    [FriendlyNameAttribute("Layer Mask", "Layer Filter.")]
    public UnityEngine.LayerMask LayerMask
    {
        // A zero mask, which would block every layer, is replaced by the default 0xFFFF.
        set
        {
            m_LayerMask = value;
            if (m_LayerMask == 0) m_LayerMask = 0xFFFF;
        }
    }
    
    /// <summary>
    /// Shift binds tighter than &amp;, so this tests the mask bit for the other object's layer.
    /// Example: layer 9 gives 512, which 0xFFFF includes, while layer 20 lies outside it and is
    /// ignored. Filtering runs before the counter, so filtered objects do not use up triggers.
    /// </summary>
    void OnTriggerEnter(UnityEngine.Collider inOther)
    {
        if ((1 << inOther.gameObject.layer & (int)m_LayerMask) == 0) return;
        if (m_TimesToTrigger == 0 && m_AlwaysTrigger == false) return;
        
        m_TimesToTrigger = m_TimesToTrigger - 1;

        if(OnEnterTrigger != null) OnEnterTrigger(this, new TriggerEventArgs(inOther.gameObject));
    }
    
    /// <summary>
    /// Shares the same counter with enter, so a limit of 2 could be spent by one enter and one
    /// exit.
    /// </summary>
    void OnTriggerExit(UnityEngine.Collider inOther)
    {
        if ((1 << inOther.gameObject.layer & (int)m_LayerMask) == 0) return;
        if (m_TimesToTrigger == 0 && m_AlwaysTrigger == false) return;
        
        m_TimesToTrigger = m_TimesToTrigger - 1;

        if(OnExitTrigger != null) OnExitTrigger(this, new TriggerEventArgs(inOther.gameObject));
    }
}

public class uScriptUserTypes 
{
}

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

[System.Serializable]
public class AW00_Objective_P01 : uScriptLogic
{
	/// <summary>
	/// Set by SetParent and copied into owner_Connection_4 when hooks are first synced in Start.
	/// </summary>
	private UnityEngine.GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Kept true between enable and disable so that RegisterForUnityHooks and SyncUnityHooks do not
	/// subscribe the handlers twice.
	/// </summary>
	bool m_RegisteredForEvents = false;
	/// <summary>
	/// GameObject whose uScript_BehaviorCustom drives this graph. It stays null until
	/// SyncUnityHooks runs in Start.
	/// </summary>
	UnityEngine.GameObject owner_Connection_4 = null;
	bool logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1 = false;
	float logic_uScriptAct_SetHP_inHP_5 = 100f;
	/// <summary>
	/// Starts true, so Update polls the delay from the first frame; afterwards it holds the last
	/// DrivenDelay result.
	/// </summary>
	bool logic_uScriptAct_Delay_DrivenDelay_7 = true;
	UnityEngine.GameObject logic_uScriptAct_PlaySpeech_inPlayFrom_8 = null;
	float logic_uScriptAct_PlaySpeech_SpeechDuration_8 = 0f;
	/// <summary>
	/// Pushed into the behaviour component's TimesToTrigger; zero makes it fire without limit.
	/// </summary>
	int event_UnityEngine_GameObject_TimesToTrigger_3 = 0;
	/// <summary>
	/// Instigator of the latest behaviour event, stored by every Instance_* handler before it
	/// relays.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_GameObject_3 = null;
	/// <summary>
	/// One-shot behaviours to fire, settable through the component's property. Relay_DoOneShot_2
	/// copies it with List.AddRange, which throws on a null array, so the field must stay non-null;
	/// it starts as an empty array.
	/// </summary>
	public OneShotMonoBehaviour[] OneShotMonobehaviours = {};
	/// <summary>
	/// Health value read each time Relay_Set_5 runs, so a change made before the trigger takes
	/// effect.
	/// </summary>
	public float SetPlayerHP = 100f;
	uScriptAct_UpdateObjective logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1 = new uScriptAct_UpdateObjective( );
	ObjectiveDefs.ObjectivesAll logic_uScriptAct_UpdateObjective_inObjectiveID_1 = ObjectiveDefs.ObjectivesAll.AW00_P_Obj1;
	ObjectiveManager.ObjectiveState logic_uScriptAct_UpdateObjective_inState_1 = ObjectiveManager.ObjectiveState.InProgress;
	/// <summary>
	/// The Out_* fields and AfterDelay_7 hold true, the value each relay compares an action's
	/// result against before continuing the chain.
	/// </summary>
	bool logic_uScriptAct_UpdateObjective_Out_1 = true;
	uScriptAct_DoOneShot logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2 = new uScriptAct_DoOneShot( );
	OneShotMonoBehaviour[] logic_uScriptAct_DoOneShot_Targets_2 = {};
	bool logic_uScriptAct_DoOneShot_Out_2 = true;
	uScriptAct_SetHP logic_uScriptAct_SetHP_uScriptAct_SetHP_5 = new uScriptAct_SetHP( );
	bool logic_uScriptAct_SetHP_Out_5 = true;
	uScriptAct_Delay logic_uScriptAct_Delay_uScriptAct_Delay_7 = new uScriptAct_Delay( );
	System.Single logic_uScriptAct_Delay_Duration_7 = 1f;
	bool logic_uScriptAct_Delay_Immediate_7 = true;
	bool logic_uScriptAct_Delay_AfterDelay_7 = true;
	uScriptAct_PlaySpeech logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8 = new uScriptAct_PlaySpeech( );
	System.String logic_uScriptAct_PlaySpeech_inSpeechID_8 = "AWA00_S003";
	bool logic_uScriptAct_PlaySpeech_Out_8 = true;
	
	/// <summary>
	/// Called from Start. Unity runs OnEnable before Start, so on first activation
	/// owner_Connection_4 is still null, RegisterForUnityHooks did nothing, and the flag was set
	/// anyway. The null test here catches that case and makes the first subscription.
	/// </summary>
	void SyncUnityHooks()
	{
		
		SyncEventListeners();
		if (null == owner_Connection_4 || false == m_RegisteredForEvents)
		{
			owner_Connection_4 = parentGameObject;
			if (null != owner_Connection_4)
			{
				uScript_BehaviorCustom component;
				component = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
				if (null == component) component = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
				// The component is fetched or added twice: first to set its counter, then to
				// subscribe all eight handlers.
				if (null != component) component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
			}
			if (null != owner_Connection_4)
			{
				uScript_BehaviorCustom component;
				component = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
				if (null == component) component = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
				if (null != component)
				{
					component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
					component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
					component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
					component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
					component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
					component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
					component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
					component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
				}
			}
		}
	}
	
	/// <summary>
	/// Runs on each OnEnable and resubscribes to the owner found earlier after a disable. It does
	/// nothing until Start has set owner_Connection_4.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		if (false == m_RegisteredForEvents && null != owner_Connection_4)
		{
			uScript_BehaviorCustom component;
			component = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
			if (null == component) component = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
			if (null != component) component.TimesToTrigger = event_UnityEngine_GameObject_TimesToTrigger_3;
		}
		if (false == m_RegisteredForEvents && null != owner_Connection_4)
		{
			uScript_BehaviorCustom component;
			component = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
			if (null == component) component = owner_Connection_4.AddComponent<uScript_BehaviorCustom>();
			if (null != component)
			{
				component.OnMessageOn += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
				component.OnMessageOff += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
				component.OnMessageToggle += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
				component.OnMessageOneShot += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
				component.OnTriggerEnter += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
				component.OnTriggerLeave += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
				component.OnEnable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
				component.OnDisable += new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
			}
		}
	}
	
	void SyncEventListeners()
	{
	}
	
	/// <summary>
	/// The hosting component calls this in Awake, so the parent is known before Start syncs hooks.
	/// It also hands the parent to every action node.
	/// </summary>
	public override void SetParent(UnityEngine.GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.SetParent(g);
		logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2.SetParent(g);
		logic_uScriptAct_SetHP_uScriptAct_SetHP_5.SetParent(g);
		logic_uScriptAct_Delay_uScriptAct_Delay_7.SetParent(g);
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.SetParent(g);
	}
	/// <summary>
	/// Subscribes to the speech action's FinishedPlaying event; OnDestroy removes the same handler.
	/// </summary>
	public void Awake()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying += new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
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
	/// Removes the eight handlers so a disabled graph ignores behaviour events. Clearing the flag
	/// lets the next OnEnable subscribe again.
	/// </summary>
	public void OnDisable()
	{
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Only looks the component up and never adds one. The handlers are removed by delegate
	/// equality, so new instances match the ones added earlier.
	/// </summary>
	void UnregisterEventListeners()
	{
		if (null != owner_Connection_4)
		{
			uScript_BehaviorCustom component;
			component = owner_Connection_4.GetComponent<uScript_BehaviorCustom>();
			if (null != component)
			{
				component.OnMessageOn -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOn_3);
				component.OnMessageOff -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOff_3);
				component.OnMessageToggle -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageToggle_3);
				component.OnMessageOneShot -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnMessageOneShot_3);
				component.OnTriggerEnter -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerEnter_3);
				component.OnTriggerLeave -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnTriggerLeave_3);
				component.OnEnable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnEnable_3);
				component.OnDisable -= new uScript_BehaviorCustom.uScriptEventHandler(Instance_OnDisable_3);
			}
		}
	}
	
	public void Update()
	{
		SyncEventListeners();
		// Polls the delay every frame while the last DrivenDelay result was true.
		if (logic_uScriptAct_Delay_DrivenDelay_7)
		{
			Relay_DrivenDelay_7();
		}
	}
	
	public void OnDestroy()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.FinishedPlaying -= new uScriptAct_PlaySpeech.uScriptEventHandler(uScriptAct_PlaySpeech_FinishedPlaying_8);
	}
	
	/// <summary>
	/// Each Instance_* handler records the instigator and forwards to its Relay_* method. The
	/// message-off, trigger-leave, enable and disable relays are empty, so those events end there.
	/// </summary>
	void Instance_OnMessageOn_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnMessageOn_3();
	}
	
	void Instance_OnMessageOff_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnMessageOff_3();
	}
	
	void Instance_OnMessageToggle_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnMessageToggle_3();
	}
	
	void Instance_OnMessageOneShot_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnMessageOneShot_3();
	}
	
	void Instance_OnTriggerEnter_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnTriggerEnter_3();
	}
	
	void Instance_OnTriggerLeave_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnTriggerLeave_3();
	}
	
	void Instance_OnEnable_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnEnable_3();
	}
	
	void Instance_OnDisable_3(object o, uScript_BehaviorCustom.BehaviorEventArgs e)
	{
		event_UnityEngine_GameObject_GameObject_3 = e.GameObject;
		Relay_OnDisable_3();
	}
	
	void uScriptAct_PlaySpeech_FinishedPlaying_8(object o, EventArgs e)
	{
		Relay_FinishedPlaying_8();
	}
	
	/// <summary>
	/// Second step: sets objective AW00_P_Obj1 to InProgress and moves on to setting HP only when
	/// the action's Out is true.
	/// </summary>
	void Relay_In_1()
	{
		logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.In(logic_uScriptAct_UpdateObjective_inObjectiveID_1, logic_uScriptAct_UpdateObjective_inState_1, logic_uScriptAct_UpdateObjective_inActivateFirstHelper_1);
		bool test = logic_uScriptAct_UpdateObjective_uScriptAct_UpdateObjective_1.Out;
		if ( test == logic_uScriptAct_UpdateObjective_Out_1 )
		{
			Relay_Set_5();
		}
	}
	
	/// <summary>
	/// First step for message-on, toggle, one-shot and trigger-enter. It copies the public array
	/// into a new array through a List, so the action receives its own array.
	/// </summary>
	void Relay_DoOneShot_2()
	{
		System.Collections.Generic.List<OneShotMonoBehaviour> tempList_2 = new System.Collections.Generic.List<OneShotMonoBehaviour>();
		tempList_2.AddRange(OneShotMonobehaviours);
		logic_uScriptAct_DoOneShot_Targets_2 = tempList_2.ToArray();
		logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2.DoOneShot(logic_uScriptAct_DoOneShot_Targets_2);
		bool test = logic_uScriptAct_DoOneShot_uScriptAct_DoOneShot_2.Out;
		if ( test == logic_uScriptAct_DoOneShot_Out_2 )
		{
			Relay_In_1();
		}
	}
	
	void Relay_OnMessageOn_3()
	{
		Relay_DoOneShot_2();
	}
	
	void Relay_OnMessageOff_3()
	{
	}
	
	void Relay_OnMessageToggle_3()
	{
		Relay_DoOneShot_2();
	}
	
	void Relay_OnMessageOneShot_3()
	{
		Relay_DoOneShot_2();
	}
	
	void Relay_OnTriggerEnter_3()
	{
		Relay_DoOneShot_2();
	}
	
	void Relay_OnTriggerLeave_3()
	{
	}
	
	void Relay_OnEnable_3()
	{
	}
	
	void Relay_OnDisable_3()
	{
	}
	
	/// <summary>
	/// Third step: applies SetPlayerHP as read at call time, then starts the delay when Out is
	/// true.
	/// </summary>
	void Relay_Set_5()
	{
		logic_uScriptAct_SetHP_inHP_5 = SetPlayerHP;
		logic_uScriptAct_SetHP_uScriptAct_SetHP_5.Set(logic_uScriptAct_SetHP_inHP_5);
		bool test = logic_uScriptAct_SetHP_uScriptAct_SetHP_5.Out;
		if ( test == logic_uScriptAct_SetHP_Out_5 )
		{
			Relay_In_7();
		}
	}
	
	/// <summary>
	/// Starts the delay and turns polling on. If AfterDelay is already true right after In, the
	/// speech starts at once; otherwise Relay_DrivenDelay_7 starts it from Update.
	/// </summary>
	void Relay_In_7()
	{
		logic_uScriptAct_Delay_uScriptAct_Delay_7.In(logic_uScriptAct_Delay_Duration_7);
		logic_uScriptAct_Delay_DrivenDelay_7 = true;
		bool test = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
		if ( test == logic_uScriptAct_Delay_AfterDelay_7 )
		{
			Relay_In_8();
		}
	}
	
	/// <summary>
	/// Per-frame step. test becomes true only when DrivenDelay returns true and AfterDelay is true,
	/// and only then does the speech play. A false return from DrivenDelay stops polling until
	/// Relay_In_7 runs again.
	/// </summary>
	void Relay_DrivenDelay_7()
	{
		logic_uScriptAct_Delay_DrivenDelay_7 = logic_uScriptAct_Delay_uScriptAct_Delay_7.DrivenDelay();
		bool test = false;
		if (logic_uScriptAct_Delay_DrivenDelay_7 && logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay)
		{
			test = logic_uScriptAct_Delay_uScriptAct_Delay_7.AfterDelay;
		}
		if ( test == logic_uScriptAct_Delay_AfterDelay_7 )
		{
			Relay_In_8();
		}
	}
	
	/// <summary>
	/// Speech completion arrives here, but no further step is connected.
	/// </summary>
	void Relay_FinishedPlaying_8()
	{
	}
	
	/// <summary>
	/// Final step: plays the fixed speech ID with inPlayFrom left null and writes the returned
	/// duration into SpeechDuration_8.
	/// </summary>
	void Relay_In_8()
	{
		logic_uScriptAct_PlaySpeech_uScriptAct_PlaySpeech_8.In(logic_uScriptAct_PlaySpeech_inSpeechID_8, logic_uScriptAct_PlaySpeech_inPlayFrom_8, out logic_uScriptAct_PlaySpeech_SpeechDuration_8);
	}
}
