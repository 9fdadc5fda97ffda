using System;

/// <summary>
/// The game's physics layers.
/// </summary>
public static class PhysX
{
	/// <summary>
	/// A set of layers: bit n is layer n (1 &lt;&lt; gameObject.layer).
	/// </summary>
	[Flags]
	public enum LayerMask
	{
		Default = 1 << 0,
		TransparentFX = 1 << 1,
		IgnoreRaycast = 1 << 2,
		Water = 1 << 4,
		Player = 1 << 8,
		Enemy = 1 << 9,
		Trigger = 1 << 10
	}
}
