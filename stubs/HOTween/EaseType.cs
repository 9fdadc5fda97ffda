// Stand-in for HOTween's EaseType: the ease curves that tweens use.
namespace Holoville.HOTween
{
	/// <summary>
	/// The ease curve of a tween.
	/// </summary>
	public enum EaseType
	{
		Linear,
		EaseOutQuad,
		EaseInOutCirc
	}
}
