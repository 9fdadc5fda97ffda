// Stand-in for HOTween's TweenDelegate: the callback types of tweens.
namespace Holoville.HOTween.Core
{
	/// <summary>
	/// The callback types that tweens call.
	/// </summary>
	public static class TweenDelegate
	{
		public delegate void TweenCallback();
	}
}
