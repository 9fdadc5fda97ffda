using UnityEngine;

/// <summary>
/// Reads a connected gamepad through the engine's joystick input axes, one axis for each input of
/// JoystickMapping.
/// </summary>
public static class JoystickManager
{
	#region Functions
	/// <summary>
	/// True when the engine lists at least one joystick with a name; an unplugged joystick keeps its
	/// slot with an empty name.
	/// </summary>
	public static bool IsJoystickConnected()
	{
		string[] names = Input.GetJoystickNames();
		if (names == null)
		{
			return false;
		}

		foreach (string name in names)
		{
			if (!string.IsNullOrEmpty(name))
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// The smoothed value of the input's axis, -1 to 1.
	/// </summary>
	public static float GetAxis(JoystickMapping.Axes inAxis)
	{
		return Input.GetAxis(JoystickMapping.GetAxisName(inAxis));
	}

	/// <summary>
	/// The unsmoothed value of the input's axis, -1 to 1.
	/// </summary>
	public static float GetAxisRaw(JoystickMapping.Axes inAxis)
	{
		return Input.GetAxisRaw(JoystickMapping.GetAxisName(inAxis));
	}
	#endregion
}
