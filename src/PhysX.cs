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
	}
}
