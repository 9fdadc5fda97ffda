/*
 * A touch-screen button drawn by a UISprite that tracks whether a finger is holding it. Start
 * waits until the HUD camera is ready, plus one more frame, then OnInitialize computes the screen
 * rectangle used as the touch zone; touch events are ignored until then. While enabled, the button
 * listens to ControllerManager.TouchStateChanged. A Began touch inside the zone presses it and
 * stores that finger, and only an Ended or Canceled event from the same finger releases it.
 * Disabling hides the sprite and drops any press.
 */
using UnityEngine;
using System.Collections;

public class Button : MonoBehaviour {

    public UISprite m_UISprite;

    public float m_TouchZoneMultiplier = 1.0f;

    public bool IsPressed
    {
        get { return m_IsPressed; }
    }

    protected Rect m_TouchZone;
    private bool m_IsPressed = false;
    protected bool m_IsInitialized = false;

    private int m_FingerID = -1;

    protected virtual void OnEnable()
    {
        m_UISprite.enabled = true;

        ControllerManager.TouchStateChanged += OnTouchStateChanged;
    }

    protected virtual void OnDisable()
    {
        if (m_UISprite != null)
        {
            m_UISprite.enabled = false;
        }

        m_IsPressed = false;
        m_FingerID = -1;

        ControllerManager.TouchStateChanged -= OnTouchStateChanged;
    }

    // Use this for initialization
    protected IEnumerator Start()
    {
        while (CameraProfileManager.HUDCameraReady == null)
        {
            yield return null;
        }

        yield return null;
        OnInitialize();
    }

    protected virtual void OnInitialize()
    {
        ComputeTouchZone();
        m_IsInitialized = true;
    }

    public void ComputeTouchZone()
    {
        if (m_UISprite != null)
        {

            GUIConversions.SpriteInfo area = GUIConversions.GetRectFrom(m_UISprite, m_UISprite.GetComponentInParent<UIAnchor>());

            m_TouchZone = new Rect(area.min.x, area.min.y, area.size.x, area.size.y);
        }

        // The zone is grown or shrunk around its centre. For example, with width 100 and
        // multiplier 1.5, width_diff is 50, the width becomes 150 and x moves left by 25, so the
        // centre stays put.
        float width_diff = m_TouchZone.width * (m_TouchZoneMultiplier - 1.0f);
        float height_diff = m_TouchZone.height * (m_TouchZoneMultiplier - 1.0f);

        m_TouchZone.width += width_diff;
        m_TouchZone.height += height_diff;
        m_TouchZone.x -= width_diff / 2.0f;
        m_TouchZone.y -= height_diff / 2.0f;
    }

    protected virtual void OnTouchStateChanged(ControllerManager.TouchStateInfo inTSI)
    {
        if (!m_IsInitialized)
        {
            return;
        }

        if (!m_IsPressed)
        {
            if (inTSI.m_Phase != TouchPhase.Began)
            {
                return;
            }

            // Only the starting position counts, so a finger that slides into the zone after
            // touching down elsewhere never presses the button.
            if (!m_TouchZone.Contains(inTSI.m_ActualPosition))
            {
                return;
            }

            m_FingerID = inTSI.m_FingerId;
            m_IsPressed = true;
        }
        else
        {
            if ((inTSI.m_Phase != TouchPhase.Canceled) && (inTSI.m_Phase != TouchPhase.Ended))
            {
                return;
            }

            // Releases from other fingers are ignored, so a second finger lifting elsewhere does
            // not release a held button.
            if (inTSI.m_FingerId != m_FingerID)
            {
                return;
            }

            m_FingerID = -1;
            m_IsPressed = false;
        }
    }

    public void SetPosition(float x_offset, float y_offset)
    {
        GUIConversions.SetScreenPosition(m_UISprite, x_offset, y_offset);
        ComputeTouchZone();
    }

    public Rect GetButtonArea()
    {
        // Before initialization the zone is computed on demand, so callers still get the sprite's
        // current area.
        if (!m_IsInitialized)
        {
            ComputeTouchZone();
        }

        return m_TouchZone;
    }
}
