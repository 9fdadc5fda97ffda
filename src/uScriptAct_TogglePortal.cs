/*
 * Opens, closes or flips the state of every Portal in an array, then raises the matching event.
 * Null entries are logged using the name of the parent set through SetParent and are skipped. Each
 * event fires after its loop, whether the array held valid portals, only nulls or nothing.
 */
using System;
using UnityEngine;

[NodeAuthor("Jane Doe", "")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Toggles the active state of a Portal.")]
[FriendlyName("Toggle Portal", "Toggles Portal.")]
[NodePath("!Project-Z/Actions/Toggle")]

public class uScriptAct_TogglePortal : uScriptLogic
{
        /// <summary>
        /// Set only through SetParent and used only in the error messages. It must be set before a
        /// null entry reaches any action, because the message reads its name.
        /// </summary>
        private GameObject m_Parent;

        #region Properties

        public bool Out { get { return true; } }



        #endregion

        #region events
        [FriendlyName("Opened")]
        public event EventHandler PortalOpened;

        [FriendlyName("Closed")]
        public event EventHandler PortalClosed;

        [FriendlyName("Toggled")]
        public event EventHandler Toggled;
        #endregion

        #region functions

        [FriendlyName("Open")]
        public void Open(Portal[] Target)
        {
            foreach (Portal go in Target)
            {
                // A null entry is reported and skipped; the remaining portals are still processed.
                if (go == null)
                {
                    Debug.LogError(m_Parent.name + " has some invalid Portals!");
                    continue;
                }

                go.Open();
            }

            if (PortalOpened != null)
            {
                PortalOpened(this, new EventArgs());
            }
        }

        [FriendlyName("Close")]
        public void Close(Portal[] Target)
        {
            foreach (Portal go in Target)
            {
                if (go == null)
                {
                    Debug.LogError(m_Parent.name + " has some invalid Portals!");
                    continue;
                }

                go.Close();
            }

            if (PortalClosed != null)
            {
                PortalClosed(this, new EventArgs());
            }
        }

        [FriendlyName("Toggle")]
        public void Toggle([FriendlyName("Target", "The Target Portal(s) to toggle state on.")] Portal[] Target)
        {
            foreach (Portal go in Target)
            {
                if (go == null)
                {
                    Debug.LogError(m_Parent.name + " has some invalid HOTweens!");
                    continue;
                }

                // Each portal flips on its own state, so in a mixed array the open ones close and
                // the closed ones open.
                if (go.IsOpened())
                {
                    go.Close();
                }
                else
                {
                    go.Open();
                }
            }

            // Toggled fires even for an empty array.
            if (Toggled != null)
            {
                Toggled(this, new EventArgs());
            }
        }
        
        public override void SetParent(GameObject parent)
        {
            m_Parent = parent;
        }

        #endregion
}
