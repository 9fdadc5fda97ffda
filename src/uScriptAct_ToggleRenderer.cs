/*
 * Turns each Renderer in an array on or off, or flips it, then raises the matching event. With
 * WholeGameObject set, the renderer's GameObject is activated or deactivated. Otherwise only the
 * component's enabled flag changes. The two modes do not affect each other, so a renderer turned
 * off one way is not turned back on by the other.
 */
using System;
using UnityEngine;

[FriendlyName("Toggle Renderer", "Toggles Renderer.")]
[NodeAuthor("Jane Doe", "")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/Toggle")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
public class uScriptAct_ToggleRenderer : uScriptLogic
{
        #region Properties

        /// <summary>
        /// Used In/Out logic hook for Unity3D renderer toggling.
        /// </summary>
        public bool Out { get { return true; } }



        #endregion

        #region events
        [FriendlyName("Turned On")]
        public event EventHandler OnOut;

        [FriendlyName("Turned Off")]
        public event EventHandler OffOut;

        [FriendlyName("Toggled")]
        public event EventHandler ToggleOut;
        #endregion

        #region functions

        [FriendlyName("Turn On")]
        public void TurnOn(Renderer[] Target, bool WholeGameObject)
        {
            // SetActive also affects child objects and leaves renderer.enabled as it was; the else
            // branch touches only the component.
            if (WholeGameObject)
            {
                foreach (Renderer go in Target)
                {
                    // Entries are not null-checked, so a null entry throws before the event fires.
                    go.gameObject.SetActive(true);
                }
            }
            else
            {
                foreach (Renderer go in Target)
                {
                    go.enabled = true;
                }
            }


            if (OnOut != null)
            {
                OnOut(this, new EventArgs());
            }
        }

        [FriendlyName("Turn Off")]
        public void TurnOff(Renderer[] Target, bool WholeGameObject)
        {
            if (WholeGameObject)
            {
                foreach (Renderer go in Target)
                {
                    go.gameObject.SetActive(false);
                }
            }
            else
            {
                foreach (Renderer go in Target)
                {
                    go.enabled = false;
                }
            }

            if (OffOut != null)
            {
                OffOut(this, new EventArgs());
            }
        }

        [FriendlyName("Toggle")]
        public void Toggle([FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")] Renderer[] Target, 
            [FriendlyName("Whole GameObject", "Whole GameObject")] bool WholeGameObject)
        {
            if (WholeGameObject)
            {
                foreach (Renderer go in Target)
                {
                    // activeSelf is the object's own flag, so the flip still works when a parent
                    // is inactive.
                    go.gameObject.SetActive(!go.gameObject.activeSelf);
                }
            }
            else
            {
                foreach (Renderer go in Target)
                {
                    // Each renderer flips on its own state, so a mixed array stays mixed but
                    // inverted.
                    go.enabled = !go.enabled;
                }
            }

            if (ToggleOut != null)
            {
                ToggleOut(this, new EventArgs());
            }
        }

        #endregion
}
