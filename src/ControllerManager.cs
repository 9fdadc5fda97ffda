/*
 * Merges the on-screen joysticks, Unity input axes and a connected gamepad into movement, look and
 * button events. Awake fills a static ButtonType-to-ButtonHolder table by finding Button objects
 * by name, and it locates two Joystick objects. Each frame, Update combines the sources into the
 * static move and look axis pairs and raises their events only when a value or delta changed. It
 * also forwards touches to TouchStateChanged listeners such as Button, and turns each button's
 * combined state into Began or Ended events on its holder. Static properties toggle the matching
 * joystick and button components, and OnDestroy clears the static table so a later Awake can fill
 * it again.
 */
using UnityEngine;
using System.Collections.Generic;

public class ControllerManager : MonoBehaviour
{
    private static Joystick m_JoystickLeft = null;
    private static Joystick m_JoystickRight = null;

    private bool m_FirstTouch = true;

    /// <summary>
    /// m_ActualValue is the latest combined input and m_DeltaValue its change since the previous
    /// UpdateAxis call; the delta drops back to 0 one call after the value stops changing.
    /// </summary>
    public class AxisInfo
    {
        public float m_ActualValue = 0;
        public float m_DeltaValue = 0;
    }

    public class DoubleAxisInfo
    {
        public AxisInfo m_AxisHorizontal = null;
        public AxisInfo m_AxisVertical = null;

        public DoubleAxisInfo()
        {
            m_AxisHorizontal = new AxisInfo();
            m_AxisVertical = new AxisInfo();
        }
    }

    /// <summary>
    /// These objects are shared statically and passed by reference to every listener, so their
    /// fields keep changing after the event; Awake replaces them with fresh instances.
    /// </summary>
    private static DoubleAxisInfo m_MoveFBLR = new DoubleAxisInfo();
    public delegate void AxisChangedDelegate(AxisInfo inAxis);
    public delegate void DoubleAxisChangedDelegate(DoubleAxisInfo inDoubleAxis);

    public static event DoubleAxisChangedDelegate MoveFBLR_DoubleAxisChanged;

    private static DoubleAxisInfo m_LookUDLR = new DoubleAxisInfo();
    public static event DoubleAxisChangedDelegate LookUDLR_DoubleAxisChanged;

    public class TouchStateInfo
    {
        public int m_FingerId = -1;
        public Vector2 m_ActualPosition;
        public Vector2 m_DeltaPosition;
        public TouchPhase m_Phase;

        public TouchStateInfo(int inFingerID, Vector2 inActPos, Vector2 inDeltaPos, TouchPhase inPhase)
        {
            m_ActualPosition = inActPos;
            m_DeltaPosition = inDeltaPos;
            m_FingerId = inFingerID;
            m_Phase = inPhase;
        }
    }

    /// <summary>
    /// Raised from HandleTouches for Began, Moved, Canceled and Ended phases only; Stationary
    /// touches produce no event.
    /// </summary>
    public delegate void TouchStateChangedDelegate(TouchStateInfo inTouchState);
    public static event TouchStateChangedDelegate TouchStateChanged;

    public enum ButtonType
    {
        Fire,
        Aim,
        Reload,
        SwitchWeapon,
        SpecialAbility,
        Use,
        Turn180Left,
        Turn180Right,
        Menu,
        Interaction,
        Exit,
        Panic,
        ObjectiveHelper,
        Explosion
    }

    public class ButtonStateInfo
    {
        public TouchPhase m_Phase = TouchPhase.Stationary;
        public ButtonStateInfo(TouchPhase inPhase)
        {
            m_Phase = inPhase;
        }
    }

    public delegate void ButtonStateChangedDelegate(ButtonStateInfo inButtonState);

    /// <summary>
    /// m_AxisName is a Unity input axis polled as a keyboard source, or null when there is none;
    /// m_IsButtonPressed is the last state reported, so events fire only on a change.
    /// </summary>
    public class ButtonHolder
    {
        public Button m_Button;
        public string m_AxisName;
        public JoystickMapping.Axes m_JoystickAxis;
        public bool m_IsButtonPressed = false;

        public ButtonHolder(Button inButton, string inAxisName, JoystickMapping.Axes inJoystickAxis)
        {
            m_Button = inButton;
            m_AxisName = inAxisName;
            m_JoystickAxis = inJoystickAxis;
        }

        public event ButtonStateChangedDelegate OnButtonStateChanged;

        public void FireButtonStateChanged(ButtonStateInfo inBSI)
        {
            if (OnButtonStateChanged != null)
            {
                OnButtonStateChanged(inBSI);
            }
        }
    }

    private static Dictionary<ButtonType, ButtonHolder> m_Buttons = new Dictionary<ButtonType, ButtonHolder>();

    /// <summary>
    /// Awake adds an entry for every ButtonType, so this returns null only when the table is empty,
    /// before Awake or after OnDestroy; the holder's m_Button can still be null when the scene has
    /// no such button.
    /// </summary>
    public static ButtonHolder GetButton(ButtonType inType)
    {
        ButtonHolder ret_val = null;
        m_Buttons.TryGetValue(inType, out ret_val);
        return ret_val;
    }

    public static void ResetInput()
    {
        Input.ResetInputAxes();
        ResetControllers();
    }

    /// <summary>
    /// Copies FreePad into the left joystick's reset mode, re-runs setup on both joysticks and
    /// recomputes every button's touch zone from its sprite's current position.
    /// </summary>
    public static void ResetControllers()
    {
        if (m_JoystickLeft == null)
        {
            return;
        }

        m_JoystickLeft.m_ResetStartingPosition = FreePad;
        m_JoystickLeft.SetupJoystick();
        m_JoystickRight.SetupJoystick();

        foreach (KeyValuePair<ButtonType, ButtonHolder> kvp in m_Buttons)
        {
            if (kvp.Value.m_Button != null) kvp.Value.m_Button.ComputeTouchZone();
        }
    }

    /// <summary>
    /// Returns false only when no holder exists for the type; removing a delegate that was never
    /// added leaves the event unchanged.
    /// </summary>
    public static bool SafelyUnregisterButtonStateChanged(ButtonType inType, ButtonStateChangedDelegate inDelegate)
    {
        ButtonHolder holder = GetButton(inType);

        if (holder == null)
        {
            return false;
        }

        holder.OnButtonStateChanged -= inDelegate;

        return true;
    }

    static void EnableMovementButtons(bool inEnable)
    {
        if (m_JoystickLeft != null)
        {
            m_JoystickLeft.enabled = inEnable;
        }
    }

    static void EnableLookingButtons(bool inEnable)
    {
        if (m_JoystickRight != null)
        {
            m_JoystickRight.enabled = inEnable;
        }

        EnableButton(ButtonType.Turn180Left, inEnable);
        EnableButton(ButtonType.Turn180Right, inEnable);
    }

    static void EnableAbilityButton(bool inEnable)
    {
        EnableButton(ButtonType.SpecialAbility, inEnable);
    }

    static void EnableInterractionButtons(bool inEnable)
    {
        EnableButton(ButtonType.Interaction, inEnable);
        EnableButton(ButtonType.Exit, inEnable);
    }

    /// <summary>
    /// Shooting toggles only the Panic button component here; the Fire button's visibility is left
    /// to WeaponUpdater.
    /// </summary>
    static void EnableWeaponsButton(bool inEnable)
    {
        EnableButton(ButtonType.Panic, inEnable);
        WeaponUpdater.SetVisibleRequest(inEnable);
    }

    /// <summary>
    /// Toggling the Button component runs its OnEnable or OnDisable, which shows or hides the
    /// sprite and subscribes to or unsubscribes from touches; disabling also drops any press it
    /// held.
    /// </summary>
    static void EnableButton(ButtonType inType, bool inEnable)
    {
        ButtonHolder holder;
        bool found = m_Buttons.TryGetValue(inType, out holder);
        if (!found)
        {
            return;
        }

        Button button = holder.m_Button;
        if (button != null)
        {
            button.enabled = inEnable;
        }
    }

    /// <summary>
    /// False both for a missing holder and for a holder whose scene button was not found.
    /// </summary>
    static bool IsButtonEnabled(ButtonType inType)
    {
        ButtonHolder holder;
        bool found = m_Buttons.TryGetValue(inType, out holder);
        if (!found)
        {
            return false;
        }

        Button button = holder.m_Button;
        if (button != null)
        {
            return button.enabled;
        }

        return false;
    }

    private static bool m_MovingEnabled = false;
    /// <summary>
    /// Besides the flag, the setter toggles the left joystick, and turning movement off sends one
    /// zeroed axis event so listeners stop moving.
    /// </summary>
    public static bool MovingEnabled
    {
        set
        {
            m_MovingEnabled = value;
            EnableMovementButtons(value);
            if (!value)
            {
                ResetMovement();
            }
        }
        get { return m_MovingEnabled; }
    }

    private static bool m_LookingEnabled = false;
    public static bool LookingEnabled
    {
        set 
        { 
            m_LookingEnabled = value;
            EnableLookingButtons(value);

            if (!value)
            {
                ResetLooking();
            }
        }
        get { return m_LookingEnabled; }
    }

    private static bool m_ShootingEnabled = false;
    public static bool ShootingEnabled
    {
        set
        {
            m_ShootingEnabled = value;
            EnableWeaponsButton(value);
        }
        get { return m_ShootingEnabled; }
    }

    /// <summary>
    /// No backing field: the state is the SpecialAbility button's enabled flag, so it reads false
    /// when that button is absent.
    /// </summary>
    public static bool AbilityEnabled
    {
        get
        {
            return IsButtonEnabled(ButtonType.SpecialAbility);
        }
        set
        {
            EnableAbilityButton(value);
        }
    }

    public static bool UseEnabled
    {
        get
        {
            return UseButtonUpdater.Controllable;
        }
        set
        {
            UseButtonUpdater.Controllable = value;
        }
    }

    public static bool InterractionEnabled
    {
        get
        {
            return IsButtonEnabled(ControllerManager.ButtonType.Interaction);
        }
        set
        {
            EnableInterractionButtons(value);
        }
    }

    /// <summary>
    /// Set only by this component's OnEnable and OnDisable; it gates touch forwarding and button
    /// handling in Update.
    /// </summary>
    private static bool m_ButtonsEnabled = false;

    public static bool MenuEnabled
    {
        get
        {
            return InGameMenu.IsEnabled;
        }
        set
        {
            InGameMenu.IsEnabled = value;
        }
    }

    /// <summary>
    /// Copied into the left joystick's m_ResetStartingPosition each time ResetControllers runs.
    /// </summary>
    public static bool FreePad { set; get; }

    void Awake()
    {
        m_MoveFBLR = new DoubleAxisInfo();
        m_LookUDLR = new DoubleAxisInfo();

        // Dictionary.Add throws on a duplicate key, so a second Awake works only after OnDestroy
        // has cleared the static table. Fire and Aim have a null axis name, so only touch and
        // gamepad press them, and Exit polls the "Cancel" axis.
        m_Buttons.Add(ButtonType.Fire,
            new ButtonHolder(GetButton("FireButton"), null, JoystickMapping.Axes.Fire));
        m_Buttons.Add(ButtonType.Aim, 
            new ButtonHolder(GetButton("AimButton"), null, JoystickMapping.Axes.Aim));
        m_Buttons.Add(ButtonType.Explosion,
            new ButtonHolder(GetButton("ExplosionButton"), "Explosion", JoystickMapping.Axes.Explosion));
        m_Buttons.Add(ButtonType.Reload, 
            new ButtonHolder(GetButton("ReloadButton"), "Reload", JoystickMapping.Axes.Reload));
        m_Buttons.Add(ButtonType.SwitchWeapon, 
            new ButtonHolder(GetButton("SwitchWeaponButton"), "SwitchWeapon", JoystickMapping.Axes.SwitchWeapon));
        m_Buttons.Add(ButtonType.SpecialAbility, 
            new ButtonHolder(GetButton("SpecialAbilityButton"), "SpecialAbility", JoystickMapping.Axes.SpecialAbility));
        m_Buttons.Add(ButtonType.Use, 
            new ButtonHolder(GetButton("UseButton"), "Use", JoystickMapping.Axes.Use));
        m_Buttons.Add(ButtonType.Turn180Left, 
            new ButtonHolder(GetButton("Turn180LeftButton"), "Turn180Left", JoystickMapping.Axes.Turn180Left));
        m_Buttons.Add(ButtonType.Turn180Right, 
            new ButtonHolder(GetButton("Turn180RightButton"), "Turn180Right", JoystickMapping.Axes.Turn180Right));
        m_Buttons.Add(ButtonType.Menu, 
            new ButtonHolder(GetButton("MenuButton"), "Menu", JoystickMapping.Axes.Menu));
        m_Buttons.Add(ButtonType.Interaction, 
            new ButtonHolder(GetButton("InterractionButton"), "Interaction", JoystickMapping.Axes.Interaction));
        m_Buttons.Add(ButtonType.Exit, 
            new ButtonHolder(GetButton("ExitButton"), "Cancel", JoystickMapping.Axes.Exit));
        m_Buttons.Add(ButtonType.Panic, 
            new ButtonHolder(GetButton("PanicButton"), "Panic", JoystickMapping.Axes.Panic));
        m_Buttons.Add(ButtonType.ObjectiveHelper, 
            new ButtonHolder(GetButton("ObjectiveHelperButton"), "ObjectiveHelper", JoystickMapping.Axes.ObjectiveHelper));

        // The lookups cache their results in the static fields; the return values are not needed
        // here.
        GetJoystickLeft();
        GetJoystickRight();
    }

    // Use this for initialization
    void Start()
    {
        ResetControllers();
    }

    void OnDestroy()
    {
        m_JoystickLeft = null;
        m_JoystickRight = null;
        m_Buttons.Clear();
    }

    /// <summary>
    /// The flags are set directly rather than through the properties, so no joystick or button
    /// component is toggled and no reset event is sent.
    /// </summary>
    void OnEnable()
    {
        m_MovingEnabled = true;
        m_LookingEnabled = true;
        m_ButtonsEnabled = true;
        m_ShootingEnabled = true;
    }

    void OnDisable()
    {
        m_MovingEnabled = false;
        m_LookingEnabled = false;
        m_ButtonsEnabled = false;
        m_ShootingEnabled = false;
    }

    void Update()
    {
        // HandleTouches runs before HandleButtons so each Button's IsPressed already reflects this
        // frame's touch events when it is read.
        if (m_MovingEnabled)
        {
            HandleMovement();
        }
        if (m_LookingEnabled)
        {
            HandleLooking();
        }
        if (m_ButtonsEnabled)
        {
            HandleTouches();
            HandleButtons();
        }
    }

    void HandleTouches()
    {
        // With no listener, touches are not examined at all, so m_FirstTouch stays set until
        // someone subscribes.
        if (TouchStateChanged == null)
        {
            return;
        }
        foreach (Touch touch in Input.touches)
        {
            TouchPhase phase = touch.phase;

            // Only the first touch this instance ever reports is forced to Began, whatever its
            // real phase, so a finger already down when listening starts can still press a button;
            // later touches keep their phase.
            if (m_FirstTouch)
            {
                phase = TouchPhase.Began;
                m_FirstTouch = false;
            }

            if ((phase == TouchPhase.Began) || 
                (phase == TouchPhase.Moved) || 
                (phase == TouchPhase.Canceled) ||
                (phase == TouchPhase.Ended))
            {
                TouchStateChanged(new TouchStateInfo(touch.fingerId, touch.position, touch.deltaPosition, phase));
            }
        }
    }

    /// <summary>
    /// The three sources are added without clamping. For example, a left joystick x of 0.8 plus a
    /// keyboard Horizontal of 1 gives 1.8.
    /// </summary>
    void HandleMovement()
    {
        float MoveHorizontal = 0;
        float MoveVertical = 0;

        MoveHorizontal += m_JoystickLeft.Position.x;
        MoveVertical += m_JoystickLeft.Position.y;

        MoveHorizontal += Input.GetAxis("Horizontal");
        MoveVertical += Input.GetAxis("Vertical");

        if (JoystickManager.IsJoystickConnected())
        {
            MoveHorizontal += JoystickManager.GetAxis(JoystickMapping.Axes.MoveLeftRight);
            MoveVertical += JoystickManager.GetAxis(JoystickMapping.Axes.MoveForwardBackward);
        }

        // Both results are stored before the test so UpdateAxis runs for each axis and both deltas
        // stay current.
        bool changed_H = UpdateAxis(MoveHorizontal, m_MoveFBLR.m_AxisHorizontal);
        bool changed_V = UpdateAxis(MoveVertical, m_MoveFBLR.m_AxisVertical);

        if (changed_H || changed_V)
        {
            if (MoveFBLR_DoubleAxisChanged != null)
            {
                MoveFBLR_DoubleAxisChanged(m_MoveFBLR);
            }
        }
    }

    /// <summary>
    /// Sends the event even when both axes were already zero.
    /// </summary>
    static void ResetMovement()
    {
        UpdateAxis(0f, m_MoveFBLR.m_AxisHorizontal);
        UpdateAxis(0f, m_MoveFBLR.m_AxisVertical);
        if (MoveFBLR_DoubleAxisChanged != null)
        {
            MoveFBLR_DoubleAxisChanged(m_MoveFBLR);
        }
    }

    void HandleLooking()
    {
        float lookHorizontal = 0;
        float lookVertical = 0;

        // The right joystick contributes its per-frame delta scaled by 10, so looking follows
        // finger motion rather than stick position. Gamepad input is a rate scaled to the frame: a
        // raw 0.5 at deltaTime 0.02 with compensation 1 gives 0.5 × 0.02 × 1 × 20 = 0.2.
        lookHorizontal += m_JoystickRight.DeltaPosition.x * 10.0f;
        lookVertical += m_JoystickRight.DeltaPosition.y * 10.0f;

        if (JoystickManager.IsJoystickConnected())
        {
            lookHorizontal += JoystickManager.GetAxisRaw(JoystickMapping.Axes.AimLeftRight) * Time.deltaTime * TimeManager.WorldTimeCompensation * 20f;
            lookVertical += JoystickManager.GetAxisRaw(JoystickMapping.Axes.AimUpDown) * Time.deltaTime * TimeManager.WorldTimeCompensation * 20f;
        }

        bool changed_H = UpdateAxis(lookHorizontal, m_LookUDLR.m_AxisHorizontal);
        bool changed_V = UpdateAxis(lookVertical, m_LookUDLR.m_AxisVertical);

        if (changed_H || changed_V)
        {
            if (LookUDLR_DoubleAxisChanged != null)
            {
                LookUDLR_DoubleAxisChanged(m_LookUDLR);
            }
        }
    }

    static void ResetLooking()
    {
        UpdateAxis(0f, m_LookUDLR.m_AxisHorizontal);
        UpdateAxis(0f, m_LookUDLR.m_AxisVertical);
        if (LookUDLR_DoubleAxisChanged != null)
        {
            LookUDLR_DoubleAxisChanged(m_LookUDLR);
        }
    }

    void HandleButtons()
    {
        foreach (KeyValuePair<ButtonType, ButtonHolder> kvp in m_Buttons)
        {
            HandleButton(kvp.Value);
        }
    }

    /// <summary>
    /// Sends Ended to every holder still marked pressed and clears its flag, without reading any
    /// input.
    /// </summary>
    static void ResetButtons()
    {
        foreach (KeyValuePair<ButtonType, ButtonHolder> kvp in m_Buttons)
        {
            ButtonHolder holder = kvp.Value;
            if (holder.m_IsButtonPressed)
            {
                holder.FireButtonStateChanged(new ButtonStateInfo(TouchPhase.Ended));

                holder.m_IsButtonPressed = false;
            }
        }
    }

    /// <summary>
    /// A keyboard axis or gamepad axis counts as pressed only when above 0, so negative axis values
    /// never press a button.
    /// </summary>
    static void HandleButton(ButtonHolder inButtonHolder)
    {
        bool button_pressed = false;

        if (inButtonHolder.m_AxisName != null)
        {
            button_pressed |= Input.GetAxis(inButtonHolder.m_AxisName) > 0.0f;
        }

        if (JoystickManager.IsJoystickConnected())
        {
            button_pressed |= JoystickManager.GetAxis(inButtonHolder.m_JoystickAxis) > 0.0f;
        }

        // A disabled button, or one the scene lacks, always reports released, even while a key or
        // gamepad axis holds it.
        bool new_pressed = inButtonHolder.m_Button != null && inButtonHolder.m_Button.enabled && (button_pressed || inButtonHolder.m_Button.IsPressed);

        // Events fire only on transitions. For example, a key held for three frames gives one
        // Began and, on release, one Ended.
        if (inButtonHolder.m_IsButtonPressed != new_pressed)
        {
            inButtonHolder.FireButtonStateChanged(
                new ButtonStateInfo(new_pressed ? TouchPhase.Began : TouchPhase.Ended));

            inButtonHolder.m_IsButtonPressed = new_pressed;
        }
    }

    /// <summary>
    /// Returns true when listeners should be told. For example, from 0, input 0.5 sets delta 0.5
    /// and returns true; the same 0.5 next call clears the delta and still returns true, so
    /// listeners see delta 0; a third unchanged call returns false.
    /// </summary>
    static bool UpdateAxis(float inValue, AxisInfo inAxis)
    {
        if (inValue != inAxis.m_ActualValue)
        {
            inAxis.m_DeltaValue = inValue - inAxis.m_ActualValue;
            inAxis.m_ActualValue = inValue;
            return true;
        }

        bool deltaChanged = inAxis.m_DeltaValue != 0.0f ? true : false;
        inAxis.m_DeltaValue = 0.0f;
        return deltaChanged;
    }

    static Joystick GetJoystickLeft()
    {
        if (m_JoystickLeft == null)
        {
            m_JoystickLeft = GetJoystick("JoystickLeft");
        }

        return m_JoystickLeft;
    }

    static Joystick GetJoystickRight()
    {
        if (m_JoystickRight == null)
        {
            m_JoystickRight = GetJoystick("JoystickRight");
        }

        return m_JoystickRight;
    }

    static Joystick GetJoystick(string inName)
    {
        // FindObjectsOfType finds only active loaded objects, and with duplicate names the first
        // one in the returned array wins.
        Object[] objects = FindObjectsOfType(typeof(Joystick));
        foreach (Object obj in objects)
        {
            Joystick joystick = obj as Joystick;

            // Returns the first object with a matching name, or null when none matches (also when
            // no Joystick exists).
            if (joystick.name == inName)
            {
                return joystick;
            }
        }

        return null;
    }

    static Button GetButton(string inName)
    {
        // A Button on an inactive object is not found, and the holder built in Awake then keeps a
        // null m_Button.
        Object[] objects = FindObjectsOfType(typeof(Button));
        foreach (Object obj in objects)
        {
            Button button = obj as Button;

            if (button.name == inName)
            {
                return button;
            }
        }

        return null;
    }
}
