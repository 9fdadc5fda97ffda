/*
 * Shows the Use prompt while the player is inside a trigger and facing the target, and raises
 * ButtonPressed when Use is pressed in that state. Inside starts a polling coroutine tagged with a
 * new ID. Outside only bumps the ID so the running loop ends. UpdateState just flags an enabled
 * change for the loop to apply. The loop writes UseButtonUpdater.Visible and
 * m_IsInValidRangeAndAngle, which OnButtonPressed reads to decide whether a press counts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[FriendlyName("Handle Use Button", "Handle Use Button")]
[NodePath("!Project-Z/Actions/PlayerStatus")]

public class uScriptAct_HandleUseButton : uScriptLogic
{
		/// <summary>
		/// Last Target Enabled value from any input; the Changed flag makes the loop re-apply
		/// visibility on its next tick even if facing has not changed.
		/// </summary>
		bool m_TargetEnabled = true;
		bool m_TargetEnabledChanged = false;
		bool m_IsInValidRangeAndAngle = false;
        /// <summary>
        /// Each Inside pre-increments this and hands the value to its loop. A loop keeps running
        /// only while its ID still equals this, so a later Inside or any Outside ends it.
        /// </summary>
        int m_CoroutineID = 0;
        int m_NewestLoopID = 0;
		
        [FriendlyName("Out")]
        public bool Out { get {return true;} }
		
        #region events
        public delegate void uScriptEventHandler(object sender, EventArgs args);
        [FriendlyName("Button Pressed")]
        public event uScriptEventHandler ButtonPressed;
        #endregion

        #region functions

		[FriendlyName("Inside Trigger")]
		public void Inside([FriendlyName("Player")] GameObject Player, [FriendlyName("Target")] GameObject Target, [FriendlyName("Target Enabled")] bool TargetEnabled)
		{
			m_TargetEnabled = TargetEnabled;
			m_TargetEnabledChanged = true;
			
			// The coroutine runs on the UScriptUtilityBehavior instance, so it keeps running
			// independently of this node's own calls.
			UScriptUtilityBehavior.Get().StartCoroutine(
				HandlePlayerInTrigger(Player.transform, Target.transform, ++m_CoroutineID)
			);
		}

		[FriendlyName("Outside Trigger")]
		public void Outside([FriendlyName("Player")] GameObject Player, [FriendlyName("Target")] GameObject Target, [FriendlyName("Target Enabled")] bool TargetEnabled)
		{
			m_TargetEnabled = TargetEnabled;
			m_TargetEnabledChanged = true;
			
            // The running loop sees the new ID at its next check, up to 0.2 s later, and only then
            // hides the prompt and detaches the handler.
            ++m_CoroutineID;
		}
		
		[FriendlyName("Update Enabled/Disabled")]
		public void UpdateState([FriendlyName("Player")] GameObject Player, [FriendlyName("Target")] GameObject Target, [FriendlyName("Target Enabled")] bool TargetEnabled)
		{
			m_TargetEnabled = TargetEnabled;
			m_TargetEnabledChanged = true;
		}
		
		/// <summary>
		/// Height is flattened on the target side only, then the unit direction is dotted with the
		/// player's forward. Above 0.85 means within about 31.8° of straight ahead: at 45° the dot
		/// is about 0.707, giving false. There is no distance test. A target at the player's own
		/// flattened position gives a zero direction, a dot of 0, and false.
		/// </summary>
		bool CheckCorrectPositionAndDirection(Transform inPlayer, Transform inTrigger)
		{
			Vector3 vA = inPlayer.position;
			Vector3 vB = inTrigger.position;
			vB.y = vA.y;
			
			Vector3 dir = (vB - vA).normalized;
			Vector3 forw = inPlayer.forward;
			float fDot = Vector3.Dot(dir, forw);
			
			return (fDot > 0.85f);
		}
		
		IEnumerator HandlePlayerInTrigger(Transform inPlayer, Transform inTrigger, int inCoroutineID)
		{
			// The newest loop takes over the one handler (and the prompt) from a loop still running;
			// the last loop removes it when it ends.
			m_NewestLoopID = inCoroutineID;
			// Removing before adding keeps exactly one subscription when an older loop is still
			// attached; removing an absent delegate does nothing.
			ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged -= new ControllerManager.ButtonStateChangedDelegate(OnButtonPressed);
			ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged += new ControllerManager.ButtonStateChangedDelegate(OnButtonPressed);
			
			// Starting from the opposite of the current result forces the first iteration to see a
			// change and set the prompt.
			bool prev_state = !CheckCorrectPositionAndDirection(inPlayer, inTrigger);

			while(inCoroutineID == m_CoroutineID)
			{
                bool act_state = CheckCorrectPositionAndDirection(inPlayer, inTrigger);
				if((prev_state != act_state) || m_TargetEnabledChanged)
				{
                    // The prompt is Enabled only when the player is facing the target and the
                    // target is enabled; otherwise it is Disabled.
                    UseButtonUpdater.UseButtonState enabled_state = m_TargetEnabled ? UseButtonUpdater.UseButtonState.Enabled : UseButtonUpdater.UseButtonState.Disabled;
                    UseButtonUpdater.Visible = act_state ? enabled_state : UseButtonUpdater.UseButtonState.Disabled;

					prev_state = act_state;
					m_IsInValidRangeAndAngle = act_state;
					m_TargetEnabledChanged = false;
				}
				
				yield return new WaitForSeconds(0.2f);
			}

            // A loop replaced by a newer one leaves the prompt, the flag and the handler to it.
            if(m_NewestLoopID != inCoroutineID) yield break;

            UseButtonUpdater.Visible = UseButtonUpdater.UseButtonState.Disabled;
			m_IsInValidRangeAndAngle = false;
			
			ControllerManager.GetButton(ControllerManager.ButtonType.Use).OnButtonStateChanged -= new ControllerManager.ButtonStateChangedDelegate(OnButtonPressed);
		}
		
		void OnButtonPressed(ControllerManager.ButtonStateInfo inButtonState)
		{
            // Only the start of a press (TouchPhase.Began) counts, and only while the last poll
            // found the player facing the target.
            if(m_IsInValidRangeAndAngle && (inButtonState.m_Phase == TouchPhase.Began))
			{
				if(ButtonPressed != null)
				{ ButtonPressed(this, new System.EventArgs()); }
			}
		}

        #endregion
}
