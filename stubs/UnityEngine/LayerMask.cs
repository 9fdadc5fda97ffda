// Stand-in for the Unity engine's LayerMask: a bit mask of layers.
namespace UnityEngine
{
	/// <summary>A mask of layers (bit n set: layer n), converting to and from int.</summary>
	public struct LayerMask
	{
		private int m_Mask;

		public static implicit operator int(LayerMask inMask) { return inMask.m_Mask; }

		public static implicit operator LayerMask(int inMask) { return new LayerMask { m_Mask = inMask }; }
	}
}
