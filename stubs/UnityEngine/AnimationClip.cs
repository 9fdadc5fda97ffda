// Stand-in for the Unity engine's AnimationClip: an animation asset (its name and length).
namespace UnityEngine
{
	/// <summary>An animation: a name and a length in seconds (set by whoever makes it). There are no curves.</summary>
	public sealed class AnimationClip : Object
	{
		public float length { get; set; }
	}
}
