// Stand-in for HOTween's PlugVector3: tweens a Vector3 to an end value in a straight line.
using Holoville.HOTween.Plugins.Core;
using UnityEngine;

namespace Holoville.HOTween.Plugins
{
	/// <summary>
	/// Moves a Vector3 in a straight line to the end value (or by it, when relative).
	/// </summary>
	public class PlugVector3 : ABSTweenPlugin
	{
		private Vector3 m_EndValue;
		private Vector3 m_From;
		private Vector3 m_To;

		public PlugVector3(Vector3 inEndValue, bool inIsRelative)
			: base(inIsRelative)
		{
			m_EndValue = inEndValue;
		}

		internal override void Startup(object inStartValue)
		{
			m_From = (Vector3)inStartValue;
			m_To = m_IsRelative ? m_From + m_EndValue : m_EndValue;
		}

		internal override object Evaluate(float inT)
		{
			return m_From + (m_To - m_From) * inT;
		}
	}
}
