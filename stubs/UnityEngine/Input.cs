// Stand-in for the Unity engine's Input: what the host set with Engine's input setters.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Touches, keys, axes and joystick names as the host set them (Engine.SetTouches, SetKey,
	/// SetAxis, SetJoystickNames); there is no accelerometer. A key pressed or released shows in
	/// GetKeyDown/GetKeyUp for the frame that follows.
	/// </summary>
	public static class Input
	{
		#region Fields
		internal static Touch[] s_Touches = new Touch[0];
		internal static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();
		internal static string[] s_JoystickNames = new string[0];
		private static readonly HashSet<KeyCode> s_Held = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> s_Down = new HashSet<KeyCode>();
		private static readonly HashSet<KeyCode> s_Up = new HashSet<KeyCode>();
		#endregion

		#region Properties
		public static Touch[] touches { get { return (Touch[])s_Touches.Clone(); } }

		/// <summary>The accelerometer reading: always zero, as there is no accelerometer.</summary>
		public static Vector3 acceleration { get { return Vector3.zero; } }

		/// <summary>True while a key is held or a finger touches the screen.</summary>
		public static bool anyKey { get { return s_Held.Count > 0 || s_Touches.Length > 0; } }

		/// <summary>True in the frame a key was pressed or a touch began.</summary>
		public static bool anyKeyDown
		{
			get
			{
				if (s_Down.Count > 0)
					return true;
				foreach (Touch touch in s_Touches)
					if (touch.phase == TouchPhase.Began)
						return true;
				return false;
			}
		}
		#endregion

		#region Methods
		public static bool GetKey(KeyCode inKey) { return s_Held.Contains(inKey); }

		public static bool GetKeyDown(KeyCode inKey) { return s_Down.Contains(inKey); }

		public static bool GetKeyUp(KeyCode inKey) { return s_Up.Contains(inKey); }

		/// <summary>The axis value the host set (0 when never set).</summary>
		public static float GetAxis(string inAxisName) { return s_Axes.TryGetValue(inAxisName, out float value) ? value : 0f; }

		public static float GetAxisRaw(string inAxisName) { return GetAxis(inAxisName); }

		public static string[] GetJoystickNames() { return (string[])s_JoystickNames.Clone(); }

		/// <summary>Sets every axis to 0 and releases every key, as Unity does for one frame.</summary>
		public static void ResetInputAxes()
		{
			List<string> names = new List<string>(s_Axes.Keys);
			foreach (string name in names)
				s_Axes[name] = 0f;
			s_Held.Clear();
			s_Down.Clear();
			s_Up.Clear();
		}

		internal static void SetKey(KeyCode inKey, bool inPressed)
		{
			if (inPressed && s_Held.Add(inKey))
				s_Down.Add(inKey);
			else if (!inPressed && s_Held.Remove(inKey))
				s_Up.Add(inKey);
		}

		/// <summary>End of a frame: the pressed/released-this-frame states are over.</summary>
		internal static void EndFrame()
		{
			s_Down.Clear();
			s_Up.Clear();
		}

		internal static void Reset()
		{
			s_Touches = new Touch[0];
			s_Axes.Clear();
			s_JoystickNames = new string[0];
			s_Held.Clear();
			s_Down.Clear();
			s_Up.Clear();
		}
		#endregion
	}
}
