/*
 * Turns every GameObject in an array on, off, or to the opposite of its own active state, then
 * raises the matching Turned On, Turned Off or Toggled event. Each entry raises its event only
 * after all targets were set. A null array or null element throws first, so no event is raised.
 */
using UnityEngine;
using System;

[NodePath("!Project-Z/Actions/GameObjects")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("VELNEZA", "")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[FriendlyName("Toggle GameObject", "Toggles GameObject.")]
public class uScriptAct_ToggleGameObject : uScriptLogic
{
	public uScriptAct_ToggleGameObject()
	{
   	}

	public bool Out {
		get { return true;}
	}

	[FriendlyName("Turn On")] 
    public void TurnOn(GameObject[] Target, bool DeactivateChildren)
	{
        if (DeactivateChildren)
        {
            foreach (GameObject t in Target)
            {
                // SetActive changes only the object's own flag; a child that was switched off
                // itself stays off.
                t.SetActive(true);
            }
        }
        else
        {
            foreach (GameObject c in Target)
            {
                c.SetActive(true);
            } 
        }

		// Raised even for an empty array.
		if (OnOut != null)
		{
			OnOut(this, new EventArgs());
		}
	}

	[FriendlyName("Turn Off")]
    public void TurnOff(GameObject[] Target, bool DeactivateChildren)
	{
        if (DeactivateChildren)
        {
            foreach(GameObject t in Target)
            {
                t.SetActive(false);
            }
        }
        else
        {
            foreach (GameObject c in Target)
            {
                c.SetActive(false);
            }
        }

	
		if( OffOut != null)
		{
        	OffOut(this, new EventArgs());
		}
	}

	[FriendlyName("Toggle")]
    public void Toggle([FriendlyName("Target", "The Target HOTweenComponent(s) to toggle state on.")] GameObject[] Target, [FriendlyName("Whole GameObject", "Whole GameObject")] bool DeactivateChildren)
	{
        if (DeactivateChildren)
        {
            foreach (GameObject t in Target)
            {
                // activeSelf is the object's own flag, so an object hidden only by an inactive
                // parent counts as on and is switched off.
                t.SetActive(!t.activeSelf); 
            }
        }
        else
        {
            foreach (GameObject c in Target)
            {
                c.SetActive(!c.activeSelf);
            }
        }

		if( ToggleOut != null )
		{
			ToggleOut(this, new EventArgs());
		}
	}

    [FriendlyName("Turned On")] public event System.EventHandler OnOut;
    [FriendlyName("Turned Off")] public event System.EventHandler OffOut;
    [FriendlyName("Toggled")] public event System.EventHandler ToggleOut;
}
