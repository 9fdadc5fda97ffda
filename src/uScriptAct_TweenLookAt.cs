/*
 * Turns the player's camera toward a focus object over a given number of seconds. In records the
 * start camera rotation and duration. Each Update call slerps from that rotation toward a look
 * rotation by the elapsed fraction and writes the result to the camera as yaw and pitch. At
 * completion it raises Finished and clears m_Target, which makes later Update calls do nothing.
 */
using System;
using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[FriendlyName("Player Look At", "Player Look At")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_TweenLookAt : uScriptLogic
{
		/// <summary>
		/// Elapsed seconds, increased by Time.deltaTime after each Update.
		/// </summary>
		private float m_Time;
		private float m_TotalTime;
		private vp_FPSPlayer m_Target;
		private Quaternion m_StartRotation;
		private GameObject m_Focus;
		
        public bool Out { get { return true; } }

        #region events
        public delegate void uScriptEventHandler(object sender, EventArgs args);
        public event uScriptEventHandler Finished;
        #endregion

        #region functions
		
		public void In([FriendlyName("Focus", "The item to focus on")] GameObject Focus, [FriendlyName("Seconds", "The amount of time (in seconds) it takes to complete the look.  Use 0 for an instantaneous look.")] float time)
		{
			if(Focus == null)
				return;
			
			m_Time = 0;
			m_TotalTime = time;
			m_Target = PlayerStatus.Player;
			m_Focus = Focus;
			m_StartRotation = m_Target.Camera.transform.rotation;
			
			//Look instantly
			if(m_TotalTime == 0f)
				Update();
		}

		public void Update()
		{
			if(m_Target == null)
				return;
			
			// For example, a 2 s look after 0.5 s gives 0.25. A duration of 0 gives 1, which is
			// why In calls Update directly for an instant look.
			float fPercentComplete = m_TotalTime!=0 ? m_Time / m_TotalTime : 1.0f;
			if(fPercentComplete > 1)
				fPercentComplete = 1.0f;
			
			Vector3 vFocus = m_Focus.transform.position;
			Vector3 vUp = Vector3.up;
			
			// The direction is recomputed on every call from the player's position, so a moving
			// focus is followed.
			Vector3 vDestinationForward = vFocus - m_Target.transform.position;
			vDestinationForward.Normalize();
			
			Quaternion targetRot = Quaternion.LookRotation(vDestinationForward, vUp);
			Quaternion rotation = Quaternion.Slerp(m_StartRotation, targetRot, fPercentComplete);
			
			Vector3 adjustedRot = rotation * Vector3.forward;
			
			float newCamYaw;
			float newCamPitch;
			vp_FPSCamera.ComputeYawPitch(PlayerStatus.Player.Camera, adjustedRot, out newCamYaw, out newCamPitch);
			PlayerStatus.Player.Camera.Yaw = newCamYaw;
			PlayerStatus.Player.Camera.Pitch = -newCamPitch;

			// The clamp above sets exactly 1.0, so this exact comparison is reached once time runs
			// out.
			if(fPercentComplete == 1)
			{
				if(Finished != null)
				   Finished(this, System.EventArgs.Empty);
				m_Target = null;
			}
			
			// Time advances after the rotation is applied, so the first Update uses 0 and starts
			// from the recorded rotation.
			m_Time += Time.deltaTime;
		}
		

        #endregion
}
