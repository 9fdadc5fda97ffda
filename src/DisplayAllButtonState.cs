/*
 * Draws a debug overlay on every OnGUI pass. It lists the connected joystick names, the anyKey and
 * anyKeyDown flags and acceleration, and each KeyCode held, pressed or released this frame. It
 * also shows the raw "JA1+"/"JA1-" through "JA10+"/"JA10-" axes whose magnitude exceeds 0.1.
 */
using UnityEngine;
using System;

public class DisplayAllButtonState : MonoBehaviour {

    void OnGUI() {
        foreach( String name in Input.GetJoystickNames()) {
            GUILayout.Label(name);
        }
        GUILayout.Label("anyKey: " + Input.anyKey + "|anyKeyDown: " + Input.anyKeyDown + "|acceleration: " + Input.acceleration + "|");
        foreach (KeyCode key in Enum.GetValues(typeof(KeyCode))) {
            bool getKey = Input.GetKey(key);
            bool getKeyDown = Input.GetKeyDown(key);
            bool getKeyUp = Input.GetKeyUp(key);
            if (getKey || getKeyDown || getKeyUp) {
                GUILayout.Label(key.ToString() + ": " + getKey + "|" + getKeyDown + "|" + getKeyUp + "|");
            }
        }
        // Each of these twenty axis names must be defined in the project's input axes settings,
        // because GetAxisRaw rejects unknown names.
        for (int i = 1; i <= 10; i++) {
            String axis = "JA" + i;
            float AXIS_positive = Input.GetAxisRaw(axis + "+");
            float AXIS_negative = Input.GetAxisRaw(axis + "-");
            if (Mathf.Abs(AXIS_positive) > 0.1f || Mathf.Abs(AXIS_negative) > 0.1f) {
				GUILayout.Label(axis + ": " + AXIS_positive + " | " + AXIS_negative);
			}
		}
    }
}
