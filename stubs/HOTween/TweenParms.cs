// Stand-in for HOTween's TweenParms: the settings of a tween, built by chained calls.
using System.Collections.Generic;
using Holoville.HOTween.Core;

namespace Holoville.HOTween
{
	/// <summary>
	/// What a tween moves and how: the properties with their end values (or plugins), the ease, the
	/// loops and the callback at the end. Each call returns the same object, so calls chain.
	/// </summary>
	public class TweenParms
	{
		internal List<KeyValuePair<string, object>> m_Props = new List<KeyValuePair<string, object>>();
		internal EaseType m_Ease = EaseType.EaseOutQuad;
		internal int m_Loops = 1;
		internal LoopType m_LoopType = LoopType.Restart;
		internal TweenDelegate.TweenCallback m_OnComplete;

		/// <summary>
		/// Tweens the target's property or field named inPropName to inEndValue, or by the plugin
		/// given as inEndValue.
		/// </summary>
		public TweenParms Prop(string inPropName, object inEndValue)
		{
			m_Props.Add(new KeyValuePair<string, object>(inPropName, inEndValue));
			return this;
		}

		/// <summary>The ease curve (EaseOutQuad when none is given).</summary>
		public TweenParms Ease(EaseType inEase)
		{
			m_Ease = inEase;
			return this;
		}

		/// <summary>The number of loops; -1 loops for ever.</summary>
		public TweenParms Loops(int inLoops)
		{
			m_Loops = inLoops;
			return this;
		}

		/// <summary>The number of loops (-1 for ever) and how each next loop plays.</summary>
		public TweenParms Loops(int inLoops, LoopType inLoopType)
		{
			m_Loops = inLoops;
			m_LoopType = inLoopType;
			return this;
		}

		/// <summary>Called when the last loop ends.</summary>
		public TweenParms OnComplete(TweenDelegate.TweenCallback inCallback)
		{
			m_OnComplete = inCallback;
			return this;
		}
	}
}
