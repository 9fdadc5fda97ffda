// Stand-in for HOTween's LoopType: how a looping tween plays its next loop.
namespace Holoville.HOTween
{
	/// <summary>
	/// How a tween plays each loop after the first.
	/// </summary>
	public enum LoopType
	{
		/// <summary>Every loop plays from the start value to the end value.</summary>
		Restart,
		/// <summary>Loops play forward and back in turn.</summary>
		Yoyo
	}
}
