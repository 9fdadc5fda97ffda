/// <summary>
/// The gamepad's inputs that the game reads, and the engine input axis that each one is read from
/// (named "Joystick " followed by the input's name, e.g. "Joystick Fire").
/// </summary>
public class JoystickMapping
{
	#region Types
	public enum Axes
	{
		MoveLeftRight,
		MoveForwardBackward,
		AimLeftRight,
		AimUpDown,
		Fire,
		Aim,
		Explosion,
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
		ObjectiveHelper
	}
	#endregion

	#region Variables
	private const string AXIS_PREFIX = "Joystick ";
	#endregion

	#region Functions
	/// <summary>
	/// The name of the engine input axis that the gamepad input is read from.
	/// </summary>
	public static string GetAxisName(Axes inAxis)
	{
		return AXIS_PREFIX + inAxis.ToString();
	}
	#endregion
}
