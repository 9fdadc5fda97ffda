// Stand-in for HOTween's ABSTweenPlugin: the base of the plugins that tween a value in their own way.
namespace Holoville.HOTween.Plugins.Core
{
	/// <summary>
	/// A plugin tweens one property in its own way: it takes the property's value at the tween's
	/// start and gives the value for each point of the eased time.
	/// </summary>
	public abstract class ABSTweenPlugin
	{
		/// <summary>Whether the plugin's values are offsets from the start value.</summary>
		protected bool m_IsRelative;

		protected ABSTweenPlugin(bool inIsRelative)
		{
			m_IsRelative = inIsRelative;
		}

		/// <summary>Takes the property's value at the tween's start.</summary>
		internal abstract void Startup(object inStartValue);

		/// <summary>The value at the eased time inT (0 at the start, 1 at the end).</summary>
		internal abstract object Evaluate(float inT);
	}
}
