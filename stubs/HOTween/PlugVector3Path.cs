// Stand-in for HOTween's PlugVector3Path: tweens a Vector3 along a path through points.
using System.Collections.Generic;
using Holoville.HOTween.Plugins.Core;
using UnityEngine;

namespace Holoville.HOTween.Plugins
{
	/// <summary>
	/// Moves a Vector3 from its start value through each point of the path in turn, in straight
	/// segments, at an even speed along the whole length. Relative points are offsets from the start
	/// value.
	/// </summary>
	public class PlugVector3Path : ABSTweenPlugin
	{
		private Vector3[] m_Path;
		private List<Vector3> m_Points = new List<Vector3>();
		private List<float> m_Lengths = new List<float>();
		private float m_TotalLength;

		public PlugVector3Path(Vector3[] inPath, bool inIsRelative)
			: base(inIsRelative)
		{
			m_Path = inPath;
		}

		internal override void Startup(object inStartValue)
		{
			Vector3 start = (Vector3)inStartValue;
			m_Points.Clear();
			m_Lengths.Clear();
			m_TotalLength = 0f;
			m_Points.Add(start);
			foreach (Vector3 point in m_Path)
			{
				Vector3 next = m_IsRelative ? start + point : point;
				float length = (next - m_Points[m_Points.Count - 1]).magnitude;
				m_Points.Add(next);
				m_Lengths.Add(length);
				m_TotalLength += length;
			}
		}

		internal override object Evaluate(float inT)
		{
			float t = inT < 0f ? 0f : (inT > 1f ? 1f : inT);
			float distance = t * m_TotalLength;
			for (int i = 0; i < m_Lengths.Count; i++)
			{
				if (distance <= m_Lengths[i] && m_Lengths[i] > 0f)
				{
					return m_Points[i] + (m_Points[i + 1] - m_Points[i]) * (distance / m_Lengths[i]);
				}
				distance -= m_Lengths[i];
			}
			return m_Points[m_Points.Count - 1];
		}
	}
}
